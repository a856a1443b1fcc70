/*
 * Adds a Type string to the library's AxisModel and gives it field-by-field equality that returns
 * false at the first field that differs. An object that is not a DTOAxisNameModel, null included,
 * is never equal.
 */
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
            if (!(obj is DTOAxisNameModel other)) return false;
            if (other.Id != this.Id)
                return false;
            if (other.Name != this.Name)
                return false;
            if (other.IsSelectable != this.IsSelectable)
                return false;
            if (other.Type != this.Type)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
