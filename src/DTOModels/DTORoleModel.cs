/*
 * Holds a role's identifier, name and level as plain public fields.
 */
using CMS_CORE_Library.Models.DataStructures;
using Step.Model.DatabaseModels;

namespace Step.Model.DTOModels
{
    public class DTORoleModel
    {
        public int Id;
        public string Name;
        public int Level;
    }
}
