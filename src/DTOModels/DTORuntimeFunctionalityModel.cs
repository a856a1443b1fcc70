/*
 * Describes one runtime functionality by id, name, area and enabled flag, with an Equals that
 * looks only at its identity and its state.
 */
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{
    public class DTORuntimeFunctionalityModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Area { get; set; }
        public bool Enabled { get; set; }

        public override bool Equals(object obj)
        {
            DTORuntimeFunctionalityModel item = obj as DTORuntimeFunctionalityModel;
            if (item == null)
                return false;
            else if (this.Id==item.Id && this.Enabled == item.Enabled)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
