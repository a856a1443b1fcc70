/*
 * Per-magazine configuration: the magazine id, an assisted-tooling flag and names keyed by string.
 */
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class MagazineNamesModel
    {
        public int MagazineId { get; set; }
        public bool AssistedTooling { get; set; }
        public Dictionary<string, string> LocalizedNames { get; set; }
    }
}
