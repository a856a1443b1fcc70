/*
 * Settings for reaching and presenting an NC: vendor, network address and port, identity and name,
 * shared folder, installation date and option flags.
 */
namespace Step.Model.ConfigModels
{
    public class NcConfigModel
    {
        public string NcVendor { get; set; }
        public bool ShowNcHMI { get; set; }
        public string NcIpAddress { get; set; }
        /// <summary>
        /// A ushort limits the port to 0–65535.
        /// </summary>
        public ushort NcPort { get; set; }
        public string NcUniqueId { get; set; }
        public string NcName { get; set; }
        public string SharedPath { get; set; }
        public string SharedName { get; set; }
        /// <summary>
        /// The installation date is stored as a string, not a DateTime, so it is not parsed or
        /// validated here.
        /// </summary>
        public string InstallationDate { get; set; }
        public bool MgiOption { get; set; }
        public bool SiemensKeyboardOption { get; set; }
        public bool MachineNumberHasLetters { get; set; }
    }
}
