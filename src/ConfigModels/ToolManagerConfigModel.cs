/*
 * Configuration for the tool manager: a metric type string, a set of boolean option flags, custom
 * offset fields, cooling translations, magazine names and tool types. The companion classes below
 * hold the per-item data for those collections. None of the collections is initialised here, so
 * each one is null until something assigns it.
 */
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class ToolManagerConfigModel
    {
        public string ToolMetricType { get; set; }
        public bool FamilyOpt { get; set; }
        public bool ShankOpt { get; set; }
        public bool MagPosTypeOpt { get; set; }
        public bool OffsetOpt { get; set; }
        public bool ReviveOpt { get; set; }
        public bool GammaOpt { get; set; }
        public bool LifeOpt { get; set; }
        public bool TcpOpt { get; set; }
        public bool CoolingOpt { get; set; }
        public bool MultidimensionalShankOpt { get; set; }
        public bool SelfAdaptivePathOpt { get; set; }
        public bool DynamicCompensationOpt { get; set; }
        public bool BallufOpt { get; set; }
        public bool IntegrityCheckOpt { get; set; }
        /// <summary>
        /// This is declared as a field, unlike its siblings, so reflection over properties alone
        /// does not see it.
        /// </summary>
        public List<OffsetCustomFieldConfigModel> OffsetCustomFields;
        public CooligTranslations CooligsTranslations { get; set; }
        public List<MagazineNamesModel> MagazineNames { get; set; }
        public List<ToolTypeConfigModel> ToolTypes { get; set; }
    }
    /// <summary>
    /// One custom offset field: its id, PLC id, display order, a type string and names keyed by
    /// string.
    /// </summary>
    public class OffsetCustomFieldConfigModel
    {
        public int Id { get; set; }
        public int PlcId { get; set; }
        public int Order { get; set; }
        public string Type { get; set; }
        public Dictionary<string, string> LocalizedNames { get; set; }
    }
    /// <summary>
    /// Translations for eight cooling entries, Cooling plus Cooling1 through Cooling7, each a
    /// dictionary keyed by string.
    /// </summary>
    public class CooligTranslations
    {
        public Dictionary<string, string> Cooling { get; set; }
        public Dictionary<string, string> Cooling1 { get; set; }
        public Dictionary<string, string> Cooling2 { get; set; }
        public Dictionary<string, string> Cooling3 { get; set; }
        public Dictionary<string, string> Cooling4 { get; set; }
        public Dictionary<string, string> Cooling5 { get; set; }
        public Dictionary<string, string> Cooling6 { get; set; }
        public Dictionary<string, string> Cooling7 { get; set; }
    }
}
