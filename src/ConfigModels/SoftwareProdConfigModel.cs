/*
 * Enabled flag and path for a software product setting.
 */
namespace Step.Model.ConfigModels
{
    public class SoftwareProdConfigModel
    {
        public bool Enabled { get; set; }
        public string Path { get; set; }
    }
}
