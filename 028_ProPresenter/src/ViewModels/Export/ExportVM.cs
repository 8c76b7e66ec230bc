/*
 * View model for exporting to images. The format, directory and media flag read and write straight
 * through to the app settings, while the export name is kept only here. Running the export command
 * fills in a suggested name, shows the confirmation prompt bound to this same object, and on
 * confirm passes trimmed settings to the interactor. Setting changes raised by the app are relayed
 * as change notifications on the matching properties here.
 */
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.DO.Export;
using ProPresenter.DO.Settings;
using System.IO;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Export;

public class ExportVM : LinkedNotifyPropertyChangedBase, UI.ViewModels.IExportVM
{
    private readonly IExportImagesInteractor _exportImagesInteractor;
    private readonly IExportImagesPrompt _exportImagesPrompt;
    private readonly IApp _app;
    private string _exportName = string.Empty;

    public ImageExportExtension ImageExportExtension
    {
        get => _app.ExportImageExtension;
        set => _app.ExportImageExtension = value;
    }

    public string Directory
    {
        get => _app.ExportDirectory;
        set => _app.ExportDirectory = value;
    }

    public string ExportName
    {
        get => _exportName;
        set => SetValue(nameof(ExportName), ref _exportName, value, "FullFilePath");
    }

    /// <summary>
    /// Not trimmed, so it can differ from what is exported: Directory "C:\Out" with ExportName
    /// "Show " gives "C:\Out\Show " here, but the export receives "Show".
    /// </summary>
    public string FullFilePath => Path.Combine(Directory, ExportName);

    public bool IncludeMedia
    {
        get => _app.ExportIncludeMedia;
        set => _app.ExportIncludeMedia = value;
    }

    /// <summary>
    /// The command can run only when an interactor exists and reports that it can run; a null
    /// interactor disables it.
    /// </summary>
    public ICommand ExportToImagesCommand => new RelayCommand(OnExportToImagesCommand, 
        () => _exportImagesInteractor?.CanExecute() ?? false);

    public ExportVM(IExportImagesInteractor exportImagesInteractor, IApp app, IExportImagesPrompt? exportImagesPrompt = null)
    {
        _app = app;
        _exportImagesInteractor = exportImagesInteractor;
        // The default prompt uses this view model as the dialog's data context, so the dialog
        // edits these same properties.
        _exportImagesPrompt = exportImagesPrompt ?? new ExportImagesPrompt(this);
        HookupSettings();
    }
    
    private void HookupSettings()
    {
        LinkProperties(nameof(IApp.ExportImageExtension), nameof(ImageExportExtension));
        // A directory change also affects FullFilePath, which is built from the directory.
        LinkProperties(nameof(IApp.ExportDirectory), new[] { nameof(Directory), nameof(FullFilePath) });
        LinkProperties(nameof(IApp.ExportIncludeMedia), nameof(IncludeMedia));
        _app.PropertyChanged += RaiseLinkedValues;
    }

    private void OnExportToImagesCommand()
    {
        // Set before the prompt so that the dialog opens showing the suggested name.
        ExportName = _exportImagesInteractor.GetInitialExportName();
        if (_exportImagesPrompt.Confirm())
        {
            _exportImagesInteractor.Execute(new ExportImageSettings(ImageExportExtension, Directory.Trim(), 
                ExportName.Trim(), IncludeMedia));
        }
    }
}
