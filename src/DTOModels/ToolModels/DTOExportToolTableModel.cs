/*
 * Groups the stored tools, families and shanks as three lists so that they travel together as one
 * tool table.
 */
using System.Collections.Generic;
using Step.Model.DatabaseModels;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOExportToolTableModel
    {
        public List<DbNcToolModel> Tools { get; set; }
        public List<DbNcFamilyModel> Families { get; set; }
        public List<DbNcShankModel> Shanks { get; set; }
    }
}
