/*
 * Pairs a network interface with one of its unicast addresses so that a single list entry can
 * stand for both.
 */
using System.Net.NetworkInformation;

namespace ONVIFConfigurationTool.DataClass
{
	public class NICData
	{
		private NetworkInterface _nic;
		public NetworkInterface NIC { get { return _nic; } }
		private UnicastIPAddressInformation _ipaddrInfo;
		public UnicastIPAddressInformation IPAddrInfo { get { return _ipaddrInfo; } }

		public NICData(
			NetworkInterface nic,
			UnicastIPAddressInformation ipaddrInfo
			)
		{
			_nic = nic;
			_ipaddrInfo = ipaddrInfo;
		}

		public override string ToString()
		{
			return _ipaddrInfo.Address.ToString() + " (" + _nic.Name + ")";
		}
	}
}
