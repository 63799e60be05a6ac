using System.Net.Sockets;
using System.Text;

namespace FenleRix.Util
{
	// Posts requests to the device manager, the program that talks to the mouse.
	public static class PostToMgr
	{
		public const int MgrPort = 47710;

		public static void SendGetFnKeyCompatiblePair(uint devId)
		{
			Post("GetFnKeyCompatiblePair", devId, 0u);
		}

		public static void SendGetFlowHostInfo(uint devId)
		{
			Post("GetFlowHostInfo", devId, 0u);
		}

		public static void SendGetHostSwitchInfo(uint devId)
		{
			Post("GetHostSwitchInfo", devId, 0u);
		}

		public static void SendGetAppProfiles(uint devId, uint featureId)
		{
			Post("GetAppProfiles", devId, featureId);
		}

		// One datagram a request; no reply is awaited.
		private static void Post(string request, uint devId, uint arg)
		{
			byte[] data = Encoding.ASCII.GetBytes(string.Format("{0} {1:x} {2:x}", request, devId, arg));
			using (UdpClient client = new UdpClient())
			{
				client.Send(data, data.Length, "localhost", PostToMgr.MgrPort);
			}
		}
	}
}
