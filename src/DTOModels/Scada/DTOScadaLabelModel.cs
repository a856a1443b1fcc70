/*
 * Holds whether the SCADA label with a given Id is visible; an obj that is null or of another type
 * never matches.
 */
using System;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// Display state for a SCADA label, compared by Id and IsVisible.
    /// </summary>
    public class DTOScadaLabelModel
    {
        public int Id { get; set; }
        public bool IsVisible { get; set; }

        #region "Ovverride Functions"

        public override bool Equals(Object obj)
        {
            var item = obj as DTOScadaLabelModel;

            if (item == null)
                return false;

            if (item.Id != Id)
                return false;

            if (item.IsVisible != IsVisible)
                return false;

            return true;
        }

        /// <summary>
        /// Keeps object's reference hash rather than one built from the two fields.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
