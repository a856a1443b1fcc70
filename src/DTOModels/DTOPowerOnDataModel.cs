/*
 * Groups the machine's pre-power-on, post-power-on and axis-reset data into one object whose
 * equality depends only on those three parts.
 */
using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using System;

namespace Step.Model.DTOModels
{
    public class DTOPowerOnDataModel 
    {
        public PrePowerOnModel PrePowerOn { get; set; }
        public PostPowerOnModel PostPowerOn { get; set; }
        public AxisResetDataModel AxisReset;

        /// <summary>
        /// Creates all three parts up front so that Equals can call Equals on each one directly on
        /// a freshly built instance.
        /// </summary>
        public DTOPowerOnDataModel()
        {
            PrePowerOn = new PrePowerOnModel();
            PostPowerOn = new PostPowerOnModel();
            AxisReset = new AxisResetDataModel();
        }

        /// <summary>
        /// Two instances match when each of the three parts reports equal through its own Equals,
        /// and the first mismatch ends the check.
        /// </summary>
        public override bool Equals(object obj)
        {
            DTOPowerOnDataModel item = obj as DTOPowerOnDataModel;
            if (item == null)
                return false;
            else if (!this.PrePowerOn.Equals(item.PrePowerOn) || !this.PostPowerOn.Equals(item.PostPowerOn) || !this.AxisReset.Equals(item.AxisReset))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
