/*
 * Describes the tool mounted in a spindle: its name, its state flags and limit data, and its
 * child, family and shank ids. Equals compares the name, ChildId, the three flags, residual life
 * and both limits, but not FamilyId or ShankId, so two tools that differ only in those fields are
 * equal. DTOSpindleModel relies on this comparison for its ToolData.
 */
namespace Step.Model.DTOModels
{
    public class DTOToolInSpindleModel
    {
        public string ToolName;
        public bool Disabled { get; set; }
        public bool Broken { get; set; }
        public bool Measured { get; set; }
        public int ResidualLife { get; set; }
        public int MaxSpeed { get; set; }
        public byte MaxLoad { get; set; }
        public int ChildId;
        public int FamilyId;
        public int ShankId;

        public override bool Equals(object obj) {
            if (!(obj is DTOToolInSpindleModel other)) return false;
            if (this.ToolName != other.ToolName)
                return false;
            if (other.ChildId != this.ChildId)
                return false;
            if (other.Disabled != this.Disabled)
                return false;
            if (other.Broken != this.Broken)
                return false;
            if (other.Measured != this.Measured)
                return false;
            if (other.ResidualLife != this.ResidualLife)
                return false;
            if (other.MaxSpeed != this.MaxSpeed)
                return false;
            if (other.MaxLoad != this.MaxLoad)
                return false;
            return true;
        }
    }
}
