/*
 * Defines two soft-key shapes. One is a configuration with its category, type, confirmation flag
 * and sub-keys. The other is a runtime state whose Equals compares only Id, Active and Value.
 */
using CMS_CORE_Library.Models.DataStructures;
using System;
using System.Collections.Generic;

namespace Step.Model.DTOModels
{
    public class DTOUserSoftKeyConfigModel
    {
        public int Id { get; set; }
        public int Category { get; set; }
        public bool OperatorConfirmationNeeded { get; set; }
        public Constants.SOFTKEY_TYPE Type { get; set; }
        /// <summary>
        /// SubKeys maps an int key to a string for each sub-key. It is not created here and stays
        /// null until assigned.
        /// </summary>
        public Dictionary<int, string> SubKeys { get; set; }
    }

    public class DTOUserSoftKeyModel
    {
        public int Id { get; set; }
        public int Category { get; set; }
        public bool Active { get; set; }
        public bool Visible { get; set; }
        public bool Value { get; set; }
        public override bool Equals(object obj)
        {
            DTOUserSoftKeyModel item = obj as DTOUserSoftKeyModel;
            if (item == null)
                return false;
            else if (Id != item.Id)
                return false;
            else if (Active != item.Active)
                return false;
            else if (Value != item.Value)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
