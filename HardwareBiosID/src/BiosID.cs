/*
 * Queries WMI's Win32_Bios class and returns its SMBIOSBIOSVersion value as a string.
 */
using System.Management;

namespace HardwareBiosID.nsBiosID
{
    public class BiosID
    {
        public static string GetBiosId()
        {
            SelectQuery q = new SelectQuery("Win32_Bios");
            using ManagementObjectSearcher s = new ManagementObjectSearcher(q);
            using ManagementObjectCollection c = s.Get();
            string id = default(string);
            foreach (ManagementObject o in c)
            {
                // Each instance overwrites id, so the last one returned wins.
                id = o["SMBIOSBIOSVersion"].ToString();
            }
            // Null when the query returns no instances.
            return id;
        }
    }
}
