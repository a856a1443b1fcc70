/*
 * Extends the library's tool table configuration so that the edge settings can also carry custom
 * offset fields. The copy constructor builds this model from a base ToolTableConfiguration. It
 * wraps the base edge settings in an EdgeConfigurationModel, then copies the option flags, limits,
 * sub-configurations and magazines across member by member.
 */
using System.Collections.Generic;
using CMS_CORE_Library.Models;


namespace Step.Model.ConfigModels
{
    public class ToolTableConfigurationModel : ToolTableConfiguration
    {
        /// <summary>
        /// The new modifier hides the base EdgesConfiguration. Code that reads through a
        /// ToolTableConfiguration reference sees the base member, not this one.
        /// </summary>
        public new EdgeConfigurationModel EdgesConfiguration;

        /// <summary>
        /// Leaves this EdgesConfiguration null.
        /// </summary>
        public ToolTableConfigurationModel()
        {
        }

        /// <summary>
        /// obj and obj.EdgesConfiguration must both be non-null, or the first dereference throws
        /// NullReferenceException.
        /// </summary>
        public ToolTableConfigurationModel(ToolTableConfiguration obj)
        {
            // OffsetCustomFields is not set by this copy, so it stays null until assigned.
            EdgesConfiguration = new EdgeConfigurationModel
            {
                EdgeConfiguration = obj.EdgesConfiguration.EdgeConfiguration,
                EdgesAdditionalParamsConfiguration = obj.EdgesConfiguration.EdgesAdditionalParamsConfiguration
            };
            // These assign base-class members on this instance from obj. The hidden base
            // EdgesConfiguration itself is never assigned here.
            FamilyOptionActive = obj.FamilyOptionActive;
            LifeOption = obj.LifeOption;
            SelfAdaptivePathOptionActive = obj.SelfAdaptivePathOptionActive;
            MultitoolOptionActive = obj.MultitoolOptionActive;
            OffsetOptionActive = obj.OffsetOptionActive;
            MagPositionOptionActive = obj.MagPositionOptionActive;
            RadiusMetricType = obj.RadiusMetricType;
            MaxEdgesPerTools = obj.MaxEdgesPerTools;
            MaxMultitools = obj.MaxMultitools;
            MaxOffsets = obj.MaxOffsets;
            MaxTools = obj.MaxTools;
            MaxToolsPerFamily = obj.MaxToolsPerFamily;
            MaxToolsPerMultitools = obj.MaxToolsPerMultitools;
            ShanksConfiguration = obj.ShanksConfiguration;
            ToolsConfiguration = obj.ToolsConfiguration;
            FamiliesConfiguration = obj.FamiliesConfiguration;
            MagazinePosConfiguration = obj.MagazinePosConfiguration;
            Magazines = obj.Magazines;
            SiemensBallufOption = obj.SiemensBallufOption;
        }
    }
    /// <summary>
    /// Edge configuration extended with custom offset fields keyed by int.
    /// </summary>
    public class EdgeConfigurationModel : EdgesConfiguration
    {
        public Dictionary<int, CustomFieldConfiguration> OffsetCustomFields;
    }
    /// <summary>
    /// PLC id and type string for one custom field.
    /// </summary>
    public class CustomFieldConfiguration
    {
        public int plcId;
        public string type;
    }
}
