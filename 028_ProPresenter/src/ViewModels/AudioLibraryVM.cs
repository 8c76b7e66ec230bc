/*
 * Backs the audio library screen and sits between the selection state held by an AudioPlaylistVM
 * and the core manager that plays audio. Commands add files, streams, playlists and group folders
 * to the shared audio playlist collection, and can remove, sort or retime the selected items.
 * Selected cues are played through a triggering service created for direct triggering. The core's
 * active cues are mirrored into ActiveAudioItems, and transport status events update each cue's
 * playing flag. Sort, fade and shuffle values live on the app object and reach bindings through
 * linked property names. Edits that should be undoable raise StackChanged with the collection's
 * undo stack.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Win32;
using System.Collections.Generic;
using Pro.UI.Components;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.Common.FileSystem;
using Pro.Localization;
using Pro.Common.Time;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.UI.DialogService;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using ProPresenter.DO.Actions;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using ProPresenter.UI.MediaOnDemand;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.ViewModels.APlay;
using AudioLibrary = ProPresenter.UI.AudioLibrary;
using PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType;
using ResourceAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress;
using ProTransportStatus = ProPresenterCore.ProCore.Interop.ProTransportStatus;
using ProLayerIndex = ProPresenterCore.ProCore.Interop.ProLayerIndex;

namespace ProPresenter.ViewModels {
   public partial class AudioLibraryVM : LinkedNotifyPropertyChangedBase, IAudioLibraryVM
   {
      private readonly ICoreManager _manager;
      private readonly ITriggering _service;
      private readonly AudioPlaylistCollection _audioPlaylists;
      private readonly IApp _app;
      private readonly IErrorReporter _errorReporter;
      private readonly IFlagService _flagService;
      private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
      private readonly APlayTriggerAlert _aplayTriggerAlert;
      /// <summary>
      /// Reads straight from the core manager; its change notification comes from the link set up
      /// in HookupLinkedProperties.
      /// </summary>
      public AudioPlaylist ActiveAudioPlaylist { get { return _manager.ActiveAudioPlaylist; } }
      public IEnumerable<AudioSortType> SortTypeValues { get { return Enum.GetValues<AudioSortType>(); } }
      public IAudioPlaylistVM PlaylistVM { get; }
      public MediaCue ActiveAudioItem { get { return _manager.ActiveAudio; } }
      /// <summary>
      /// Maps each cue the core reports as active to whether it is playing. Cues enter with false
      /// and are updated by transport status events.
      /// </summary>
      public ObservableDictionary<MediaCue, bool> ActiveAudioItems { get; }

      public AudioBehaviorType SelectedAudioBehaviorType {
         get {
            // No selected item, or a completion target other than None or Next, gives Time. A None
            // target gives Stop when the media's playback behavior is Stop, and Time otherwise,
            // including when the item has no audio media.
            return PlaylistVM.SelectedPlaylistItem?.CompletionTarget.Type switch
            {
               CompletionTargetType.None => PlaylistVM.SelectedPlaylistItem?.MediaAction?.AudioMedia?.Transport.PlaybackBehaviorType switch
               {
                  PlaybackBehaviorType.Stop => AudioBehaviorType.Stop,
                  _ => AudioBehaviorType.Time
               },
               CompletionTargetType.Next => AudioBehaviorType.Next,
               _ => AudioBehaviorType.Time
            };
         }
      }

      /// <summary>
      /// The getter reads the app value, so bindings are refreshed through the AudioSortType link
      /// rather than by this setter.
      /// </summary>
      public AudioSortType SortType {
         get { return _app.AudioSortType; }
         set {
            _app.AudioSortType = value;
            // Re-sorts the selected audio playlist at once; when a group or nothing is selected,
            // only the stored preference changes.
            SelectedAudioPlaylist?.SortAudioPlaylistItems(value, true);
            ActivateAudioPlaylistUndoStack();
         }
      }

      /// <summary>
      /// Null whenever the selection is not an AudioPlaylist, for example a group folder; many
      /// commands test this first.
      /// </summary>
      private AudioPlaylist SelectedAudioPlaylist { get { return PlaylistVM.SelectedPlaylist as AudioPlaylist; } }

      public TimeSlice TransitionDuration {
         get { return _app.AudioFadeInOutDuration; }
         set {
            _app.AudioFadeInOutDuration = value;
            // Builds a new transition on every set, keeping the previous preset (null if there was
            // none) and applying the new duration.
            _manager.AudioTransition = new(_manager.AudioTransition?.Preset, true, true) { Duration = value };
         }
      }

      public bool IsShuffle {
         get { return _app.ShuffleEnabled; }
         set { _app.ShuffleEnabled = value; }
      }

      /// <summary>
      /// Only transport status on the sound effects layer writes this value.
      /// </summary>
      private bool _isPlaying;
      public bool IsPlaying {
         get { return _isPlaying; }
         private set { SetValue(nameof(IsPlaying), ref _isPlaying, value); }
      }

      /// <summary>
      /// Set to true before a new playlist or group folder is added; this class never sets it back
      /// to false.
      /// </summary>
      private bool _renameNextItem;
      public bool RenameNextItem {
         get { return _renameNextItem; }
         set { SetValue(nameof(RenameNextItem), ref _renameNextItem, value); }
      }

      /// <summary>
      /// Kept so TriggerAudio can hand a click to the media behavior logic before playing.
      /// </summary>
      private IMediaBehaviorMock? _mediaBehaviorMock;

      public ICommand AddAudioItemCommand { get; }
      /// <summary>
      /// Each get builds a fresh RelayCommand, and the can-execute lambdas read the current state
      /// whenever they are queried. Streams need the HLS flag on and a selection that is not a
      /// Download playlist.
      /// </summary>
      public ICommand AddAudioStreamCommand { get { return new RelayCommand(OnAddAudioStreamCommand, () => IsHlsStreamMediaEnabled && SelectedAudioPlaylist?.Type is not PlaylistType.Download); } }
      /// <summary>
      /// A missing item or media action counts as not editable.
      /// </summary>
      public ICommand EditAudioStreamCommand { get { return new RelayCommand(OnEditAudioStreamCommand, () => PlaylistVM.SelectedPlaylistItem?.MediaAction?.IsEditableAudioStream ?? false); } }
      public bool IsHlsStreamMediaEnabled { get { return _flagService.IsFlagEnabled(Flag.HlsStreamMedia); } }
      public ICommand NewGroupFolderCommand { get { return new RelayCommand(OnNewGroupFolderCommand); } }
      public ICommand NewPlaylistCommand { get { return new RelayCommand(OnNewPlaylistCommand); } }
      public ICommand<AudioType> SetAudioTypeCommand { get { return new RelayCommand<AudioType>(OnSetAudioTypeCommand); } }
      /// <summary>
      /// Needs an audio playlist and at least one selected item; the remove handler relies on that
      /// non-empty selection.
      /// </summary>
      public ICommand RemoveSelectedPlaylistItemsCommand { get { return new RelayCommand(OnRemoveAudioItemCommand, () => SelectedAudioPlaylist != null && PlaylistVM.SelectedPlaylistItems.Any()); } }
      public ICommand GotFocusCommand { get { return new RelayCommand(ActivateAudioPlaylistUndoStack); } }
      public ICommand ShowInFileExplorerCommand { get { return new RelayCommand(OnShowInFileExplorerCommand); } }
      public ICommand<AudioLibrary.DropAudioFilesCommandParameter> DropAudioFilesCommand { get; }
      /// <summary>
      /// Only cues whose media is audio can be triggered from here.
      /// </summary>
      public ICommand<MediaCue> TriggerMediaItemCommand { get { return new RelayCommand<MediaCue>(TriggerAudio, c => c != null && c.MediaAction?.Media.MediaType == MediaType.Audio); } }
      /// <summary>
      /// Assigns through SortType so the setter's sort and undo activation run.
      /// </summary>
      public ICommand<AudioSortType> SortAudioItemsCommand { get { return new RelayCommand<AudioSortType>(sortType => SortType = sortType, sortType => SelectedAudioPlaylist != null); } }
      public ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand { get { return new RelayCommand<AudioBehaviorType>(OnUpdateBehaviorCommand, b => PlaylistVM.SelectedPlaylistItem != null); } }

      public MediaBehaviorMenuModel? AudioItemMediaBehaviorMenu { get; private set; }
      public MediaBehaviorMenuModel? AudioPlaylistMediaBehaviorMenu { get; private set; }

      /// <summary>
      /// Leaves both menus null when no mock is given. The lambdas read PlaylistVM each time they
      /// are called, and PlaylistVM is still null while the constructor runs this.
      /// </summary>
      private void InitializeMediaBehaviorMenus(IMediaBehaviorMock? mock)
      {
         _mediaBehaviorMock = mock;
         if (mock is null)
         {
            return;
         }

         AudioItemMediaBehaviorMenu = new MediaBehaviorMenuModel(
            mock,
            () =>
            {
               // All or nothing: a single selected item that does not support media behavior hides
               // the item targets for the whole selection.
               if (PlaylistVM.SelectedPlaylistItems.Count <= 0
                   || !PlaylistVM.SelectedPlaylistItems.All(i => MediaBehaviorIdentity.SupportsMediaBehavior(i)))
               {
                  return Array.Empty<MediaBehaviorTarget>();
               }

               var result = new List<MediaBehaviorTarget>();
               result.AddRange(PlaylistVM.SelectedPlaylistItems.Select(i => new MediaBehaviorTarget(MediaBehaviorTargetKind.AudioItem, i.ID, i.Name)));
               return result;
            });
         AudioPlaylistMediaBehaviorMenu = new MediaBehaviorMenuModel(
            mock,
            () =>
            {
               var result = new List<MediaBehaviorTarget>();
               // Uses the multi-selection when it has entries; otherwise falls back to the single
               // SelectedPlaylist if it is a cue playlist, else to no targets.
               var playlists = PlaylistVM.SelectedPlaylists.Count <= 0
                  ? (PlaylistVM.SelectedPlaylist is IPlaylist<MediaCue> playlist ? [playlist] : Array.Empty<IPlaylist<MediaCue>>())
                  : PlaylistVM.SelectedPlaylists.AsEnumerable();
               result.AddRange(playlists.Select(p => new MediaBehaviorTarget(MediaBehaviorTargetKind.Playlist, p.ID, p.Name)));
               return result;
            });
      }

      /// <summary>
      /// ActiveAudioItems must exist before the core events are hooked, because both handlers write
      /// to it.
      /// </summary>
      public AudioLibraryVM(ICoreManager manager, IApp app, ITriggeringFactory triggeringFactory, IProPresenterResourceService resourceService, IUiDispatcher uiDispatcher, IErrorReporter errorReporter, IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider, APlayTriggerAlert aplayTriggerAlert, IMediaBehaviorMock? mediaBehaviorMock = null)
      {
         ActiveAudioItems = [];
         InitializeMediaBehaviorMenus(mediaBehaviorMock);

         _manager = manager;
         _app = app;
         _errorReporter = errorReporter;
         _flagService = flagService;
         _hlsStreamWindowProvider = hlsStreamWindowProvider;
         _aplayTriggerAlert = aplayTriggerAlert;

         // Playback from this view goes through this direct-source service in TriggerAudio.
         _service = triggeringFactory.Create(TriggerSource.Direct);
         _manager.TransportStatusChanged += Coremanager_TransportStatusChanged;
         _manager.ActiveAudioItems.CollectionChanged += ActiveAudioItems_CollectionChanged;
         _manager.PropertyChanged += RaiseLinkedValues;
         // The collection comes from the shared DataVault, so playlists added here land in the
         // same collection other views use.
         _audioPlaylists = DataVault.AudioPlaylistCollection;

         AddAudioItemCommand = new AsyncRelayCommand(OnAddAudioItemCommand);
         DropAudioFilesCommand = new RelayCommand<AudioLibrary.DropAudioFilesCommandParameter>(DropAudioFilesCommandExecuted);

         // The link names come from nameof, which yields plain member names such as
         // "SelectedPlaylistItem", so linking does not need PlaylistVM to exist yet.
         HookupLinkedProperties();
         PlaylistVM = new AudioPlaylistVM(manager, app, resourceService, uiDispatcher);

         _app.PropertyChanged += RaiseLinkedValues;
         PlaylistVM.PropertyChanged += RaiseLinkedValues;
         // Per-cue handlers are attached and detached as the selection changes, so
         // SelectedAudioBehaviorType follows edits made elsewhere.
         PlaylistVM.SelectedPlaylistItems.CollectionChanged += SelectedPlaylistItems_CollectionChanged;
      }

      public event Action<UndoStack>? StackChanged;

      private void Coremanager_TransportStatusChanged(ResourceAddress address, ProTransportStatus transportStatus)
      {
         // Only the one-shot layer drives IsPlaying; a status change on another layer, including
         // the background layer, leaves it as it is.
         if (address.Layer == ProLayerIndex.SoundEffects)
         {
            IsPlaying = transportStatus.IsPlaying;
         }

         // Sound effects entries are matched by the active cue's media action ID, and music
         // entries by the address slot.
         if (address.Layer == ProLayerIndex.SoundEffects || address.Layer == ProLayerIndex.Music)
         {
            // Even for a music layer event, nothing is updated unless there is an active cue and
            // an audio playlist is selected.
            if (ActiveAudioItems.Any() && ActiveAudioItem is not null && SelectedAudioPlaylist is not null)
            {
               var entry = ActiveAudioItems.FirstOrDefault(kvp =>
               {
                  var keyId = kvp.Key.MediaAction?.ID;
                  var targetId = address.Layer == ProLayerIndex.SoundEffects ? ActiveAudioItem.MediaAction?.ID : address.Slot;
                  // Two IDs match when both are null, or when both have values and those values
                  // are equal.
                  return keyId.HasValue == targetId.HasValue && (!keyId.HasValue || keyId.GetValueOrDefault() == targetId.GetValueOrDefault());
               });
               // With no match FirstOrDefault returns a default pair whose Key is null. Cues
               // outside the selected playlist keep their old flag.
               if (entry.Key is not null && SelectedAudioPlaylist.Contains(entry.Key))
               {
                  if (ActiveAudioItems.ContainsKey(entry.Key))
                  {
                     ActiveAudioItems[entry.Key] = transportStatus.IsPlaying;
                  }
                  else
                  {
                     ActiveAudioItems.Add(entry.Key, transportStatus.IsPlaying);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Detaching removed items avoids leaving handlers on cues that are no longer selected.
      /// </summary>
      private void SelectedPlaylistItems_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
      {
         e.OldItems?.OfType<MediaCue>().ForEach(m => m.PropertyChanged -= AudioMediaCuePropertyChanged);
         e.NewItems?.OfType<MediaCue>().ForEach(m => m.PropertyChanged += AudioMediaCuePropertyChanged);
      }

      private void ActiveAudioItems_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
      {
         // The dictionary follows the core's active cues; an added cue's playing flag is set by
         // the next transport status change.
         if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
         {
            // A reset carries no item lists, so the whole mirror is emptied here.
            ActiveAudioItems.Clear();
         }
         e.OldItems?.OfType<MediaCue>().ForEach(m => ActiveAudioItems.Remove(m));
         // Cues already present are skipped, so their playing flags are kept.
         e.NewItems?.OfType<MediaCue>().Where(m => !ActiveAudioItems.ContainsKey(m)).ForEach(m => ActiveAudioItems.Add(m, false));
      }

      private void AudioMediaCuePropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         // Other property changes are ignored, including the playback behavior stored on the media
         // transport.
         if (e.PropertyName == nameof(MediaCue.CompletionTarget))
         {
            OnPropertyChanged(nameof(SelectedAudioBehaviorType));
         }
      }

      /// <summary>
      /// Each pair maps a source property name to a property of this class. RaiseLinkedValues is
      /// subscribed to the manager, the app and PlaylistVM, which supply those source names.
      /// </summary>
      private void HookupLinkedProperties()
      {
         LinkProperties(nameof(_app.AudioSortType), nameof(SortType));
         LinkProperties(nameof(_app.AudioFadeInOutDuration), nameof(TransitionDuration));
         LinkProperties(nameof(_app.ShuffleEnabled), nameof(IsShuffle));
         LinkProperties(nameof(PlaylistVM.SelectedPlaylistItem), nameof(SelectedAudioBehaviorType));
         LinkProperties(nameof(_manager.ActiveAudio), nameof(ActiveAudioItem));
         LinkProperties(nameof(_manager.ActiveAudioPlaylist), nameof(ActiveAudioPlaylist));
      }

      private void OnSetAudioTypeCommand(AudioType type)
      {
         // Selected items without audio media are skipped; this change does not activate the undo
         // stack.
         PlaylistVM.SelectedPlaylistItems.ForEach(cue => { if (cue.MediaAction?.AudioMedia != null) cue.MediaAction.AudioMedia.AudioType = type; });
      }

      private void OnNewPlaylistCommand()
      {
         RenameNextItem = true;
         // The new playlist starts with an empty name and is placed inside the current group, or
         // at top level when that is null.
         _audioPlaylists.AddNewPlaylist(String.Empty, FindCurrentGroup(), FindInsertIndex());
         ActivateAudioPlaylistUndoStack();
      }

      private void OnNewGroupFolderCommand()
      {
         RenameNextItem = true;
         _audioPlaylists.AddNewGroupPlaylist(FindCurrentGroup(), FindInsertIndex());
         ActivateAudioPlaylistUndoStack();
      }

      private AudioGroupPlaylist? FindCurrentGroup()
      {
         var selectedPlaylist = PlaylistVM.SelectedPlaylists.FirstOrDefault();
         // A selected group is the group itself; otherwise the parent is used if it is a group; a
         // top-level playlist or an empty selection gives null.
         return (selectedPlaylist as AudioGroupPlaylist) ?? selectedPlaylist?.Parent as AudioGroupPlaylist;
      }

      private int FindInsertIndex()
      {
         // With no selection the new item goes at the end. Otherwise it goes right after the
         // selected playlist, at top level or inside its parent group. A selected playlist at 2
         // gives 3. Download playlists and non-group parents give -1.
         var selectedPlaylist = PlaylistVM.SelectedPlaylists.FirstOrDefault();
         if (selectedPlaylist == null) return _audioPlaylists.Count;
         if (selectedPlaylist.Type is PlaylistType.Download) return -1;
         // Top-level positions come from PlaylistVM.Playlists, while the empty-selection case uses
         // the collection's count.
         if (selectedPlaylist.Parent == null) return PlaylistVM.Playlists.IndexOf(selectedPlaylist) + 1;
         var parent = selectedPlaylist.Parent as AudioGroupPlaylist;
         // A null parent makes the sum null and gives -1. A selected playlist its parent does not
         // find gives -1 + 1 = 0.
         return parent?.IndexOf(selectedPlaylist) + 1 ?? -1;
      }

      private async Task OnAddAudioItemCommand()
      {
         var dialog = new OpenFileDialog {
            Filter = FileFilters.AudioFilter,
            Multiselect = true
         };
         // The Download check runs first so the dialog never opens for a Download playlist. A null
         // selection passes this pattern, and GetTargetPlaylist then picks the target.
         if (SelectedAudioPlaylist is not { Type: PlaylistType.Download } && dialog.ShowDialog() == true)
         {
            // The real target is resolved from the selection by the collection and may be null, in
            // which case nothing is added.
            var targetPlaylist = _audioPlaylists.GetTargetPlaylist<AudioPlaylist>(SelectedAudioPlaylist);
            // Only the add is guarded: failures are logged and swallowed, and the undo stack is
            // activated only after a successful add.
            try
            {
               if (targetPlaylist != null)
               {
                  await targetPlaylist.AddAudioFiles(dialog.FileNames, userInitiated: true);
                  ActivateAudioPlaylistUndoStack();
               }
            }
            catch (Exception ex)
            {
               Log.Error("Error Adding Files in Audio Bin :{0}", ex);
            }
         }
      }

      private void OnAddAudioStreamCommand()
      {
         var parameters = _hlsStreamWindowProvider.CreateStream(HlsStreamKind.Audio, HlsStreamDestination.AudioBin);
         // A null result from the stream window, or no target playlist, ends the command with no
         // change.
         if (parameters is not null && _audioPlaylists.GetTargetPlaylist<AudioPlaylist>(SelectedAudioPlaylist) is { } targetPlaylist)
         {
            targetPlaylist.AddAudioStream(parameters);
            ActivateAudioPlaylistUndoStack();
         }
      }

      private void OnEditAudioStreamCommand()
      {
         var mediaAction = PlaylistVM.SelectedPlaylistItem?.MediaAction;
         // Media that is not an editable stream is treated as absent, so no edit window opens.
         var audioMedia = mediaAction?.IsEditableAudioStream == true ? mediaAction.AudioMedia : null;
         if (audioMedia is not null
            && _hlsStreamWindowProvider.EditStream(audioMedia.StreamUrl, mediaAction!.Name, HlsStreamKind.Audio, HlsStreamDestination.AudioBin) is var result
            && result is not null)
         {
            // Stream settings are written to the media and the name to the media action; this does
            // not activate the undo stack.
            result.ApplyTo(audioMedia);
            mediaAction.Name = result.Name;
         }
      }

      private void OnRemoveAudioItemCommand()
      {
         // When every selected item is a stream, no prompt is shown and DeleteCues is used as
         // though it had been chosen.
         var mediaType = PlaylistVM.SelectedPlaylistItems.All(c => { var m = c.MediaAction?.AudioMedia; return m != null && m.IsStream; }) ?
            DeleteMediaOptionButtons.DeleteCues : MessageDialogService.ShowDialog(LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_message"),
            LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_info"), DeleteMediaOptionButtons.Cancel | DeleteMediaOptionButtons.MoveToTrash | DeleteMediaOptionButtons.DeleteCues, DeleteMediaOptionButtons.DeleteCues);
         // Closing the dialog without a choice (null) or choosing Cancel leaves the playlist
         // unchanged.
         if (mediaType != null && mediaType != DeleteMediaOptionButtons.Cancel && SelectedAudioPlaylist != null)
         {
            // The two flags are exclusive: DeleteCues sets only the first and MoveToTrash sets
            // only the second.
            bool deleteAssociatedAudio = mediaType == DeleteMediaOptionButtons.DeleteCues;
            bool removeFile = mediaType == DeleteMediaOptionButtons.MoveToTrash;
            // Taken before removal: selected items at 3 and 5 give 2, the item just before the
            // first removed one. A first selection at 0 gives -1, for which ElementAtOrDefault
            // returns null, so the first remaining item is used.
            var nextIndex = PlaylistVM.SelectedPlaylistItems.Min(c => SelectedAudioPlaylist.IndexOf(c)) - 1;
            SelectedAudioPlaylist.RemoveAudioItems(PlaylistVM.SelectedPlaylistItems.ToArray(), deleteAssociatedAudio, removeFile);
            var nextPlaylistItem = SelectedAudioPlaylist.ElementAtOrDefault(nextIndex) ?? SelectedAudioPlaylist.FirstOrDefault();
            // The selection is replaced so it never points at removed cues; an emptied playlist
            // ends with nothing selected.
            PlaylistVM.SelectedPlaylistItems.Clear();
            if (nextPlaylistItem != null)
            {
               PlaylistVM.SelectedPlaylistItems.Add(nextPlaylistItem);
               PlaylistVM.SelectedPlaylistItem = nextPlaylistItem;
            }

            // The undo stack is only activated for the DeleteCues choice.
            if (deleteAssociatedAudio)
            {
               ActivateAudioPlaylistUndoStack();
            }
         }
      }

      private void ActivateAudioPlaylistUndoStack()
      {
         // Listeners receive the shared collection's undo stack and decide what to do with it;
         // focus, sorting, adding and deleting all route here.
         StackChanged?.Invoke(_audioPlaylists?.UndoStack);
      }

      private void OnShowInFileExplorerCommand()
      {
         // Items with no audio media or an empty URL do nothing.
         if (!string.IsNullOrEmpty(PlaylistVM.SelectedPlaylistItem?.MediaAction?.AudioMedia?.Url))
         {
            ProcessHelper.ShowFileInExplorer(PlaylistVM.SelectedPlaylistItem.MediaAction.AudioMedia.Url);
         }
      }

      /// <summary>
      /// An async void handler has no caller to observe errors, so every exception is handled here:
      /// cancellation is ignored and other failures go to the error reporter.
      /// </summary>
      private async void DropAudioFilesCommandExecuted(AudioLibrary.DropAudioFilesCommandParameter parameter)
      {
         try
         {
            await OnDropAudioFilesCommand(parameter);
         }
         catch (OperationCanceledException)
         {
         }
         catch (Exception ex)
         {
            _errorReporter.Error(ex, "Error while importing dropped audio files");
         }
      }

      private async Task OnDropAudioFilesCommand(AudioLibrary.DropAudioFilesCommandParameter parameter)
      {
         // The target is resolved before anything is read from the drop, so a drop with no target
         // playlist imports nothing.
         var targetPlaylist = _audioPlaylists.GetTargetPlaylist<AudioPlaylist>(SelectedAudioPlaylist);
         if (targetPlaylist == null)
         {
            return;
         }

         if (parameter.RemoteFile != null)
         {
            // A remote file is imported from the download callback with the original drop index;
            // this call does not await that import.
            parameter.RemoteFile.DownloadFile(f => ImportDownloadedAudioFile(targetPlaylist, f.FullName, parameter.DropIndex));
         }
         else
         {
            // Local files are inserted at the drop position; errors propagate to
            // DropAudioFilesCommandExecuted.
            await targetPlaylist.InsertAudioFiles(parameter.Filenames.ToArray(), userInitiated: true, index: parameter.DropIndex);
         }
      }

      /// <summary>
      /// Runs from the download callback with nobody awaiting it, so it catches and reports its own
      /// errors, as the drop wrapper does.
      /// </summary>
      private async void ImportDownloadedAudioFile(AudioPlaylist targetPlaylist, string fileName, int dropIndex)
      {
         try
         {
            await targetPlaylist.InsertAudioFiles([fileName], userInitiated: true, index: dropIndex);
         }
         catch (OperationCanceledException)
         {
         }
         catch (Exception ex)
         {
            _errorReporter.Error(ex, "Error while importing a downloaded audio file");
         }
      }

      private void TriggerAudio(MediaCue mediaCue)
      {
         // A click the media behavior logic consumes does not play the cue; this applies only to
         // cues that support media behavior.
         if (MediaBehaviorIdentity.SupportsMediaBehavior(mediaCue)
             && MediaBehaviorClick.Consumes(
                _mediaBehaviorMock,
                new MediaBehaviorTarget(MediaBehaviorTargetKind.AudioItem, mediaCue.ID, mediaCue.Name)))
         {
            return;
         }

         // Validity is refreshed first so the IsValid check below reads the current state.
         mediaCue.MediaAction?.Media?.UpdateValidity();
         if ((mediaCue.MediaAction?.Media?.IsValid ?? false)
            && PlaylistVM.SelectedPlaylist is AudioPlaylist playlist
            && !_aplayTriggerAlert.Refuses(mediaCue))
         {
            // The selected playlist is passed with the cue as the playback context.
            _service.TriggerAudio(mediaCue, playlist);
         }
      }

      /// <summary>
      /// Time and Stop both clear the completion target and differ only in playback behavior. Next
      /// sets Stop playback and adds a Next target. Items without audio media still get the new
      /// completion target.
      /// </summary>
      private void OnUpdateBehaviorCommand(AudioBehaviorType behavior)
      {
         switch (behavior)
         {
            case AudioBehaviorType.Time:
               PlaylistVM.SelectedPlaylistItems.ForEach(p =>
               {
                  if (p.MediaAction?.AudioMedia != null)
                  {
                     p.MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                  }
               });

               PlaylistVM.SelectedPlaylistItems.ForEach(p => p.CompletionTarget = new NoTarget());
               break;
            case AudioBehaviorType.Stop:
               PlaylistVM.SelectedPlaylistItems.ForEach(p =>
               {
                  if (p.MediaAction?.AudioMedia != null)
                  {
                     p.MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                  }
               });

               PlaylistVM.SelectedPlaylistItems.ForEach(p => p.CompletionTarget = new NoTarget());
               break;
            case AudioBehaviorType.Next:
               PlaylistVM.SelectedPlaylistItems.ForEach(p =>
               {
                  if (p.MediaAction?.AudioMedia != null)
                  {
                     p.MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                  }
               });

               PlaylistVM.SelectedPlaylistItems.ForEach(p => p.CompletionTarget = new NextTarget());
               break;
            default:
               // Any other enum value throws, so the command never writes a partial state.
               throw new NotSupportedException("This behavior type can't be set");
         }

         // Raised once after every selected item is updated; the per-cue CompletionTarget handlers
         // may also raise it for each item.
         OnPropertyChanged(nameof(SelectedAudioBehaviorType));
      }

      /// <summary>
      /// Removes a cue from the mirror without touching the core's list.
      /// </summary>
      private void RemoveActiveAudioItem(MediaCue cue)
      {
         ActiveAudioItems.Remove(cue);
      }

      /// <summary>
      /// Pairs with AddInactiveAudioItem so a cue is not added twice.
      /// </summary>
      private bool IsNotActiveAudioItem(MediaCue cue)
      {
         return !ActiveAudioItems.ContainsKey(cue);
      }

      private void AddInactiveAudioItem(MediaCue cue)
      {
         // New entries start as not playing, as in ActiveAudioItems_CollectionChanged, until a
         // transport status event updates them.
         ActiveAudioItems.Add(cue, false);
      }
   }
}
