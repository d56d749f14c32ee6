// Stand-in for WMI (System.Management: ManagementObjectSearcher, ManagementObjectCollection,
// ManagementBaseObject, ManagementObject) on hosts that are not Windows (Mono on Linux), where
// ManagementObjectSearcher throws NotImplementedException.
//
// comPort.port() asks "SELECT * FROM Win32_SerialPort" and looks for the entry whose PNPDeviceID
// carries VID 0483 / PID 5740. Here that query answers with one such entry, DeviceID = the port
// path, while the port named by the environment variable I900_PORT (default /tmp/i900) exists,
// and without it while it doesn't, so plugging and unplugging the I-900 stand-in show in the
// status bar. The host's own serial ports are listed after it. These types sit in namespace
// Support_900, so the unchanged files that say "using System.Management;" bind to them. Only the
// members the program uses are here.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Support_900
{
    /// <summary>
    /// where the I-900 is expected on this host
    /// </summary>
    static class HostPorts
    {
        public const string PORT_VARIABLE = "I900_PORT";
        public const string DEFAULT_PORT = "/tmp/i900";

        public static string I900Port
        {
            get
            {
                string port = Environment.GetEnvironmentVariable(PORT_VARIABLE);
                if (string.IsNullOrEmpty(port))
                    port = DEFAULT_PORT;
                return port;
            }
        }

        /// <summary>
        /// true while the device file (or the link to it) exists
        /// </summary>
        public static bool Present(string port)
        {
            // File.Exists follows a symbolic link, so a link left pointing at a pty that is gone
            // counts as unplugged.
            return File.Exists(port);
        }
    }

    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly string path;

        public ManagementBaseObject(string path)
        {
            this.path = path;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                    throw new ArgumentException("Not found", "propertyName");
                return value;
            }
            set { properties[propertyName] = value; }
        }

        public override string ToString()
        {
            return path;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementObject(string path) : base(path)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> items;

        public ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        readonly string scope;
        readonly string query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            this.query = queryString;
        }

        public ManagementObjectSearcher(string queryString) : this(@"\\.\root\cimv2", queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            string port = HostPorts.I900Port;
            bool serialPorts = query != null && query.IndexOf("Win32_SerialPort", StringComparison.OrdinalIgnoreCase) >= 0;

            if (serialPorts && HostPorts.Present(port))
            {
                ManagementObject entry = new ManagementObject(
                    @"\\" + Environment.MachineName + @"\root\cimv2:Win32_SerialPort.DeviceID=""" + port + @"""");
                entry["DeviceID"] = port;
                entry["PNPDeviceID"] = @"USB\VID_0483&PID_5740\I900SIM0001";
                entry["Description"] = "STMicroelectronics Virtual COM Port";
                entry["Caption"] = "STMicroelectronics Virtual COM Port (" + port + ")";
                entry["Name"] = "STMicroelectronics Virtual COM Port (" + port + ")";
                found.Add(entry);
            }
            // The host's own serial ports follow the I-900, as WMI lists every serial port.
            if (serialPorts)
            {
                foreach (string other in System.IO.Ports.SerialPort.GetPortNames())
                {
                    ManagementObject entry = new ManagementObject(
                        @"\\" + Environment.MachineName + @"\root\cimv2:Win32_SerialPort.DeviceID=""" + other + @"""");
                    entry["DeviceID"] = other;
                    entry["PNPDeviceID"] = @"ACPI\PNP0501\" + found.Count;
                    entry["Description"] = "Communications Port";
                    found.Add(entry);
                }
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }
    }
}
