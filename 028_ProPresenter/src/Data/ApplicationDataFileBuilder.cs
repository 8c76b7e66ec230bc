/*
 * Gathers facts about the running application and machine into a protobuf ApplicationMetadata
 * message and writes it as tab-indented JSON under the roaming application-data folder.
 * BuildAppMetaDataFile runs everything on a thread-pool task. It fills the OS name, app version,
 * one application instance, reporting settings and launch-enabled flags. It then calls AddBMDData
 * and AddDisplayData to append optional sections, and finally calls SaveDataToFile. Any exception
 * in these steps is logged and swallowed, so no file is written on that run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using Microsoft.Win32;
using RV = Pro.SerializationInterop.RVProtoData.UserFeedback.Types;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels;
using Pro.Common.Logging;
using ProPresenter.DO.Settings;
using Pro.Common.Versioning;
using Pro.Common.FeatureFlag;
using System.Diagnostics;
using System.Numerics;
using System.Management;

namespace ProPresenter.Data;

public class ApplicationDataFileBuilder : IBuildAppMetaDataFile
{
    /// <summary>
    /// Rebuilt on every access from the folder fixed in the constructor plus the constant file
    /// name.
    /// </summary>
    public string FileName => _fileSystem.Path.Combine(_filePath, FILE_NAME);
    
    public ApplicationDataFileBuilder(IOutputService? outputService,
        IFileSystem fileSystem,
        ILogger logger,
        IGeneral generalSettings, 
        IVersionInfoProvider versionInfoProvider, 
        IAssemblyInfoProvider assemblyInfoProvider, 
        IFlagService flagService)
    {
        _outputService = outputService;
        _fileSystem = fileSystem;
        _logger = logger;
        _generalSettings = generalSettings;
        _versionInfoProvider = versionInfoProvider;
        _assemblyInfoProvider = assemblyInfoProvider;
        _flagService = flagService;
        // Only the folder path is computed here; the folder itself is created later by
        // SaveDataToFile.
        _filePath = _fileSystem.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio", "ProPresenter");
    }

    public async Task BuildAppMetaDataFile()
    {
        // Moves the WMI query, registry read and file write off the caller's thread; the awaited
        // task finishes after the write or after the logged failure.
        await Task.Run(() =>
        {
            try
            {
                var proto = new RV.ApplicationMetadata
                {
                    OsVersion = GetOsName(),
                    ApplicationVersion = _versionInfoProvider.FullDisplayAppVersion
                };
                proto.ApplicationInstances.Add(new RV.ApplicationMetadata.Types.ApplicationInstance
                {
                    Path = _assemblyInfoProvider.Location,
                    Version = _versionInfoProvider.FullDisplayAppVersion
                });
                proto.CrashReportingEnabled = _generalSettings.EnableCrashReporting;
                proto.AnalyticsReportingEnabled = _generalSettings.EnableAnalytics;
                proto.EnabledFeatureFlags.AddRange(_flagService.LaunchEnabledKeys);
                AddBMDData(proto);
                AddDisplayData(proto, _outputService);

                SaveDataToFile(proto);
            }
            catch (Exception e)
            {
                // The exception is logged but not rethrown, so the awaiting caller never sees a
                // failure.
                _logger.Error(e);
            }
        });
    }

    private void AddDisplayData(RV.ApplicationMetadata proto, IOutputService? outputService)
    {
        // With no output service the Screens list stays empty, but the rest of the metadata is
        // still saved.
        if (outputService is null)
            return;
        
        // One entry is produced per screen within each arrangement, so an arrangement with no
        // screens contributes nothing; each entry names the arrangement and its screen's main output.
        var screenArrangementBaseAndScreenPairs = outputService.OutputConfiguration.ArrangementScreens.SelectMany(s =>
            s.Screens.Select(o => new { Output = o.MainOutput, Screen = s }));
        
        proto.Screens.AddRange(
            screenArrangementBaseAndScreenPairs.Select(item => new RV.ApplicationMetadata.Types.Screen
            {
                Name = item.Screen.Name,
                OutputName = item.Output.OutputName,
                Resolution = new RV.ApplicationMetadata.Types.Screen.Types.Resolution
                {
                    Height = (uint)item.Output.OutputSize.Y,
                    Width = (uint)item.Output.OutputSize.X
                },
                Type = item.Screen.ScreenTargetType ==
                       ScreenTargetType.Stage
                    ? RV.ApplicationMetadata.Types.Screen.Types.Type.Stage
                    : RV.ApplicationMetadata.Types.Screen.Types.Type.Output
            }));
    }
    
    private void AddBMDData(RV.ApplicationMetadata proto)
    {
        var decklinkPath = string.Empty;
        // Opened read-only; when the key is absent OpenSubKey yields null, and the
        // null-conditional chain leaves the path null.
        using (var bmdKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Blackmagic Design\\DeckLink", false))
        {
            decklinkPath = bmdKey?.GetValue("Location")
                ?.ToString(); //registry path may not exist because SDK may not be installed
        }

        // Both null and empty skip this section, and an entry is added only if the DLL file exists
        // in that folder, so at most one instance is recorded.
        if (!string.IsNullOrEmpty(decklinkPath))
        {
            decklinkPath = Path.Combine(decklinkPath, "Decklink64.dll");
            if (File.Exists(decklinkPath))
            {
                var fileVersionInfo = FileVersionInfo.GetVersionInfo(decklinkPath);
                proto.BlackmagicDesktopVideoInstances.Add(new RV.ApplicationMetadata.Types.ApplicationInstance
                {
                    Path = decklinkPath,
                    Version = fileVersionInfo.ProductVersion + " (" + fileVersionInfo.FileVersion + ")"
                });
            }
        }
    }
    
    private void SaveDataToFile(RV.ApplicationMetadata proto)
    {
        // Keeps the field names as written in the proto definition instead of converting them to
        // lowerCamelCase JSON names.
        var settings = JsonFormatter.Settings.Default
            .WithPreserveProtoFieldNames(true)
            .WithIndentation("\t");

        // Needed on the first run; it does nothing if the folder already exists.
        _fileSystem.Directory.CreateDirectory(_filePath);
        
        var formatter = new JsonFormatter(settings);
        // WriteAllText replaces any earlier file in full.
        _fileSystem.File.WriteAllText(FileName, formatter.Format(proto));
    }

    private string GetOsName()
    {
        // First() throws if the query returns no rows; the handler in BuildAppMetaDataFile logs
        // that error.
        var name = (from x in new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().Cast<ManagementObject>()
            select x["Caption"]).First().ToString();
        // For example, "Microsoft Windows 11 Pro 64 bit (10.0, Build 22631)", where the bitness
        // reflects this process rather than the OS.
        return $"{name} {(Environment.Is64BitProcess ? "64 bit" : "32 bit")} ({_versionInfoProvider.OSVersion.Major}.{_versionInfoProvider.OSVersion.Minor}, Build {_versionInfoProvider.OSVersion.Build})";
    }

    private const string FILE_NAME = "AppMetadata.json";
    /// <summary>
    /// Nullable by design; AddDisplayData checks for null before using it.
    /// </summary>
    private readonly IOutputService? _outputService;
    private readonly ILogger _logger;
    private readonly IGeneral _generalSettings;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly IAssemblyInfoProvider _assemblyInfoProvider;
    private readonly IFileSystem _fileSystem;
    private readonly IFlagService _flagService;
    private readonly string _filePath;
}
