/*
 * Soft key entry with an id, active and read-only flags, a name and a visualized name.
 */
namespace Step.Model.ConfigModels
{
    public class NcSoftKeysModel
    {
        public int Id;
        public bool IsActive;
        public bool IsReadOnly;
        public string Name;
        public string VisualizedName;
    }
}
