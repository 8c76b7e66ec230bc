/*
 * Presents the playback markers of the active media cue in the cue inspector and edits them. Each
 * marker model in the cue's marker collection is paired with an item view model. The class tracks
 * a single selected marker and a multi-selection, and copies the multi-selection into the actions
 * menu. Commands add, move, copy, cut, paste, duplicate and delete markers, placing new ones at
 * the context-menu time or the playhead. Items dropped onto the marker strip are turned into
 * actions by an ActionDropOperation, and some drops then raise a dialog event for editing the new
 * action.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Messages;
using Message = ProPresenter.DO.Messages.Message;
using Color = System.Windows.Media.Color;
using IAction = Pro.DO.Triggering.IAction;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.UI;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.ActionsMenu;
using ProPresenter.ViewModels.Props;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.CueInspector {
    /// <summary>
    /// Also acts as the IAddActionInteractor for its own ActionsMenuVM, which is created with this
    /// instance, so actions picked in that menu reach the selected markers through Execute.
    /// </summary>
    public class PlaybackMarkersVM : NotifyPropertyChangedBase, IPlaybackMarkersVM, IAddActionInteractor {
        private readonly ICoreManager                             _manager;
        private readonly IPlaybackMarkerAnalyticsEvents           _playbackMarkerAnalyticsEvents;
        private readonly IFileFilterProvider                      _fileFilterProvider;
        private readonly ICIMediaControlVM _ciMediaControlVM;
        private readonly IEntityFactory                           _entityFactory;

        private          MediaCue?                                _activeMediaCue;
        /// <summary>
        /// Keeps one PlaybackMarkerItemVM per marker of the current source collection. The source
        /// starts as null and is swapped in the ActiveMediaCue setter.
        /// </summary>
        private readonly DragDropPairedCollection<IPlaybackMarker, IPlaybackMarkerItemVM> _playbackMarkers;
        private          IPlaybackMarkerItemVM?                   _selectedMarker;
        /// <summary>
        /// Time at which the marker context menu was opened. While it is non-null it takes
        /// precedence over the playhead in SelectedTimestamp.
        /// </summary>
        private          TimeSlice?                               _contextMenuPosition;
        private readonly ActionDropOperation                      _dropOperation;

        #region Concrete properties

        public MediaCue? ActiveMediaCue {
            get => _activeMediaCue;
            set => SetValue(nameof(ActiveMediaCue), ref _activeMediaCue, value, (o, n) => {
                // Rebinds the item collection to the new cue's markers, or to null when there is
                // no cue or no media action.
                _playbackMarkers.ChangeSource(n?.MediaAction?.PlaybackMarkers);
            });
        }

        public INotifyEnumerableChanged<IPlaybackMarkerItemVM>   PlaybackMarkers => _playbackMarkers;

        public IPlaybackMarkerItemVM? SelectedPlaybackMarker {
            get => _selectedMarker;
            set => SetValue(nameof(SelectedPlaybackMarker), ref _selectedMarker, value, (o, n) => {
                // Hands the marker model, not its item view model, to the actions menu.
                // MarkerColor and MarkerName are then raised because both getters read this
                // property.
                ActionsMenuVM.SelectedItem = n?.Marker;

                OnPropertyChanged(nameof(MarkerColor));
                OnPropertyChanged(nameof(MarkerName));
            });
        }

        /// <summary>
        /// Multi-selection, kept apart from SelectedPlaybackMarker. The edit commands and Execute
        /// work on this collection, and every change to it is mirrored into
        /// ActionsMenuVM.SelectedItems by the constructor's handler.
        /// </summary>
        public ObservableCollection<IPlaybackMarkerItemVM> SelectedPlaybackMarkers { get; } = [];
        #endregion

        public IActionsMenuVM ActionsMenuVM { get; }

        #region Changeable child properties
        /// <summary>
        /// Reads from the single selected marker but writes to every marker in the multi-selection.
        /// With no single selection the getter returns default(Color).
        /// </summary>
        public Color MarkerColor {
            get => SelectedPlaybackMarker?.Color ?? default;
            set {
                SelectedPlaybackMarkers.ForEach(m => { m.Color = value; });

                OnPropertyChanged(nameof(MarkerColor));
            }
        }

        /// <summary>
        /// Like MarkerColor, this reads the single selected marker and writes every multi-selected
        /// marker. It yields an empty string when nothing is selected.
        /// </summary>
        public string MarkerName {
            get => SelectedPlaybackMarker?.Name ?? string.Empty;
            set {
                SelectedPlaybackMarkers.ForEach(m => { m.Name = value; });

                OnPropertyChanged(nameof(MarkerName));
            }
        }
        #endregion

        /// <summary>
        /// For example, if the context menu was opened at 12s while the playhead sits at 3s, new or
        /// pasted markers use 12s. If no context position is set, they use 3s.
        /// </summary>
        private TimeSlice SelectedTimestamp => _contextMenuPosition ?? _ciMediaControlVM.CurrentTime;

        #region View window
        public FrameworkElement? ContextMenuTarget { get; set; }

        public event Action<FrameworkElement?, IAction, IActionRepository?, IEnumerable<IActionRepository>>? ShowActionDialog;
        public event Action<FrameworkElement?>? UpdateDialogPlacement;
        #endregion

        #region Commands

        /// <summary>
        /// Each read of these command properties builds a fresh RelayCommand. Adding is enabled
        /// only when the active cue reports support for playback markers.
        /// </summary>
        public ICommand AddMarkerCommand
            => new RelayCommand(
                AddMarkerExecute,
                () => _activeMediaCue?.SupportsPlaybackMarkers ?? false
            );

        public ICommand MoveToPlayheadCommand
            => new RelayCommand(MoveToPlayheadExecute);

        public ICommand CopyCommand
            => new RelayCommand(
                CopyExecute,
                () => SelectedPlaybackMarkers.Any()
            );

        public ICommand CutCommand
            => new RelayCommand(
                CutExecute,
                () => SelectedPlaybackMarkers.Any()
            );

        public ICommand PasteCommand
            => new RelayCommand(
                PasteExecute,
                () => ClipboardManagerHelper.CanPasteIntoCollection<IPlaybackMarker>()
            );

        public ICommand DuplicateCommand
            => new RelayCommand(
                DuplicateExecute,
                () => SelectedPlaybackMarkers.Any()
            );

        public ICommand DeleteCommand
            => new RelayCommand(
                DeleteExecute,
                () => SelectedPlaybackMarkers.Any()
            );

        public ICommand<IPlaybackMarkerItemVM> SelectMarkerCommand
            => new RelayCommand<IPlaybackMarkerItemVM>(
                SelectMarkerExecute, m => m is not null
            );

        public ICommand<IPlaybackMarkerItemVM> MovePlayheadToMarkerCommand
            => new RelayCommand<IPlaybackMarkerItemVM>(
                MovePlayheadToMarkerExecute, m => m is not null
            );

        /// <summary>
        /// Records where the context menu was opened. Passing null makes SelectedTimestamp fall
        /// back to the playhead.
        /// </summary>
        public ICommand<TimeSlice?> SetContextMenuPositionCommand
            => new RelayCommand<TimeSlice?>(
                t => _contextMenuPosition = t
            );

        public ICommand<PlaybackMarkerDropParameter> DropActionCommand
            => new RelayCommand<PlaybackMarkerDropParameter>(DropActionExecute);

        public ICommand<FrameworkElement?> UpdateDialogPlacementCommand
            => new RelayCommand<FrameworkElement?>(UpdateDialogPlacementExecute);
        #endregion
        public PlaybackMarkersVM(
            ICIMediaControlVM ciMediaControlVM,
            ICoreManager manager,

            IPlaybackMarkerAnalyticsEvents playbackMarkerAnalyticsEvents,
            IApp app,
            IActionsMenuVMFactory actionsMenuVMFactory,
            IImportProcessFactory importProcessFactory,
            IMediaFactory mediaFactory,
            IEntityFactory entityFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFileFilterProvider fileFilterProvider,
            IFlagService flagService,
            IHlsStreamWindowProvider hlsStreamWindowProvider
        ) {
            _manager                       = manager;
            _ciMediaControlVM              = ciMediaControlVM;
            _playbackMarkerAnalyticsEvents = playbackMarkerAnalyticsEvents;
            _fileFilterProvider            = fileFilterProvider;
            _entityFactory                 = entityFactory;
            // Item view models are built from each marker and disposed when removed. The disposal
            // callback casts back to PlaybackMarkerItemVM, so only items made by this factory may
            // enter the collection.
            _playbackMarkers               = new(null, m => { return new PlaybackMarkerItemVM(m); }, t => { ((PlaybackMarkerItemVM)t).Dispose(); });

            ActionsMenuVM = actionsMenuVMFactory.Create(this);
            // Re-raises the menu's dialog request with ContextMenuTarget as the placement element.
            ActionsMenuVM.ShowActionDialog += (a, i, c) => {
                ShowActionDialog?.Invoke(ContextMenuTarget, a, i, c);
            };

            // Resynchronises the whole actions-menu selection on any change, clearing it and
            // re-adding all selected marker models, rather than applying the individual change.
            SelectedPlaybackMarkers.CollectionChanged += (s, e) => {
                ActionsMenuVM.SelectedItems.Clear();
                ActionsMenuVM.SelectedItems.AddRange(SelectedPlaybackMarkers.Select(t => t.Marker).ToArray());
            };

            // The lambda reads the playhead each time the provider invokes it, so drop handlers
            // see the current time at drop rather than at construction.
            var markerActionRepositoryProvider = new PlaybackMarkerActionRepositoryProvider(() => {
                return _ciMediaControlVM.CurrentTime;
            });

            // The media, playlist and generic action handlers all share the same marker repository
            // provider.
            _dropOperation = new ActionDropOperation(
                new MediaActionHandler(markerActionRepositoryProvider, null),
                new PlaylistActionHandler(markerActionRepositoryProvider),
                new ActionHandler(markerActionRepositoryProvider),
                app,
                importProcessFactory,
                mediaFactory,
                transitionDescriptions,
                fileFilterProvider,
                flagService,
                hlsStreamWindowProvider
            );
        }

        #region Command execution
        private void AddMarkerExecute()
        {
            var markers = ActiveMediaCue?.MediaAction?.PlaybackMarkers;
            if (markers is null) return;

            var timestamp = SelectedTimestamp;

            _playbackMarkerAnalyticsEvents.Create(PlaybackMarkerCreateLocation.Inspector);
            // The insert index is the number of markers strictly earlier than the new time. With
            // markers at 2s, 5s and 9s and a time of 5s, the index is 1, so the new marker goes
            // before the existing 5s marker.
            markers.InsertMarker(new PlaybackMarker {
                Timestamp = timestamp
            }, markers.Count(m => m.Timestamp < timestamp), true);
        }

        private void MoveToPlayheadExecute()
        {
            if (SelectedPlaybackMarker is not null) {
                // Brackets the timestamp change with the item's start and stop drag commands, so
                // the move follows the same path as a drag. Either command may be null and is then
                // skipped.
                SelectedPlaybackMarker.StartDragCommand?.Invoke();
                SelectedPlaybackMarker.Timestamp = _ciMediaControlVM.CurrentTime;
                SelectedPlaybackMarker.StopDragCommand?.Invoke();
            }
        }

        private void CopyExecute()
        {
            // Orders the copied markers by their position in the displayed list, not by selection
            // order. Selecting the third marker and then the first copies them as first, third.
            var markers = SelectedPlaybackMarkers.Select(t => t.Marker).ToArray()
                .OrderBy(s => PlaybackMarkers.Select(t => t.Marker).IndexOf(s));

            // With an empty selection the clipboard is left untouched.
            if (markers.Any()) {
                ClipboardManagerHelper.CopyFromCollection<IPlaybackMarker>(markers);
            }
        }

        private void CutExecute()
        {
            // The copy must run before the delete, because the delete clears the selection that
            // the copy reads.
            CopyExecute();
            DeleteExecute();
        }

        private void PasteExecute()
        {
            var markers = ActiveMediaCue?.MediaAction?.PlaybackMarkers;
            if (markers is null) return;

            // One undo commit groups the paste with the later timestamp shifts, so a single undo
            // reverts both. No commit is made when UndoStack is null.
            markers.UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.IncrementMediaEditCount));
            // Pasted markers are inserted at index 0 and then retimed below.
            var pastedMarkers = ClipboardManagerHelper.PasteIntoCollection<PlaybackMarkerCollection, IPlaybackMarker>(markers, 0);

            // Calculate the timestamp that the first pasted marker should have
            TimeSlice insertTimestamp = SelectedTimestamp;
            TimeSlice timestampOfFirstCopiedMarker = pastedMarkers.Min(m => m.Timestamp);

            TimeSlice maximumMarkerTime = _ciMediaControlVM.Duration;
            pastedMarkers.ForEach(m => {
                // Shifts the block so its earliest marker lands on the insert time while the gaps
                // are kept, and caps each time at the media duration. Markers copied at 10s and
                // 13s and pasted at 4s become 4s and 7s; with a 6s duration the second is capped
                // to 6s.
                m.Timestamp = MathHelper.Min(maximumMarkerTime, m.Timestamp - timestampOfFirstCopiedMarker + insertTimestamp);
            });

            markers.UndoStack?.EndCommit();

            // Selects the pasted markers through their item view models. This relies on the paired
            // collection having already created items for them.
            SelectedPlaybackMarkers.Clear();
            SelectedPlaybackMarkers.AddRange(PlaybackMarkers.Where(t => pastedMarkers.Contains(t.Marker)));
        }

        private void DuplicateExecute()
        {
            var markers = ActiveMediaCue?.MediaAction?.PlaybackMarkers;
            // Requires both a multi-selection and a single selected marker, besides an active
            // marker collection.
            if (!SelectedPlaybackMarkers.Any() || SelectedPlaybackMarker is null || markers is null) return;

            markers.UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.IncrementMediaEditCount));
            // The clones are collected into an array before insertion. Each clone goes to index 0
            // and then gets SelectedTimestamp, so all duplicates share one time.
            foreach (var marker in SelectedPlaybackMarkers.Select(t => t.Marker.Clone()).ToArray()) {
                markers.InsertMarker(marker, 0);
                marker.Timestamp = SelectedTimestamp;
            }
            markers.UndoStack?.EndCommit();
        }

        private void DeleteExecute()
        {
            // Snapshots the models before the selection is cleared. When no cue or media action
            // exists nothing is removed, but the selection is still cleared.
            ActiveMediaCue?.MediaAction?.PlaybackMarkers.RemoveMarkers(SelectedPlaybackMarkers.Select(t => t.Marker).ToArray());
            SelectedPlaybackMarkers.Clear();
        }

        /// <summary>
        /// Gives each selected marker its own clone of the action. It returns the last clone for
        /// the caller to edit, null when nothing is selected, and a null action as it came.
        /// </summary>
        public IAction? Execute(IAction action)
        {
            if (action is null) {
                return action;
            }

            IAction? actionToEdit = null;
            SelectedPlaybackMarkers.ForEach(t => {
                var clonedAction = action.Clone();
                t.Marker.AddAction(clonedAction, false);
                actionToEdit = clonedAction;
            });

            return actionToEdit;
        }

        private void SelectMarkerExecute(IPlaybackMarkerItemVM markerItemVM)
        {
            SelectedPlaybackMarkers.Clear();
            SelectedPlaybackMarkers.Add(markerItemVM);
            // The multi-selection is replaced first, then the single selection is set, so the
            // actions menu and the Marker properties end up on this item.
            SelectedPlaybackMarker = markerItemVM;
        }

        private void MovePlayheadToMarkerExecute(IPlaybackMarkerItemVM markerItemVM)
        {
            if (markerItemVM is null) return;
            // Seeks the media control to the marker's time through its jump command.
            _ciMediaControlVM.JumpToCommand.Invoke(markerItemVM.Timestamp);
        }

        private void DropActionExecute(PlaybackMarkerDropParameter parameter)
        {
            // A missing cue or parameter throws. A cue without a media action returns quietly
            // through the following check.
            _activeMediaCue.ThrowWhenNull();
            parameter.ThrowWhenNull();

            var markers = ActiveMediaCue?.MediaAction?.PlaybackMarkers;
            if (markers is null) return;

            bool before = parameter!.DropBefore;
            bool outside = parameter.DropOutside;

            IPlaybackMarker? target = null;
            if (parameter.Target?.DataContext is IPlaybackMarkerItemVM itemVM) {
                target = itemVM.Marker;
            }
            // Without a marker under the drop point, an outside drop is treated as an inside one.
            if (target is null) {
                outside = false;
            }

            // The repository for a later dialog defaults to the target marker. Branches that pass
            // targetRepo out replace it with the repository the drop operation chose.
            var targetRepo = (IActionRepository?)target;
            IAction? dialogHostAction = null;
            // Branches are tested in order, and the first type that matches every dropped item
            // decides. Only the branches that assign dialogHostAction can lead to a dialog.
            if (parameter.DroppedItems.AllOf<MediaCue>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<MediaCue>(), markers, target, before, outside);
            }
            else if (parameter.DroppedItems.AllOf<ClearType>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<ClearType>().Select(c => c.ToAction()), markers, target, before, outside);
            }
            else if (parameter.DroppedItems.AllOf<ActionType>()) {
                // Each dropped action type becomes a newly constructed action with a null second
                // argument.
                dialogHostAction = _dropOperation.Execute(parameter.DroppedItems.Cast<ActionType>().Select(a => ActionFactory.ConstructAction(a, null)), markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<MediaType>()) {
                (dialogHostAction, targetRepo) = _dropOperation.Execute(parameter.DroppedItems.Cast<MediaType>().FirstOrDefault(), markers, target, before, outside);
            }
            else if(parameter.DroppedItems.AllOf<FileInfo>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<FileInfo>(), markers, target, before, outside);
            }
            else if(parameter.DroppedItems.AllOf<IPlaylist<MediaCue>>()) {
                dialogHostAction = _dropOperation.Execute(parameter.DroppedItems.Cast<IPlaylist<MediaCue>>(), markers, target, before, outside, out _);
            }
            else if(parameter.DroppedItems.AllOf<ScreenArrangementBase>()) {
                // There is a slim chance the cue drop for the SlideCues in the stage layouts has not yet loaded, so just double check all of the stagelayout actions to make
                // sure they have all the SlideCue layouts properly assigned before we move forward with the action.
                var stageLayoutActions = parameter.DroppedItems.Cast<ScreenArrangementBase>().Select(s => s.ToAction()).OfType<StageAction>().ToArray();

                // Only assignments that already carry a layout are rewritten. Each gets the
                // identifier of the layout that the output configuration maps to its screen ID, if
                // the screen is mapped.
                foreach (var assignment in stageLayoutActions.SelectMany(a => a.ScreenAssignments ?? Enumerable.Empty<StageScreenAssignment>()).Where(a => a.Layout is not null)) {
                    var foundCue = _manager.OutputConfiguration.StageScreenLayoutMap.FirstOrDefault(kp => kp.Key.ID == assignment.Screen.ID);
                    // When no screen matches, FirstOrDefault returns the default pair, whose Value
                    // is null, so that assignment keeps its layout.
                    if (foundCue.Value is null) continue;
                    assignment.Layout = new Identifier(foundCue.Value.ID, foundCue.Value.Name);
                }

                dialogHostAction = _dropOperation.Execute(stageLayoutActions, markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<ITimerVM>()) {
                // Each dropped timer becomes a TimerAction that refers to it by ID only.
                dialogHostAction = _dropOperation.Execute(parameter.DroppedItems.Cast<ITimerVM>().Select(t => new TimerAction(t.ID)), markers, target, before, outside, out targetRepo);
            }
            else if(parameter.DroppedItems.AllOf<Message>()) {
                dialogHostAction = _dropOperation.Execute(parameter.DroppedItems.Cast<Message>().Select(m => m.ToAction()).NotNull(), markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IPropCue>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<IPropCue>().Select(s => s.ToAction()), markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IMacroItemVM>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<IMacroItemVM>().Select(vm => vm.Macro.ToAction()).NotNull(), markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<ActionBase>()) {
                // The dropped actions are passed through CloneItems before being handed on, rather
                // than being passed as they are.
                _dropOperation.Execute(parameter.DroppedItems.Cast<IAction>().CloneItems(), markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IClearGroupItemVM>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<IClearGroupItemVM>().Select(vm => vm.Item.ToAction()!).NotNull(), markers, target, before, outside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IPropCueVMInternal>()) {
                _dropOperation.Execute(parameter.DroppedItems.Cast<IPropCueVMInternal>().Select(vm => vm.Source.ToAction()), markers, target, before, outside, out targetRepo);
            }

            // A dialog opens only when a branch produced an action and that action allows a dialog
            // for these dropped items.
            if (dialogHostAction is not null && dialogHostAction.CanShowDialogOnDrop(parameter.DroppedItems)) {
                OnShowDialog(parameter.Target, dialogHostAction, targetRepo);
            }
        }

        private void OnShowDialog(FrameworkElement? placement, IAction action, IActionRepository? target)
        {
            // The selected marker models are passed as the repository list, so the dialog can work
            // across every selected marker.
            ShowActionDialog?.Invoke(placement, action, target, SelectedPlaybackMarkers.Select(m => m.Marker));
        }

        private void UpdateDialogPlacementExecute(FrameworkElement? placement)
        {
            UpdateDialogPlacement?.Invoke(placement);
        }
        #endregion
    }
}
