/*
 * Describes an external program entry: its executable path, arguments, long and short names, icon
 * and main-menu placement. Every property carries DataMember, so all of them take part in
 * data-contract serialization.
 */
using System.Runtime.Serialization;

namespace Step.Model.ConfigModels
{
    [DataContract]
    public class ExtSoftwareModel
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public string LongName { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public string Arguments { get; set; }
        /// <summary>
        /// The icon image is kept as Base64 text rather than raw bytes.
        /// </summary>
        [DataMember]
        public string IconBase64 { get; set; }
        [DataMember]
        public bool InMainMenuBar { get; set; }
    }
}
