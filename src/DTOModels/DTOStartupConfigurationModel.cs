/*
 * Bundles one AreasConfigModel for each application area: production, tooling, report, alarms,
 * maintenance, utilities, SCADA, job editor and users.
 */
using Step.Model.ConfigModels;

namespace Step.Model.DTOModels
{
    public class DTOStartupConfigurationModel
    {
        public AreasConfigModel ProductionConfig;
        public AreasConfigModel ToolingConfig;
        public AreasConfigModel ReportConfig;
        public AreasConfigModel AlarmsConfig;
        public AreasConfigModel MaintenanceConfig;
        public AreasConfigModel UtilitiesConfig;
        public AreasConfigModel ScadaConfig;
        public AreasConfigModel JobEditorConfig;
        public AreasConfigModel UsersConfig;

    }
}
