/*
 * Configuration for a named area: whether it is enabled, whether an external browser is allowed,
 * and whether an NC is needed.
 */
namespace Step.Model.ConfigModels
{
    public class AreasConfigModel
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool AllowExternalBrowser { get; set; }
        public bool NcNeeded { get; set; }
    }
}
