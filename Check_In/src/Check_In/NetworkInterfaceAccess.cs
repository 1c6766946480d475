/*
 * Reports whether any network interface is available, through
 * NetworkInterface.GetIsNetworkAvailable.
 */
using System.Net.NetworkInformation;

namespace Check_In
{
    public class NetworkInterfaceAccess
    {
        public bool InternetExist()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
