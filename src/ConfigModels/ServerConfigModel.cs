/*
 * Server-wide settings: the UI language as a CultureInfo, the listening port and address, the
 * database address, external tool paths and names, and alarm table sizing values.
 */
using System.Globalization;

namespace Step.Model.ConfigModels
{
    public class ServerConfigModel
    {
        public CultureInfo Language { get; set; }
        public int ServerPort { get; set; }
        public string ServerAddress { get; set; }
        public bool EnableDirectoryBrowsing { get; set; }
        public string DatabaseAddress { get; set; }
        public bool AutoOpenCmsClient { get; set; }
        public string TextEditorPath { get; set; }
        public string MTCFolderPath { get; set; }
        public string MTCApplicationName { get; set; }
        public bool CmsConnectReady { get; set; }
        /// <summary>
        /// Both alarm values are stored as given, with no range check in this class.
        /// </summary>
        public int MaxAlarmsRows { get; set; }
        public int AlarmToDelete { get; set; }
    }
}
