/*
 * Wraps the library's assisted tooling data so that two snapshots can be compared field by field.
 */
using CMS_CORE_Library.Models.DataStructures;
using System;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOAssistedToolingEndValueModel : AssistedToolingModel
    {
        /// <summary>
        /// Leaves every member at its inherited default.
        /// </summary>
        public DTOAssistedToolingEndValueModel()
        {
          
        }

        /// <summary>
        /// Copies Action, IsActive, MagazineId, PositionId and ToolId from the given data. A null
        /// argument throws on the first read, before any field is set.
        /// </summary>
        public DTOAssistedToolingEndValueModel(AssistedToolingModel data)
        {
            this.Action = data.Action;
            this.IsActive = data.IsActive;
            this.MagazineId = data.MagazineId;
            this.PositionId = data.PositionId;
            this.ToolId = data.ToolId;
        }

        /// <summary>
        /// All five copied members must match, and the comparison stops at the first difference.
        /// </summary>
        public override bool Equals(object obj)
        {
            DTOAssistedToolingEndValueModel item = obj as DTOAssistedToolingEndValueModel;
            if (item == null)
                return false;
            else if (this.IsActive != item.IsActive)
                return false;
            else if (this.ToolId != item.ToolId)
                return false;
            else if (this.MagazineId != item.MagazineId)
                return false;
            else if (this.PositionId != item.PositionId)
                return false;
            else if (this.Action != item.Action)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
