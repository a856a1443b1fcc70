/*
 * A plain data holder for an external program entry: its Id, launch path and arguments, long and
 * short names, a Base64 icon and its menu flags.
 */
namespace Step.Model.DTOModels
{
    public class DTOExternalSoftwareModel
    {
        public string Id { get; set; }
        public string Path { get; set; }
        public string LongName { get; set; }
        public string ShortName { get; set; }
        public string Arguments { get; set; }
        public string IconBase64 { get; set; }
        public bool InMainMenuBar { get; set; }
        public bool IsCms { get; set; }

    }
}
