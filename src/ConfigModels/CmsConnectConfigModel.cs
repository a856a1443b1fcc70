/*
 * Configuration for the connect feature: an enabled flag plus gateway settings.
 */
namespace Step.Model.ConfigModels
{
    public class CmsConnectConfigModel
    {
        /// <summary>
        /// Creates the gateway object up front, so Gateway starts non-null.
        /// </summary>
        public CmsConnectConfigModel()
        {
            Gateway = new GatewayConfigModel();
        }
        public bool Enabled { get; set; }
        public GatewayConfigModel Gateway { get; set; }
    }
}
