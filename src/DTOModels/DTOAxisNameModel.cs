using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{
    /// <summary>
    /// Axis names with a type; Equals compares only Id, Name and IsSelectable, so a change to Type
    /// alone is not seen as a change.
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
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
