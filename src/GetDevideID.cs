/*
 * Builds a device identifier by joining the MAC address of the first network interface that is up
 * with a processor ID read through WMI. When the processor query throws, the first disk drive
 * serial number is used instead. GetUniqueID is the only public entry point; it calls the two
 * helpers and joins their results.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;

namespace GetItFromClipboard
{
    public class GetDevideID
    {
        /// <summary>
        /// Returns "PID-" plus the first processor ID with dashes removed; an empty result set
        /// gives just "PID-".
        /// </summary>
        private static string GetDeviceInfo()
        {
            try
            {
                var searcher = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
                var deviceIdCollection = searcher.Get();
                string processorID = "";
                foreach (ManagementObject obj in deviceIdCollection)
                {
                    // A null ProcessorId makes ToString throw, which sends control to the
                    // disk-serial fallback below.
                    processorID = obj["ProcessorId"].ToString();
                    break;
                }

                return $"PID-{processorID.Replace("-", "")}";
            }
            catch
            {
                // If the disk query also fails or returns nothing, the result is "PID-PID".
                string serial = "PID";
                try
                {
                    var searcher = new ManagementObjectSearcher("Select SerialNumber From Win32_DiskDrive");
                    var deviceIdCollection = searcher.Get();
                    foreach (ManagementObject obj in deviceIdCollection)
                    {
                        serial = obj["SerialNumber"].ToString();
                        break;
                    }
                }
                catch
                {
                }

                return $"PID-{serial.Replace("-", "")}";
            }
        }

        /// <summary>
        /// Returns an empty string when no interface is up or when enumeration throws.
        /// </summary>
        private static string GetMacAddress()
        {
            string macAddresses = string.Empty;
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus == OperationalStatus.Up)
                    {
                        macAddresses += nic.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }
            catch
            {
            }

            return macAddresses;
        }

        /// <summary>
        /// For example, a MAC of AABBCCDDEEFF and a processor ID of 1234 give
        /// "XAABBCCDDEEFFPID-1234".
        /// </summary>
        public static string GetUniqueID() => $"X{GetMacAddress()}{GetDeviceInfo()}";
    }
}
