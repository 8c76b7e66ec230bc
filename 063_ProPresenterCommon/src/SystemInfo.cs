/*
 * Collects a fixed description of the machine once, when an instance is built, as a list of name
 * and value pairs in a set order. The entries are the operating system version with its bitness,
 * the processor name read from the registry, and the logical processor count.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace ProPresenter.Common
{
    /// <summary>
    /// One line of the system description written into logs and crash reports.
    /// </summary>
    public class SystemInfoItem
    {
        public string DetailName { get; set; }

        public string ActualSpecificaton { get; set; }
    }

    /// <summary>
    /// The machine's operating system, processor and memory, read when constructed.
    /// </summary>
    public class SystemInfo
    {
        public List<SystemInfoItem> SystemInformation { get; private set; }

        public SystemInfo()
        {
            this.SystemInformation = new List<SystemInfoItem>();
            this.SystemInformation.Add(new SystemInfoItem { DetailName = "Operating System", ActualSpecificaton = Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " 64-bit" : " 32-bit") });
            this.SystemInformation.Add(new SystemInfoItem { DetailName = "Processor", ActualSpecificaton = ProcessorName() });
            this.SystemInformation.Add(new SystemInfoItem { DetailName = "Processor Count", ActualSpecificaton = Environment.ProcessorCount.ToString() });
        }

        private static string ProcessorName()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0"))
            {
                // Only the first processor's key is read. If the key or its value is missing, the
                // result is an empty string rather than null, so every entry has text.
                object name = key == null ? null : key.GetValue("ProcessorNameString");
                return name == null ? string.Empty : name.ToString();
            }
        }
    }
}
