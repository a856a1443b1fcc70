/*
 * Configuration for one head: its id, type, warning and alarm limits held as shorts, a fixed-head
 * flag, and names keyed by string.
 */
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class HeadsConfigModel
    {
        public int Id;
        public Constants.HEAD_TYPE Type;
        public short WarningLimit;
        public short AlarmLimit;
        public bool FixedHead;
        public Dictionary<string, string> LocalizedNames { get; set; }
    }
}
