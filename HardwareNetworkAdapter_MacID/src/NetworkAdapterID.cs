/*
 * Queries WMI for network adapters whose product name equals one hard-coded value and returns the
 * MAC address of a match as a string.
 */
using System;
using System.Linq;
using System.Management;

namespace HardwareNetworkAdapter_MacID.nsNetworkAdapterID
{
    public class NetworkAdapterID
    {
        public NetworkAdapterID()
        {
        }
        public static String GetNetworkAdapter_MAC_ID()
        {
            WqlObjectQuery WObjectQ = new WqlObjectQuery("Select * from Win32_NetworkAdapter where ProductName='3Com EtherLink XL 10/100 PCI TX NIC (3C905B-TX)'");
            using ManagementObjectSearcher searcher = new ManagementObjectSearcher(WObjectQ);
            using ManagementObjectCollection results = searcher.Get();
            String retVal = null;
            foreach (ManagementObject mgmt in results)
            {
                // Each match overwrites retVal, so the last adapter enumerated wins; null is
                // returned when nothing matches, and a match with no MAC address gives an empty
                // string.
                retVal = Convert.ToString(mgmt["MACAddress"]);
            }
            return retVal;
        }
    }
}
