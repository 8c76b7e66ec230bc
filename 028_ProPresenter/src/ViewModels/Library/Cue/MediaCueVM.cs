/*
 * Presents a media cue in the library cue list and keeps the properties derived from its actions
 * and streams current for the UI. The constructor subscribes to three sources: the signal
 * provider, the cue's action collection and, through WatchStream, each HLS or audio media among
 * those actions. A signal change re-raises only IsAPlayBlocked. A change to the action collection
 * rebuilds the stream subscriptions and re-raises every property derived from the actions. A
 * stream edit to its provider, item ID or URL re-raises the editability, play-item, blocking and
 * duration properties. _streams keeps the media currently subscribed so the next rebuild can
 * detach them.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Storage;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Library.Cue;
using RelativePath = Pro.DO.Storage.RelativePath;
using System.ComponentModel;

namespace ProPresenter.ViewModels.Library.Cue;

[Disposable]
public partial class MediaCueVM : ObservableObject, IMediaCueVM
{
    [PropertyLink(nameof(Name))]
    private readonly MediaCue _media;
    private readonly IAPlaySignalProvider _signalProvider;

    public MediaCueVM(MediaCue media, IAPlaySignalProvider signalProvider)
    {
        _media = media;
        _signalProvider = signalProvider;

        //React to signals (dis)appearing without the UI polling
        _signalProvider.PropertyChanged += SignalProvider_PropertyChanged;

        //React to the cue's actions being added, removed or replaced.
        Media.Actions.CollectionChanged += Actions_CollectionChanged;

        // Runs before any action change can arrive, so _streams already holds the set whose
        // handlers a later rebuild detaches; on this first call _streams is empty and the unwatch
        // step does nothing.
        WatchStream();

        AddPropertyLinks();
    }

    public ProPresenter.DO.Cues.ProPresenterCue Cue => Media;

    public MediaCue Media => _media;
    public MediaAction? MediaAction => Media.MediaAction;
    public MediaAction? PrimaryMediaAction => Media.PrimaryMediaAction;
    public MediaAction? DurationAction => Media.DurationAction;
    public bool HasPrimaryMedia => Media.HasPrimaryMedia;
    public CueType Type => Cue.Type;
    public string Name
    {
        get => Cue.Name;
        set => Cue.Name = value;
    }
    public RelativePath? Path => Media.Path;

    /// <summary>
    /// True while the signals hold a block for one of the cue's enabled media actions.
    /// </summary>
    public bool IsAPlayBlocked => !_signalProvider.AllowsTrigger(Media);

    /// <summary>
    /// True when the main media action holds an HLS stream, or an audio media flagged as a stream;
    /// a plain audio file gives false.
    /// </summary>
    public bool IsHlsStream => MediaAction?.Media is HlsStreamMedia or AudioMedia { IsStream: true };
    public bool IsEditableHlsStream =>
        MediaAction is { IsEditableHlsStream: true } or { IsEditableAudioStream: true };
    public bool IsAPlayItem => Media.ShowsAPlayLocation;

    [ObservableProperty]
    private bool _reflowTarget;

    [ObservableProperty]
    private bool _isSelected;

    public bool IsDownloading => false;

    /// <summary>
    /// The stream media that currently carry Stream_PropertyChanged; each WatchStream call replaces
    /// the whole list.
    /// </summary>
    IReadOnlyList<MediaBase> _streams = [];

    private void SignalProvider_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IAPlaySignalProvider.Signals))
        {
            OnPropertyChanged(nameof(IsAPlayBlocked));
        }
    }

    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        //the cue's actions changed: re-watch its streams and re-raise everything
        //that is derived from the actions.
        WatchStream();

        OnPropertyChanged(nameof(IsAPlayBlocked));
        OnPropertyChanged(nameof(IsHlsStream));
        OnPropertyChanged(nameof(IsEditableHlsStream));
        OnPropertyChanged(nameof(IsAPlayItem));
        OnPropertyChanged(nameof(MediaAction));
        OnPropertyChanged(nameof(PrimaryMediaAction));
        OnPropertyChanged(nameof(DurationAction));
        OnPropertyChanged(nameof(HasPrimaryMedia));
        OnPropertyChanged(nameof(Path));
    }

    private void WatchStream()
    {
        // Detaching first stops a stream that stays in the action list from ending up with two
        // handlers and raising each notification twice.
        UnwatchStreams();

        // Only MediaAction entries count, and only those whose media is HLS or audio; audio media
        // is included whether or not it is a stream, so edits to a plain audio file are heard as
        // well.
        _streams = Media.Actions
            .OfType<MediaAction>()
            .Select(action => action.Media)
            .Where(media => media is HlsStreamMedia or AudioMedia)
            .ToList();

        foreach (var media in _streams)
        {
            media.PropertyChanged += Stream_PropertyChanged;
        }
    }

    private void UnwatchStreams()
    {
        foreach (var media in _streams)
        {
            media.PropertyChanged -= Stream_PropertyChanged;
        }
    }

    private void Stream_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(HlsStreamMedia.Provider)
            or nameof(HlsStreamMedia.ProviderItemId)
            or nameof(AudioMedia.StreamProvider)
            or nameof(HlsStreamMedia.Url)
            or nameof(AudioMedia.StreamUrl))
        {
            OnPropertyChanged(nameof(IsEditableHlsStream));
            OnPropertyChanged(nameof(IsAPlayItem));
            OnPropertyChanged(nameof(IsAPlayBlocked));
            OnPropertyChanged(nameof(DurationAction));
        }
    }
}
