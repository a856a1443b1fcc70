/*
 * Wraps the library's movement between magazines so that two movements can be compared on their
 * old position, new position and action.
 */
using CMS_CORE_Library.Models.DataStructures;
using System;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOMovementBetweenMagazinesModel: MovementBetweenMagazinesModel
    {
        /// <summary>
        /// Leaves every member at its inherited default, for building an instance without source
        /// data.
        /// </summary>
        public DTOMovementBetweenMagazinesModel() { }

        /// <summary>
        /// Copies the old and new positions and the action.
        /// </summary>
        public DTOMovementBetweenMagazinesModel(MovementBetweenMagazinesModel data)
        {
            // A null argument throws on this first read, before any field is set.
            this.Action = data.Action;
            this.NewMagazineId = data.NewMagazineId;
            this.NewPositionId = data.NewPositionId;
            this.OldMagazineId = data.OldMagazineId;
            this.OldPositionId = data.OldPositionId;
        }

        /// <summary>
        /// Positions are checked before the action. All five values must match, and the first
        /// difference returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            DTOMovementBetweenMagazinesModel item = obj as DTOMovementBetweenMagazinesModel;
            if (item == null)
                return false;
            else if (this.NewMagazineId != item.NewMagazineId)
                return false;
            else if (this.NewPositionId != item.NewPositionId)
                return false;
            else if (this.OldMagazineId != item.OldMagazineId)
                return false;
            else if (this.OldPositionId != item.OldPositionId)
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
