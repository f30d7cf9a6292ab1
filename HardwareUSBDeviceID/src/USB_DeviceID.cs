/*
 * Queries WMI's Win32_PnPEntity for the device with one fixed Caption and returns its PNPDeviceID,
 * or null when nothing matches.
 */
using System.Management;

namespace HardwareUSBDeviceID.nsUSB_DeviceID
{
    public class USB_DeviceID
    {
        public static string GetUSB_DeviceID()
        {
            string get_id = null;

            WqlObjectQuery wqlObjectQuery = new WqlObjectQuery("select *  from Win32_PnPEntity where Caption='Kingston DataTraveler 2.0 USB Device'");

            using ManagementObjectSearcher searcher = new ManagementObjectSearcher(wqlObjectQuery);
            using ManagementObjectCollection results = searcher.Get();

            foreach (ManagementObject queryObj in results)
            {
                // Each match overwrites the last, so with several matches the final one enumerated
                // is returned.
                get_id = queryObj["PNPDeviceID"].ToString();
            }

            return get_id;
        }
    }
}
