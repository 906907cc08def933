using System;
using Microsoft.Win32;

namespace JALTELIO.Base
{
    /// <summary>
    /// Reads what the Windows registry tells about the machine.
    /// </summary>
    public static class SystemRegistryClass
    {
        /// <summary>
        /// The name the registry gives a serial port (the SERIALCOMM value whose data is the port
        /// name); empty where the port has no entry or the system has no registry.
        /// </summary>
        public static string GetComPortName(string portName)
        {
            if (!OperatingSystem.IsWindows()) return "";
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
            {
                if (key == null) return "";
                foreach (string valueName in key.GetValueNames())
                {
                    if (key.GetValue(valueName) as string == portName) return valueName;
                }
            }
            return "";
        }
    }
}
