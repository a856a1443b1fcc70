/*
 * A plain data holder for a gateway's network settings: the DHCP flag, the IP address, the
 * netmask, the default gateway and the DNS lists.
 */
using System.Collections.Generic;

namespace Step.Model.DTOModels
{
    public class DTOCmsConnectGatewayNetworkModel
    {
        public bool hasDhcp;
		public string ipAddress;
		public string netMaskAddress;
		public string defaultGatewayAddress;
		public IEnumerable<string> dnsAddresses;
		public IEnumerable<string> dnsPrefixes;
	}
}
