using System;
using System.IO;
using Pro.Common.Components;
using ProPresenter.DO.Migration.RVData;

namespace ProPresenter.DO.Migration;

/// <summary>
/// One legacy library folder offered for migration; the user can rename it or exclude it.
/// </summary>
public class MigrationLibrary : NotifyPropertyChangedBase
{
    private bool _shouldImport = true;
    private string _targetName = string.Empty;

    private readonly RVLibraryFolder _sourceFolder;

    /// <summary>
    ///     The "original" name of the library being convered. Wholly sourced from the Pro5/6 file.
    /// </summary>
    public string SourceName   => _sourceFolder.Name ?? string.Empty;
    public string SourceFolder => _sourceFolder.Location ?? string.Empty;

    /// <summary>
    ///     The "updated" name of the library being converted. This is defaulted to the SourceName unless the user specifically changes it.
    /// </summary>
    public string TargetName
    {
        get => _targetName;
        //----------------------------------------------------------------------
        set => SetValue(ref _targetName, value);
    }

    public bool ShouldImport
    {
        get => _shouldImport;
        //----------------------------------------------------------------------
        set => SetValue(ref _shouldImport, value);
    }

    internal MigrationLibrary(RVLibraryFolder sourceFolder, string targetName)
    {
        _sourceFolder = sourceFolder;
        TargetName    = targetName;
    }

    /// <summary>
    /// Used for folders the user adds by hand; the folder's last segment becomes both the source
    /// and target name, under a fresh ID.
    /// </summary>
    internal MigrationLibrary(string sourceFolder)
    {
        // A path ending in a separator gives an empty name here.
        TargetName  = Path.GetFileName(sourceFolder);
        _sourceFolder = new RVLibraryFolder
        {
            ID       = Guid.NewGuid(),
            Location = sourceFolder,
            Name     = TargetName,
        };
    }
}
