namespace Step.Model.DTOModels
{
    /// <summary>
    /// Data of the tool mounted in the spindle.
    /// </summary>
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

        /// <summary>
        /// FamilyId and ShankId are not compared. GetHashCode is not overridden, so the default
        /// reference hash applies.
        /// </summary>
        public override bool Equals(object obj) {
            if (!(obj is DTOToolInSpindleModel konst)) return false;
            if (this.ToolName != konst.ToolName)
                return false;
            if (konst.ChildId != this.ChildId)
                return false;
            if (konst.Disabled != this.Disabled)
                return false;
            if (konst.Broken != this.Broken)
                return false;
            if (konst.Measured != this.Measured)
                return false;
            if (konst.ResidualLife != this.ResidualLife)
                return false;
            if (konst.MaxSpeed != this.MaxSpeed)
                return false;
            if (konst.MaxLoad != this.MaxLoad)
                return false;
            return true;
        }
    }
}
