/*
 * Declares the callback signature that receives one ProbeMatchInfo for each probe match reported
 * to it.
 */
using Lorvolin.Bus.Utilities;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery {
    public delegate void getProbeMatchEventHandler(ProbeMatchInfo pminfo);
}
