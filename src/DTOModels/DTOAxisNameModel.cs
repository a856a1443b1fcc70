using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{
    /// <summary>
    /// Axis names with a type; Equals compares Id, Name, IsSelectable and Type.
    /// </summary>
    public class DTOAxisNameModel : AxisModel
    {
        public string Type;

        public override bool Equals(object obj) {
            if (!(obj is DTOAxisNameModel konst)) return false;
            if (konst.Id != this.Id)
                return false;
            if (konst.Name != this.Name)
                return false;
            if (konst.IsSelectable != this.IsSelectable)
                return false;
            if (konst.Type != this.Type)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
