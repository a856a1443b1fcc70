/*
 * Carries the client's configuration settings and keeps the default language internally as a plain
 * string. DefaultLanguage builds a new CultureInfo from that string on every read and falls back
 * to en-US when none is set.
 */
using System.Collections.Generic;
using System.Globalization;
using Step.Model.ConfigModels;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{
    public class DTOClientConfigurationModel
    {
        public string NcVendor { get; set; }
        public bool ShowHMI { get; set; }
        /// <summary>
        /// The setter is public and the getter private, so outside code can write a raw culture
        /// name but has to read it through DefaultLanguage.
        /// </summary>
        public string _language { private get; set; }
        public string NcIp { get; set; }
        public ushort NcPort { get; set; }
        public bool ProdEnabled { get; set; }
        public string ProdPath { get; set; }
        public string EditorPath { get; set; }
        public bool Autorun { get; set; }
        public bool MgiOption { get; set; }
        public bool CmsConnectReady { get; set; }
        public bool SiemensKeyboardOption { get; set; }
        public List<ExtSoftwareModel> ExtSoftwares { get; set; }
        public CultureInfo DefaultLanguage
        {
            get
            {
                if (_language != null)
                    return new CultureInfo(_language);

                return new CultureInfo("en-US");
            }
            set
            {
                // Only the two-letter code is stored, so setting en-GB or en-US both store en, and
                // a later read returns the neutral en culture rather than the specific one.
                _language = value.TwoLetterISOLanguageName;
            }
        }

    }
}
