using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using Pro.Reporting;
using Pro.Reporting.Extensions;

namespace Pro.DxDiagReport
{
    /// <summary>
    /// The computer's maker, model, memory and first graphics adapter, read through WMI: as data for the
    /// launch event, or written as a JSON file in the temporary folder for a report.
    /// </summary>
    public class SystemInfoProvider : ISystemInfoProvider
    {
        private const string SystemInfoFileName = "SystemInfo.json";

        private readonly IFileSystem _fileSystem;

        public SystemInfoProvider(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
        }

        public Task<SystemData> CreateSystemDataAsync() => Task.Run(() =>
        {
            var computer = First("SELECT Manufacturer, Model, TotalPhysicalMemory FROM Win32_ComputerSystem");
            var adapter = First("SELECT Name, AdapterRAM FROM Win32_VideoController");
            return new SystemData(
                computer?["Manufacturer"] as string ?? string.Empty,
                computer?["Model"] as string ?? string.Empty,
                Convert.ToUInt64(computer?["TotalPhysicalMemory"] ?? 0UL),
                adapter?["Name"] as string ?? string.Empty,
                Convert.ToUInt64(adapter?["AdapterRAM"] ?? 0U));
        });

        /// <summary>
        /// Returns the path of the file written.
        /// </summary>
        public async Task<string> CreateSystemInfoFileAsync(CancellationToken cancellationToken = default)
        {
            var data = await CreateSystemDataAsync().WaitAsync(cancellationToken);
            var path = _fileSystem.Path.Combine(_fileSystem.Path.GetTempPath(), SystemInfoFileName);
            using (var stream = _fileSystem.File.Create(path))
            {
                new Dictionary<string, object>
                {
                    [nameof(SystemData.Manufacturer)] = data.Manufacturer,
                    [nameof(SystemData.Model)] = data.Model,
                    [nameof(SystemData.TotalPhysicalMemoryBytes)] = data.TotalPhysicalMemoryBytes,
                    [nameof(SystemData.GpuName)] = data.GpuName,
                    [nameof(SystemData.GpuRamBytes)] = data.GpuRamBytes,
                    ["OperatingSystem"] = Environment.OSVersion.VersionString,
                    ["ProcessorCount"] = Environment.ProcessorCount,
                }.WriteAsJson(stream);
            }
            return path;
        }

        private static ManagementBaseObject? First(string query)
        {
            using var searcher = new ManagementObjectSearcher(query);
            return searcher.Get().Cast<ManagementBaseObject>().FirstOrDefault();
        }
    }
}
