/*
 * Backs a download dialog in which the user picks a target playlist, or types a name for a new
 * one, and a content format. The last playlist and format used are restored from the app settings
 * when the dialog opens. Any later change to either is written straight back to those settings
 * through the generated change hooks. CanStartDownload is recomputed whenever the playlist, format
 * or new name changes.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.Dialog;

public partial class ProContentDownloadDialogVMBase : ObservableObject, IProContentDownloadDialogVM
{
    #region Fields

    private readonly IProPresenterResourceService _resources;
    private readonly IApp _app;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(CanStartDownload))]
    private IPlaylist<MediaCue>? _selectedPlaylist;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(CanStartDownload))]
    private IProContentFormat? _selectedFormat;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(CanStartDownload))]
    private string _newPlaylistName = string.Empty;

    #endregion


    #region Constructors
    
    /// <summary>
    /// Formats default to an empty collection, so FindFormat always gets a non-null collection.
    /// </summary>
    protected ProContentDownloadDialogVMBase(
        IProPresenterResourceService resources,
        IApp app,
        IReadOnlyCollection<IProContentFormat>? availableFormats = null)
    {
        _resources = resources;
        _app = app;
        
        AvailableFormats = availableFormats ?? [];

        // The restored playlist is kept only if it is a VisualPlaylist. Assigning it through the
        // generated property runs OnSelectedPlaylistChanged, but a null result equals the field's
        // initial value, so nothing is written back in that case.
        SelectedPlaylist = Playlists.GetPlaylists(p => p.ID == _app.SelectedMediaDownloadPlaylist)?.FirstOrDefault() as
            VisualPlaylist;
        SelectedFormat =
            AvailableFormats.FindFormat((ProContentFormat)_app.SelectedProContentFormat);
    }
    #endregion


    #region Properties

    public INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists => _resources.VisualPlaylists;

    public IReadOnlyCollection<IProContentFormat> AvailableFormats { get; }
    
    /// <summary>
    /// Download needs a format plus either an existing VisualPlaylist or a non-blank new name. For
    /// example, a null playlist with the name "  " gives false.
    /// </summary>
    public virtual bool CanStartDownload =>
        ((SelectedPlaylist is VisualPlaylist) || !string.IsNullOrWhiteSpace(NewPlaylistName))
        && SelectedFormat is not null;

    #endregion


    #region Private Methods

    /// <summary>
    /// Clearing the selection stores Guid.Empty, so no playlist is restored next time.
    /// </summary>
    partial void OnSelectedPlaylistChanged(IPlaylist<MediaCue>? value)
        => _app.SelectedMediaDownloadPlaylist = value?.ID ?? Guid.Empty;

    partial void OnSelectedFormatChanged(IProContentFormat? value)
        => _app.SelectedProContentFormat = value?.ToString() ?? string.Empty;

    #endregion
}
