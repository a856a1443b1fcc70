/*
 * A plain data holder for a gateway proxy setting: whether one is used, its address and port, its
 * credentials and its bypass addresses.
 */
using System.Collections.Generic;

namespace Step.Model.DTOModels
{
    public class DTOCmsConnectGatewayProxyModel
	{
		public bool hasProxy;
		public string address;
		public uint port;
		public string username;
		public string password;
		public IEnumerable<string> noproxyAddresses;
	}
}
