using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace MiviTra.Common
{
    /// <summary>
    /// 本机硬件信息
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// Created on the first call to Instance and reused afterwards.
        /// </summary>
        static Computer instance;

        public string CpuID { get; private set; }
        public string DiskID { get; private set; }
        public string MacAddress { get; private set; }

        public static Computer Instance()
        {
            return instance ?? (instance = new Computer());
        }

        Computer()
        {
            // Never null: uses PROCESSOR_IDENTIFIER, then the first "model name" line of
            // /proc/cpuinfo, then the processor count as text.
            CpuID = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER")
                ?? (File.Exists("/proc/cpuinfo") ? File.ReadLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith("model name")) : null)
                ?? Environment.ProcessorCount.ToString();
            // Uses the root of the system directory, or "/" when SystemDirectory is empty.
            var drive = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory.Length > 0 ? Environment.SystemDirectory : "/"));
            // Drive name followed by total bytes, e.g. "C:\" and 256060514304 give
            // "C:\256060514304".
            DiskID = drive.Name + drive.TotalSize;
            // Takes the first non-loopback interface with a non-empty physical address, or "" when
            // there is none.
            MacAddress = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(m => m.Length > 0) ?? "";
        }
    }
}
