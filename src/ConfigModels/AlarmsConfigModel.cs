/*
 * Holds one alarm's configuration: its id, PLC id and restore flag.
 */
namespace Step.Model.ConfigModels
{
    public class AlarmsConfigModel
    {
        public int AlarmId;
        public int PlcId;
        public bool RestoreIsActive;
    }
}
