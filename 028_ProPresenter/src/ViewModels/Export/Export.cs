/*
 * ExportVM runs an image export. Its command asks the interactor for a starting name, then shows a
 * modal prompt bound to this same view model. If the user confirms, it hands the interactor an
 * immutable ExportImageSettings snapshot. Extension, directory and include-media are stored on
 * IApp, so the view model forwards reads and writes there and re-raises change notifications
 * whenever IApp raises PropertyChanged. Only ExportName is held locally. ExportImagesPrompt is the
 * default prompt, and the constructor can replace it.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Export;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Export;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Export;

/// <summary>
/// Snapshot of the confirmed choices, built only after the prompt succeeds, so later edits in the
/// view model do not affect a running export.
/// </summary>
internal class ExportImageSettings : IExportImageSettings
{
    public ImageExportExtension ImageExportExtension { get; }
    public string Directory { get; }
    public string ExportName { get; }
    public bool IncludeMedia { get; }


    public ExportImageSettings(ImageExportExtension imageExportExtension, string directory, string exportName, bool includeMedia)
    {
        ImageExportExtension = imageExportExtension;
        Directory = directory;
        ExportName = exportName;
        IncludeMedia = includeMedia;
    }
}

public class ExportImagesPrompt : IExportImagesPrompt
{
    private readonly IExportVM _exportVM;


    public ExportImagesPrompt(IExportVM exportVM)
    {
        _exportVM = exportVM;
    }


    /// <summary>
    /// A null result from ShowDialog is treated as a cancel.
    /// </summary>
    public bool Confirm()
    {
        var exportDialog = new ExportImagesWindow().WithDataContext(_exportVM);
        return exportDialog.ShowDialog() ?? false;
    }
}

public class ExportVM : LinkedNotifyPropertyChangedBase, IExportVM
{
    private readonly IExportImagesInteractor _exportImagesInteractor;
    private readonly IExportImagesPrompt _exportImagesPrompt;
    private readonly IApp _app;
    private string _exportName = string.Empty;

    public ImageExportExtension ImageExportExtension { get => _app.ExportImageExtension; set => _app.ExportImageExtension = value; }
    public string Directory { get => _app.ExportDirectory; set => _app.ExportDirectory = value; }
    /// <summary>
    /// FullFilePath is derived from ExportName, so its change notification is raised too.
    /// </summary>
    public string ExportName { get => _exportName; set => SetValue(ref _exportName, value, linkedProperties: nameof(FullFilePath)); }
    /// <summary>
    /// Built from the untrimmed values, e.g. "C:\Exports" and "Show" give "C:\Exports\Show".
    /// </summary>
    public string FullFilePath => Path.Combine(Directory, ExportName);
    public bool IncludeMedia { get => _app.ExportIncludeMedia; set => _app.ExportIncludeMedia = value; }

    /// <summary>
    /// Reports CanExecute false when no interactor was supplied.
    /// </summary>
    public ICommand ExportToImagesCommand => new RelayCommand(OnExportToImagesCommand, () => _exportImagesInteractor?.CanExecute() ?? false);

    public ExportVM(IExportImagesInteractor exportImagesInteractor, IApp app, IExportImagesPrompt? exportImagesPrompt = null)
    {
        _app = app;
        _exportImagesInteractor = exportImagesInteractor;
        // Passing this makes the default prompt bind its dialog to this view model.
        _exportImagesPrompt = exportImagesPrompt ?? new ExportImagesPrompt(this);
        HookupSettings();
    }

    private void HookupSettings()
    {
        LinkProperties(nameof(IApp.ExportImageExtension), nameof(ImageExportExtension));
        // A directory change alters FullFilePath as well, so both names are notified.
        LinkProperties(nameof(IApp.ExportDirectory), new[] { nameof(Directory), nameof(FullFilePath) });
        LinkProperties(nameof(IApp.ExportIncludeMedia), nameof(IncludeMedia));
        _app.PropertyChanged += RaiseLinkedValues;
    }

    private void OnExportToImagesCommand()
    {
        // The name is reset from the interactor on every run, so a name typed in an earlier run is
        // not reused.
        ExportName = _exportImagesInteractor.GetInitialExportName();
        // Whitespace is trimmed only in the snapshot. A cancelled prompt exports nothing.
        if(_exportImagesPrompt.Confirm())
            _exportImagesInteractor.Execute(new ExportImageSettings(ImageExportExtension, Directory.Trim(), ExportName.Trim(), IncludeMedia));
    }
}
