/*
 * Returns the first listed network interface's physical address as separator-free hex, or null
 * when there are none.
 */
namespace Service_Manager
{
	using System.Linq;
	using System.Net.NetworkInformation;

	public class MAC
	{
		public static string Get()
		{
			return NetworkInterface.GetAllNetworkInterfaces().Select((NetworkInterface nic) => nic.GetPhysicalAddress().ToString()).FirstOrDefault<string>();
		}
	}
}
