/*
 * View model for the audio library: it keeps playing state in step with the core manager's
 * transport events and turns toolbar and list commands into changes on the selected audio playlist
 * and its cues. Audio settings such as sort order, fade duration and shuffle are kept on the app
 * object, and other values are read from the core manager. The constructor subscribes to core
 * manager, app and PlaylistVM events, and PropertyChanged from all three goes to
 * RaiseLinkedValues, so that linked properties are re-announced. Every command that changes the
 * playlist collection ends by raising StackChanged with the collection's undo stack.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.Localization;
using Pro.ssAPI;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.UI.AudioLibrary;
using ProPresenter.UI.ViewModels;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ProPresenter.ViewModels
{
    public partial class AudioLibraryVM : LinkedNotifyPropertyChangedBase, IAudioLibraryVM
    {
        private readonly ICoreManager _manager;
        /// <summary>
        /// Triggering service created once with TriggerSource.UserAudioLibrary; every trigger from
        /// this view model goes through it.
        /// </summary>
        private readonly ITriggering _service;
        private readonly AudioPlaylistCollection _audioPlaylists;        
        private readonly IApp _app;
        private readonly IErrorReporter _errorReporter;
        private readonly IFlagService _flagService;
        private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
        /// <summary>
        /// Checked in TriggerAudio before each trigger; when it refuses a cue, nothing is
        /// triggered.
        /// </summary>
        private readonly APlay.APlayTriggerAlert _aplayTriggerAlert;

        /// <summary>
        /// Written only by the transport status handler, from audio-layer statuses.
        /// </summary>
        private bool _isPlaying;

        public AudioPlaylist ActiveAudioPlaylist => _manager.ActiveAudioPlaylist;

        public IAudioPlaylistVM PlaylistVM { get; }

        public MediaCue ActiveAudioItem => _manager.ActiveAudio;

        /// <summary>
        /// Maps an active cue to whether its transport reports playing; the transport status
        /// handler updates entries for cues in the selected playlist.
        /// </summary>
        public ObservableDictionary<MediaCue, bool> ActiveAudioItems { get; }

        /// <summary>
        /// Lists every AudioSortType value, in declaration order.
        /// </summary>
        public IEnumerable<AudioSortType> SortTypeValues
            => Enum.GetValues<AudioSortType>();

        /// <summary>
        /// Worked out from the selected item on each read: NoTarget with a StartStop transport
        /// gives PlayStopAtCueEndAudioBehavior, NextTarget gives the transition behavior, and
        /// anything else, including no selected item (a null switch input), gives NoAudioBehavior.
        /// OnUpdateBehaviorCommand writes the same pairs back, so a set followed by a get returns
        /// the chosen value.
        /// </summary>
        public AudioBehaviorType SelectedAudioBehaviorType
        {
            get
            {
                return PlaylistVM.SelectedPlaylistItem?.CompletionTarget.Type switch
                {
                    CompletionTargetType.NoTarget => PlaylistVM.SelectedPlaylistItem?.MediaAction?.AudioMedia?.Transport.PlaybackBehaviorType switch
                    {
                        PlaybackBehaviorType.StopStop => AudioBehaviorType.NoAudioBehavior,
                        PlaybackBehaviorType.StartStop => AudioBehaviorType.PlayStopAtCueEndAudioBehavior,
                        _ => AudioBehaviorType.NoAudioBehavior,
                    },
                    CompletionTargetType.NextTarget => AudioBehaviorType.PlayTransitionNextCueAtAudioCompleteBehavior,
                    _ => AudioBehaviorType.NoAudioBehavior,
                };
            }
        }

        public AudioSortType SortType
        {
            get => _app.AudioSortType;
            // Stores the sort type on the app, re-sorts the selected playlist in place, and then
            // raises StackChanged.
            set
            {
                _app.AudioSortType = value;
                SelectedAudioPlaylist?.SortAudioPlaylistItems(value);
                ActivateAudioPlaylistUndoStack();
            }
        }

        private AudioPlaylist SelectedAudioPlaylist
            => PlaylistVM.SelectedPlaylist as AudioPlaylist;

        public TimeSlice TransitionDuration
        {
            get => _app.AudioFadeInOutDuration;
            // Besides storing the duration on the app, a new TransitionParameters is built for the
            // manager that keeps the current preset (null if there is no transition yet) and
            // carries the new duration.
            set
            {
                _app.AudioFadeInOutDuration = value;
                _manager.AudioTransition =
                    new TransitionParameters(_manager.AudioTransition?.Preset, true, true) { Duration = value };
            }
        }

        public bool IsShuffle
        {
            get => _app.ShuffleEnabled;
            set => _app.ShuffleEnabled = value;
        }

        public bool IsPlaying
        {
            get
            {
                return _isPlaying;
            }

            private set
            {
                SetValue(ref _isPlaying, value);
            }
        }

        private bool _renameNextItem;

        /// <summary>
        /// Set to true just before a new playlist or group is added.
        /// </summary>
        public bool RenameNextItem
        {
            get => _renameNextItem;
            set => SetValue(ref _renameNextItem, value);
        }

        /// <summary>
        /// Created once in the constructor as an async command; the command properties built with
        /// =&gt; make a new RelayCommand on each read.
        /// </summary>
        public ICommand AddAudioItemCommand { get; }

        /// <summary>
        /// Enabled only while the HLS stream flag is on and the selected playlist is not the audio
        /// bin.
        /// </summary>
        public ICommand AddAudioStreamCommand => new RelayCommand(OnAddAudioStreamCommand,
            () => IsHlsStreamMediaEnabled && SelectedAudioPlaylist?.Type != PlaylistType.Audiobin);

        public ICommand EditAudioStreamCommand => new RelayCommand(OnEditAudioStreamCommand,
            () => PlaylistVM.SelectedPlaylistItem?.MediaAction?.IsEditableAudioStream ?? false);

        public bool IsHlsStreamMediaEnabled => _flagService.IsFlagEnabled(Flag.HlsStreamMedia);

        public ICommand NewGroupFolderCommand => new RelayCommand(OnNewGroupFolderCommand);

        public ICommand NewPlaylistCommand => new RelayCommand(OnNewPlaylistCommand);

        public ICommand<AudioType> SetAudioTypeCommand
            => new RelayCommand<AudioType>(OnSetAudioTypeCommand);

        /// <summary>
        /// Needs a selected audio playlist and at least one selected item, so
        /// OnRemoveAudioItemCommand always has a non-empty selection to take a minimum over.
        /// </summary>
        public ICommand RemoveSelectedPlaylistItemsCommand => new RelayCommand(OnRemoveAudioItemCommand,
            () => SelectedAudioPlaylist != null && PlaylistVM.SelectedPlaylistItems.Any());

        public ICommand GotFocusCommand => new RelayCommand(ActivateAudioPlaylistUndoStack);

        public ICommand ShowInFileExplorerCommand => new RelayCommand(OnShowInFileExplorerCommand);

        public ICommand<DropAudioFilesCommandParameter> DropAudioFilesCommand { get; }

        /// <summary>
        /// Only cues whose media type is Audio can be triggered.
        /// </summary>
        public ICommand<MediaCue> TriggerMediaItemCommand => new RelayCommand<MediaCue>(
            TriggerAudio,
            c => c != null && c.MediaAction?.Media.MediaType == MediaType.Audio);

        public ICommand<AudioSortType> SortAudioItemsCommand => new RelayCommand<AudioSortType>(
            a => SortType = a,
            _ => SelectedAudioPlaylist != null);

        public ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand => new RelayCommand<AudioBehaviorType>(
            OnUpdateBehaviorCommand,
            b => PlaylistVM.SelectedPlaylistItem != null);

        /// <summary>
        /// Raised with the playlist collection's undo stack after changes to the audio playlists.
        /// </summary>
        public event Action<UndoStack> StackChanged;

        public AudioLibraryVM(ICoreManager manager,
            IApp app,
            ITriggeringFactory triggeringFactory,
            IProPresenterResourceService resourceService,
            IUiDispatcher uiDispatcher,
            IErrorReporter errorReporter,
            IFlagService flagService,
            IHlsStreamWindowProvider hlsStreamWindowProvider,
            APlay.APlayTriggerAlert aplayTriggerAlert)
        {
            ActiveAudioItems = new ObservableDictionary<MediaCue, bool>();        
            _manager = manager;
            _app = app;            
            _errorReporter = errorReporter;
            _flagService = flagService;
            _hlsStreamWindowProvider = hlsStreamWindowProvider;
            _aplayTriggerAlert = aplayTriggerAlert;
            // Subscriptions are made to long-lived sources (the core manager, the app and the
            // playlist VM); this class does not unsubscribe from them.
            _service = triggeringFactory.Create(TriggerSource.UserAudioLibrary);
            _manager.TransportStatusChanged += Coremanager_TransportStatusChanged;
            _manager.ActiveAudioItems.CollectionChanged += ActiveAudioItems_CollectionChanged;
            _manager.PropertyChanged += RaiseLinkedValues;
            _audioPlaylists = DataVault.AudioPlaylistCollection;

            AddAudioItemCommand = new AsyncRelayCommand(OnAddAudioItemCommand);
            DropAudioFilesCommand = new RelayCommand<DropAudioFilesCommandParameter>(DropAudioFilesCommandExecuted);

            // The names come from nameof, which is resolved at compile time, so linking
            // PlaylistVM.SelectedPlaylistItem works even though PlaylistVM is still null at this
            // point.
            HookupLinkedProperties();

            PlaylistVM = new AudioPlaylistVM(manager, app, resourceService, uiDispatcher);
            _app.PropertyChanged += RaiseLinkedValues;
            PlaylistVM.PropertyChanged += RaiseLinkedValues;
            PlaylistVM.SelectedPlaylistItems.CollectionChanged += SelectedPlaylistItems_CollectionChanged;
        }

        #region Event Receivers
        /// <summary>
        /// Updates IsPlaying and the per-cue playing flags from transport statuses. Statuses from
        /// layers other than audio and playlist are ignored.
        /// </summary>
        private void Coremanager_TransportStatusChanged(ResourceAddress address, ProTransportStatus transportStatus)
        {
            // Only a status from the audio layer sets it; a status from another layer leaves it as
            // it is.
            if (address.Layer == ProLayerIndex.AudioIndex)
            {
                IsPlaying = transportStatus.IsPlaying;
            }

            if (address.Layer == ProLayerIndex.AudioIndex || address.Layer == ProLayerIndex.PlaylistIndex)
            {
                // An empty map, no active audio, or a selected playlist that is not an
                // AudioPlaylist means there is nothing to match.
                if (!ActiveAudioItems.Any() || ActiveAudioItem == null || SelectedAudioPlaylist == null)
                {
                    return;
                }

                // On the audio layer the match is by the active audio's action ID; on the playlist
                // layer the address slot is compared with each cue's action ID. With no match,
                // FirstOrDefault returns a default pair whose Key is null.
                var activeAudioItem = ActiveAudioItems.FirstOrDefault(kvp =>
                            (kvp.Key.MediaAction?.ID) == (address.Layer == ProLayerIndex.AudioIndex
                                ? ActiveAudioItem.MediaAction?.ID : address.Slot));

                // Only cues in the currently selected playlist are updated.
                if (activeAudioItem.Key == null || !SelectedAudioPlaylist.Contains(activeAudioItem.Key))
                {
                    return;
                }

                if (ActiveAudioItems.ContainsKey(activeAudioItem.Key))
                {
                        ActiveAudioItems[activeAudioItem.Key] = transportStatus.IsPlaying;
                        return;
                }

                ActiveAudioItems.Add(activeAudioItem.Key, transportStatus.IsPlaying);
            }
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from removed selected cues to added ones, so that
        /// only cues in the selection can trigger a refresh of SelectedAudioBehaviorType.
        /// </summary>
        private void SelectedPlaylistItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<MediaCue>().ForEach(m => m.PropertyChanged -= AudioMediaCuePropertyChanged);
            e.NewItems?.OfType<MediaCue>().ForEach(m => m.PropertyChanged += AudioMediaCuePropertyChanged);
        }

        private void AudioMediaCuePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to CompletionTarget re-raises the behavior value.
            if (e.PropertyName == nameof(Cue.CompletionTarget))
            {
                OnPropertyChanged(nameof(SelectedAudioBehaviorType));
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Each pair re-raises the second property when the first one changes on a source passed to
        /// RaiseLinkedValues.
        /// </summary>
        private void HookupLinkedProperties()
        {
            LinkProperties(nameof(IApp.AudioSortType), nameof(SortType));
            LinkProperties(nameof(IApp.AudioFadeInOutDuration), nameof(TransitionDuration));
            LinkProperties(nameof(IApp.ShuffleEnabled), nameof(IsShuffle));
            LinkProperties(nameof(PlaylistVM.SelectedPlaylistItem), nameof(SelectedAudioBehaviorType));
            LinkProperties(nameof(ICoreManager.ActiveAudio), nameof(ActiveAudioItem));
            LinkProperties(nameof(ICoreManager.ActiveAudioPlaylist), nameof(ActiveAudioPlaylist));
        }
        #endregion
        #region Event Handlers

        #region Set Audio Type Command
        /// <summary>
        /// Cues without audio media are skipped, and the rest of the selection still gets the type.
        /// </summary>
        private void OnSetAudioTypeCommand(AudioType type)
        {
            PlaylistVM.SelectedPlaylistItems.ForEach(a => 
            {
                if (a.MediaAction?.AudioMedia != null)
                {
                    a.MediaAction.AudioMedia.AudioType = type;
                }
            });
        }
        #endregion
        #region New Playlist Command
        /// <summary>
        /// RenameNextItem is set before the add, so it is already true when the new playlist enters
        /// the collection. The empty string is passed as the name.
        /// </summary>
        private void OnNewPlaylistCommand()
        {
            RenameNextItem = true;
            _audioPlaylists.AddNewPlaylist("", FindCurrentGroup(), FindInsertIndex());
            ActivateAudioPlaylistUndoStack();
        }
        
        private void OnNewGroupFolderCommand()
        {
            RenameNextItem = true;
            _audioPlaylists.AddNewGroupPlaylist(FindCurrentGroup(), FindInsertIndex());
            ActivateAudioPlaylistUndoStack();
        }

        /// <summary>
        /// Returns the first selected playlist if it is a group, otherwise its parent if that is a
        /// group, otherwise null; for example, a playlist inside group G gives G.
        /// </summary>
        private AudioGroupPlaylist FindCurrentGroup()
        {
            var selected = PlaylistVM.SelectedPlaylists.FirstOrDefault();
            return (selected as AudioGroupPlaylist) ?? (selected?.Parent as AudioGroupPlaylist);        
        }

        /// <summary>
        /// Position for a new item. With no selection it is the collection count (the end). A root
        /// playlist at index 2 gives 3, right after it, and the same happens inside a group using
        /// the group's index. The audio bin, or a parent that is not an AudioGroupPlaylist, gives
        /// -1.
        /// </summary>
        private int FindInsertIndex()
        {
            var selectedPlaylist = PlaylistVM.SelectedPlaylists.FirstOrDefault();

            if (selectedPlaylist == null)
            {
                return _audioPlaylists.Count;
            }

            if (selectedPlaylist.Type == PlaylistType.Audiobin)
            {
                return -1;
            }

            if (selectedPlaylist.Parent == null)
            {
                return PlaylistVM.Playlists.IndexOf(selectedPlaylist) + 1;
            }

            if (selectedPlaylist.Parent is AudioGroupPlaylist group)
            {
                return group.IndexOf(selectedPlaylist) + 1;
            }

            return -1;
        }
        #endregion
        #region Add Audio Items Command
        private async Task OnAddAudioItemCommand()
        {
            // The dialog is built before the audio-bin check, but it is shown only when the
            // selection is not the bin.
            var fileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Filter = FileFilters.AudioFilter,
                Multiselect = true,
            };

            if (SelectedAudioPlaylist?.Type == PlaylistType.Audiobin)
            {
                return;
            }

            if (fileDialog.ShowDialog() != true)
            {
                return;
            }

            // Files go to the playlist that GetTargetPlaylist chooses for the selection, which may
            // differ from the selected one; a null result adds nothing.
            var playlist = _audioPlaylists.GetTargetPlaylist<AudioPlaylist>(SelectedAudioPlaylist);

            try
            {
                if (playlist != null)
                {
                    await playlist.AddAudioFiles(fileDialog.FileNames);
                    ActivateAudioPlaylistUndoStack();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Error Adding Files in Audio Bin :{0}", ex);
            }            
        }
        #endregion
        #region Add Audio Stream
        private void OnAddAudioStreamCommand()
        {
            // A null result from the stream window ends the command with no change.
            var result = _hlsStreamWindowProvider.CreateStream(HlsStreamKind.AudioOnly);
            if (result == null)
            {
                return;
            }
            
            var playlist = _audioPlaylists.GetTargetPlaylist<AudioPlaylist>(SelectedAudioPlaylist);
            if (playlist == null)
            {
                return;
            }
            
            // The stream goes to the same target playlist that file adds use.
            playlist.AddAudioStream(result);
            ActivateAudioPlaylistUndoStack();
        }
        #endregion
        #region Edit Audio Stream
        private void OnEditAudioStreamCommand()
        {
            var action = PlaylistVM.SelectedPlaylistItem?.MediaAction;
            // This covers both a missing action and an action that is not an editable audio
            // stream.
            if (action is not { IsEditableAudioStream: true })
            {
                return;
            }

            var audioMedia = action.AudioMedia;
            if (audioMedia == null)
            {
                return;
            }

            var result = _hlsStreamWindowProvider.EditStream(
                audioMedia.StreamUrl, 
                action.Name, 
                HlsStreamKind.AudioOnly);

            if (result == null)
            {
                return;
            }
            
            // The edited values are applied to the existing media object and then the action is
            // renamed; no undo-stack event is raised here.
            result.ApplyTo(audioMedia);
            action.Name = result.Name;
        }
        #endregion

        #region Remove Audio Items Command
        private void OnRemoveAudioItemCommand()
        {
            // When every selected item is a stream, no dialog is shown and the answer counts as
            // YesDeleteFromDisk. Otherwise the user picks Cancel, capture-storage removal or
            // delete from disk, with delete from disk as the default.
            var userResponse = PlaylistVM.SelectedPlaylistItems.All(p => p.MediaAction?.AudioMedia?.IsStream == true)
                ? DeleteMediaOptionButtons.YesDeleteFromDisk
                : MessageDialogService.ShowDialog(LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_message"),
                    LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_info"),
                    DeleteMediaOptionButtons.Cancel | DeleteMediaOptionButtons.DeleteFromCaptureStorage | DeleteMediaOptionButtons.YesDeleteFromDisk,
                    DeleteMediaOptionButtons.YesDeleteFromDisk, null, null);

            // A null answer (dialog dismissed) or Cancel stops here, as does a selection that is
            // no longer an AudioPlaylist.
            if (userResponse == null || userResponse == DeleteMediaOptionButtons.Cancel || SelectedAudioPlaylist == null)
            {
                return;
            }

            var fromDisk = userResponse == DeleteMediaOptionButtons.YesDeleteFromDisk;
            var fromCaptureStorage = userResponse == DeleteMediaOptionButtons.DeleteFromCaptureStorage;

            // Index of the item just before the first removed one: removing items at 3 and 5 gives
            // 2. It is computed before removal, because the indexes change afterwards.
            var next = PlaylistVM.SelectedPlaylistItems.Min(c => SelectedAudioPlaylist.IndexOf(c)) - 1;

            SelectedAudioPlaylist.RemoveAudioItems(PlaylistVM.SelectedPlaylistItems.ToArray(), fromDisk, fromCaptureStorage);

            // If the first removed item was at index 0, next is -1 and ElementAtOrDefault gives
            // null, so the first remaining item is chosen; an emptied playlist leaves nothing
            // selected.
            var selectedItem = SelectedAudioPlaylist.ElementAtOrDefault(next) ?? SelectedAudioPlaylist.FirstOrDefault();
            PlaylistVM.SelectedPlaylistItems.Clear();

            if (selectedItem != null)
            {
                PlaylistVM.SelectedPlaylistItems.Add(selectedItem);
                PlaylistVM.SelectedPlaylistItem = selectedItem;
            }

            // Only removals from disk raise the undo stack; capture-storage removals do not.
            if (fromDisk)
            {
                // Saving for deleted audio.
                ActivateAudioPlaylistUndoStack();
            }
        }
        #endregion
        #region Misc Audio Library Commands
        private void ActivateAudioPlaylistUndoStack()
        {
            // If the collection is null, handlers receive null.
            StackChanged?.Invoke(_audioPlaylists?.UndoStack);
        }

        private void OnShowInFileExplorerCommand()
        {
            // Nothing happens when the selected item has no audio URL or an empty one.
            if (!string.IsNullOrEmpty(PlaylistVM.SelectedPlaylistItem?.MediaAction?.AudioMedia?.Url))
            {
                ProcessHelper.ShowFileInExplorer(PlaylistVM.SelectedPlaylistItem.MediaAction.AudioMedia.Url);
            }
        }
        #endregion
        
        /// <summary>
        /// async void entry point for the drop command: cancellation is ignored and any other
        /// failure goes to the error reporter, so nothing escapes the void method.
        /// </summary>
        private async void DropAudioFilesCommandExecuted(DropAudioFilesCommandParameter parameter)
        {
            try
            {
                await OnDropAudioFilesCommand(parameter);
            }
            catch (OperationCanceledException)
            {
                // Ignored
            }
            catch (Exception ex)
            {
                _errorReporter.Error(ex, "Error while importing dropped audio files");
            }
        }

        private async Task OnDropAudioFilesCommand(DropAudioFilesCommandParameter parameter)
        {
            // With no target playlist the drop is dropped silently.
            var targetPlaylist = _audioPlaylists.GetTargetPlaylist<AudioPlaylist>(SelectedAudioPlaylist);
            if (targetPlaylist == null)
            {
                return;
            }

            // A remote file is downloaded first, and the import runs in the download callback.
            // This method returns without awaiting it, so that path's errors are handled in
            // ImportDownloadedAudioFile.
            if (parameter.RemoteFile is not null)
            {
                parameter.RemoteFile.DownloadFile(
                    f => ImportDownloadedAudioFile(targetPlaylist, f.FullName, parameter.DropIndex));
                return;
            }

            // Local files are inserted at the drop position.
            await targetPlaylist.InsertAudioFiles(parameter.Filenames.ToArray(),
                dropIndex: parameter.DropIndex);
        }

        /// <summary>
        /// Runs as a download callback outside the awaited drop chain, so it catches its own
        /// failures: cancellation is ignored and other errors are reported.
        /// </summary>
        private async void ImportDownloadedAudioFile(AudioPlaylist targetPlaylist, string fileName, int dropIndex)
        {
            try
            {
                await targetPlaylist.InsertAudioFiles([fileName], dropIndex: dropIndex);
            }
            catch (OperationCanceledException)
            {
                // Ignored
            }
            catch (Exception ex)
            {
                _errorReporter.Error(ex, "Error while importing a downloaded audio file");
            }
        }
        #endregion
        #region Misc Toolbar Comammds
        private void TriggerAudio(MediaCue mediaCue)
        {
            // Validity is refreshed first, so that a file that was moved or removed since the last
            // check is caught before triggering.
            mediaCue.MediaAction?.Media?.UpdateValidity();
            
            if (mediaCue.MediaAction?.Media?.IsValid != true)
            {
                return;
            }

            // The cue is triggered in the context of the selected playlist, which may differ from
            // ActiveAudioPlaylist, and only when the trigger alert does not refuse it.
            if (PlaylistVM.SelectedPlaylist is AudioPlaylist playlist
                && !_aplayTriggerAlert.Refuses(mediaCue))
            {
                _service.TriggerAudio(mediaCue, playlist);
            }
        }
        #endregion

        #region Misc Toolbar Values

        /// <summary>
        /// Sets each selected cue's transport behavior and completion target: NoAudioBehavior gives
        /// StopStop and NoTarget, PlayStopAtCueEnd gives StartStop and NoTarget, and
        /// PlayTransitionNextCue gives StopStop and NextTarget. These are the pairs that
        /// SelectedAudioBehaviorType reads back.
        /// </summary>
        private void OnUpdateBehaviorCommand(AudioBehaviorType behavior)
        {
            switch (behavior)
            {
                case AudioBehaviorType.NoAudioBehavior:
                    {
                        PlaylistVM.SelectedPlaylistItems.ForEach(p => {
                            // Cues without audio media keep their transport and still get the new
                            // completion target.
                            if (p.MediaAction?.AudioMedia != null)
                            {
                                p.MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.StopStop;
                            }
                        } );
                        PlaylistVM.SelectedPlaylistItems.ForEach(p => p.CompletionTarget = new NoTarget());
                        break;
                    }
                case AudioBehaviorType.PlayStopAtCueEndAudioBehavior:
                    {
                        PlaylistVM.SelectedPlaylistItems.ForEach(p => {
                        if (p.MediaAction?.AudioMedia != null)
                        {
                            p.MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.StartStop;
                        }
                        });
                        PlaylistVM.SelectedPlaylistItems.ForEach(p => p.CompletionTarget = new NoTarget());
                        break;
                    }
       
                case AudioBehaviorType.PlayTransitionNextCueAtAudioCompleteBehavior:
                    {
                        PlaylistVM.SelectedPlaylistItems.ForEach(p => { 
                            if (p.MediaAction?.AudioMedia != null)
                            {
                                p.MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.StopStop;
                            }
                        });
                        PlaylistVM.SelectedPlaylistItems.ForEach(p => p.CompletionTarget = new NextTarget());     
                        break;
                    }
                // Any other enum value throws NotSupportedException before a property change is
                // raised.
                default:
                    throw new NotSupportedException("This behavior type can't be set");
            }            

            // Transport changes are not watched by AudioMediaCuePropertyChanged, so the behavior
            // value is raised here after the whole selection is updated.
            OnPropertyChanged(nameof(SelectedAudioBehaviorType));
        }

        #endregion
    }
}
