/*
 * User soft key configuration: its id, names, category, active and visible flags, whether operator
 * confirmation is needed, PLC id, a type from Constants, and a list of sub keys.
 */
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class UserSoftKeyConfigModel
    {
        public int Id { get; set; }
        public Dictionary<string, string> LocalizedNames { get; set; }
        public int Category { get; set; }
        public bool IsActive { get; set; }
        public bool IsVisible { get; set; }
        public bool OperatorConfirmationNeeded { get; set; }
        public List<SubKeysModel> SubKeys { get; set; }
        public int PlcId { get; set; }
        public Constants.SOFTKEY_TYPE Type { get; set; }
    }
    /// <summary>
    /// Sub key entry with an id, PLC id, active flag and text.
    /// </summary>
    public class SubKeysModel
    {
        public int Id;
        public int PlcId;
        public bool IsActive;
        public string Text;
    }
}
