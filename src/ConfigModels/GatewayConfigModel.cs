/*
 * Connection settings for a gateway: an address, a token and username/password credentials, all
 * held as strings.
 */
namespace Step.Model.ConfigModels
{
    public class GatewayConfigModel
    {
        public string Address { get; set; }
        public string Token { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
