// Stand-in for the controller's core library: only the members Step.Model uses, as plain data.
using System.Collections.Generic;

namespace CMS_CORE_Library.Models
{
    /// <summary>
    /// Tool table settings of the controller.
    /// </summary>
    public class ToolTableConfiguration
    {
        public EdgesConfiguration EdgesConfiguration;
        public bool FamilyOptionActive;
        public bool LifeOption;
        public bool SelfAdaptivePathOptionActive;
        public bool MultitoolOptionActive;
        public bool OffsetOptionActive;
        public bool MagPositionOptionActive;
        public string RadiusMetricType;
        public int MaxEdgesPerTools;
        public int MaxMultitools;
        public int MaxOffsets;
        public int MaxTools;
        public int MaxToolsPerFamily;
        public int MaxToolsPerMultitools;
        public Dictionary<string, bool> ShanksConfiguration;
        public Dictionary<string, bool> ToolsConfiguration;
        public Dictionary<string, bool> FamiliesConfiguration;
        public Dictionary<string, bool> MagazinePosConfiguration;
        public List<int> Magazines;
        public bool SiemensBallufOption;
    }

    /// <summary>
    /// Edge fields and the names of the additional edge parameters.
    /// </summary>
    public class EdgesConfiguration
    {
        public Dictionary<string, bool> EdgeConfiguration;
        public List<string> EdgesAdditionalParamsConfiguration;
    }
}
