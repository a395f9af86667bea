using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace EvsaNex
{
    // The device identity the licence check reads (frmMain.IsActivated).
    public static class DiskHardware
    {
        /// <summary>
        /// This returns the first non-empty trimmed value across all results, or "" when none
        /// matches. A null property counts as empty.
        /// </summary>
        static string Wmi(string Query, string Property)
        {
            foreach (ManagementObject item in new ManagementObjectSearcher(Query).Get())
            {
                string value = (item[Property] ?? "").ToString().Trim();
                if (value != "") return value;
            }
            return "";
        }

        // Hash of the volume serial and the board serial; throws where WMI answers nothing (the caller falls back).
        public static string GetDiskAndBoardSerialHash(string Drive)
        {
            // The two parts are joined with no separator, so if one query yields "" the hash rests
            // on the other alone. Drive is used as given in the query, for example "C:".
            string serials = Wmi("SELECT VolumeSerialNumber FROM Win32_LogicalDisk WHERE DeviceID='" + Drive + "'", "VolumeSerialNumber")
                + Wmi("SELECT SerialNumber FROM Win32_BaseBoard", "SerialNumber");
            if (serials == "") throw new NotSupportedException("No disk or board serial");
            using (SHA256 sha = SHA256.Create())
            {
                // The 32-byte digest becomes 64 uppercase hex characters.
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(serials)).Select(b => b.ToString("X2")));
            }
        }

        // Serial of the physical disk; where WMI is missing (Mono), this machine's id; "" when there is none.
        public static string GetPhysicalDiskSerialForVolume(string Volume)
        {
            try
            {
                // Volume takes no part in the query; the first non-empty media serial is returned.
                return Wmi("SELECT SerialNumber FROM Win32_PhysicalMedia", "SerialNumber");
            }
            catch
            {
                // Any exception from WMI lands here, and the first file that exists wins.
                foreach (string path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                {
                    if (File.Exists(path)) return File.ReadAllText(path).Trim();
                }
                return "";
            }
        }
    }
}
