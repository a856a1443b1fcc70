/*
 * A plain holder for a named network measurement: its bandwidth and its current value.
 */
namespace Step.Model.DTOModels
{
    public class DTONetworkMonitorModel
    {
        public string Name { get; set; }
        public double Bandwidth { get; set; }
        public double Value { get; set; }
    }
}
