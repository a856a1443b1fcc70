/*
 * Tool type entry: its id, a disabled flag and names keyed by string.
 */
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class ToolTypeConfigModel
    {
        public int Id { get; set; }
        public bool Disabled { get; set; }
        public Dictionary<string, string> LocalizedNames { get; set; }
    }
}
