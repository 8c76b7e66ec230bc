/*
 * Shows a single app download to the UI. Progress, byte counts and completion state are read
 * straight from the wrapped download. Two commands let the user cancel the download or run its
 * installer. Change notifications from the download are passed on to the matching view-model
 * properties, and a successful download makes the Install command re-check whether it can run.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Updates;
using ProPresenter.UI.ViewModels.Updates;

namespace ProPresenter.ViewModels.Updates;

public partial class AppDownloadVM: ObservableObject, IAppDownloadVM
{

    /// <summary>
    /// Each link pairs a download property with the view-model property that exposes it, and
    /// AddPropertyLinks runs only after this field is set.
    /// </summary>
    [PropertyLink(nameof(IAppDownload.DownloadPercentComplete), nameof(PercentComplete))]
    [PropertyLink(nameof(IAppDownload.DownloadFinished), nameof(DownloadComplete))]
    [PropertyLink(nameof(IAppDownload.DownloadSuccessful), nameof(DownloadSuccessful))]
    [PropertyLink(nameof(IAppDownload.BytesDownloaded), nameof(BytesDownloaded))]
    [PropertyLink(nameof(IAppDownload.TotalBytes), nameof(TotalBytes))]
    [NotifyCanExecuteChangedLink(nameof(IAppDownload.DownloadSuccessful), nameof(InstallCommand))] 
    private readonly  IAppDownload _appDownload;

    public AppDownloadVM(IAppDownload appDownload)
    {
        _appDownload = appDownload;
        AddPropertyLinks();
    }
    public int PercentComplete => _appDownload.DownloadPercentComplete;

    public long BytesDownloaded => _appDownload.BytesDownloaded;

    public long TotalBytes => _appDownload.TotalBytes;
    
    public bool DownloadComplete =>  _appDownload.DownloadFinished;

    public bool DownloadSuccessful => _appDownload.DownloadSuccessful;
    
    [RelayCommand]
    private void Cancel()
    {
        _appDownload.CancelDownload();
    }

    [RelayCommand(CanExecute = nameof(CanInstall))]
    private void Install()
    {
        // If there is no installer, the command does nothing.
        _appDownload.GetInstaller()?.Install();
    }

    private bool CanInstall => _appDownload.DownloadSuccessful;
}
