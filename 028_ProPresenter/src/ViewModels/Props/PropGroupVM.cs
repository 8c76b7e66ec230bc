/*
 * Wraps one prop group for the UI. Each cue in the group is paired with a cue view model, and a
 * filtered view of those view models follows the filter text and cue names. Selection-based
 * commands (clipboard, delete, copy or move to another group, auto-clear, transitions) act on the
 * group or the clipboard helper. Trigger commands go to the triggering service, and dropped media
 * becomes a full-slide fill on a new or targeted cue. SelectedCues is the shared selection: its
 * handler keeps each view model's IsSelected in step, and any change to the group's cues empties
 * it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.UI;
using ProPresenter.UI.Props;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.Transitions;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Transitions;

namespace ProPresenter.ViewModels.Props
{
    public class PropGroupVM : LinkedNotifyPropertyChangedBase, IPropGroupVMInternal
    {
        private readonly IPropPrompts _propPrompts;
        private readonly IPropGroup _propGroup;

        private IPropCueVM? _selectedCue;
        private string _filterText;

        /// <summary>
        /// Holds one view model per cue in the group, built by the factory. It is the unfiltered
        /// list that indexes and lookups by Source use.
        /// </summary>
        private readonly DragDropPairedCollection<IPropCue, IPropCueVM> _props;
        /// <summary>
        /// Exposed as PropCues. It holds only the view models that FilterCues accepts.
        /// </summary>
        private readonly FilteredObservableCollection<IPropCueVM> _filteredProps;
        private readonly ITriggering _triggerService;
        private readonly IMediaProvider _mediaProvider;
        private readonly IProPresenterDOFactoryProvider _factoryProvider;

        /// <summary>
        /// Set to true by the add command just before the group creates the new cue, so observers
        /// can react to that cue.
        /// </summary>
        private bool _renameNextItem;

        /// <summary>
        /// Raised from the group's CollectionChanged handler, once for each added cue whose view
        /// model is found in _props.
        /// </summary>
        public event Action<IPropCueVM> NewItemAdded;

        public string Name
        {
            get => _propGroup.Name;
            set
            {
                // An unchanged name returns at once, with no prompt and no notification.
                if (_propGroup.Name == value)
                {
                    return;
                }
                // A blank or whitespace name is rejected with a prompt and not stored. The change
                // notification below still fires, so a bound editor reads back the kept name.
                if (string.IsNullOrWhiteSpace(value))
                {
                    _propPrompts.AlertEmptyGroupName();
                }
                else
                {
                    _propGroup.Name = value;
                }
                OnPropertyChanged();
            }
        }

        public bool SingleMode
        {
            get => _propGroup.SingleMode;
            set => _propGroup.SingleMode = value;
        }

        public string FilterText
        {
            get => _filterText;
            // The Refresh callback re-runs FilterCues over every cue whenever the text changes.
            set => SetValue(nameof(FilterText), ref  _filterText, value, _filteredProps.Refresh);
        }

        /// <summary>
        /// Also raised on every selection change. Note that a whitespace-only filter counts here as
        /// non-empty, even though FilterCues treats it as no filter.
        /// </summary>
        public bool IsReadyToEdit => !string.IsNullOrEmpty(FilterText) || _props.Any();

        public IPropGroupCollectionVM Parent { get; }

        public IPropCueVM? SelectedCue
        {
            get => _selectedCue;
            set => SetValue(nameof(SelectedCue), ref _selectedCue, value);
        }

        public bool RenameNextItem
        {
            get => _renameNextItem;
            set => SetValue(nameof(RenameNextItem), ref _renameNextItem, value);
        }

        public ObservableCollection<IPropCueVM> SelectedCues { get; } = new();

        public ObservableCollection<IPropCueVM> ActiveCues { get; } = new();

        public INotifyEnumerableChanged<IPropCueVM> PropCues => _filteredProps;

        public IDragDropNotifyEnumerableChanged<IPropCueVM> DragDropSource => _props;

        /// <summary>
        /// Each get builds a new RelayCommand instance.
        /// </summary>
        public ICommand AddPropCommand => new RelayCommand(OnAddPropCommand);
        public ICommand<IPropCueVM?> RemovePropCommand => new RelayCommand<IPropCueVM?>(OnRemovePropCommaneExecuted);
        /// <summary>
        /// Passes no state, so DoTriggerAction chooses Show or Clear from whether the cue is
        /// already active.
        /// </summary>
        public ICommand<IPropCueVM?> TogglePropCommand => new RelayCommand<IPropCueVM?>((cueVM) => DoTriggerAction(cueVM, _triggerService.ToggleProp));
        /// <summary>
        /// Forces Show, so the cue is triggered even if it is already active.
        /// </summary>
        public ICommand<IPropCueVM?> TriggerPropCommand => new RelayCommand<IPropCueVM?>((cueVM) => DoTriggerAction(cueVM, (i, _) => _triggerService.TriggerProp(i), PropsState.Show));
        public ICommand<IPropCueVM?> ClearPropCommand => new RelayCommand<IPropCueVM?>((cueVM) => DoTriggerAction(cueVM, (i, _) => _triggerService.ClearProp(i), PropsState.Clear));
        public ICommand ToggleSingleModeCommand => new RelayCommand(() => SingleMode = !SingleMode);
        public ICommand<IPropCueVM?> EditPropsCommand => new RelayCommand<IPropCueVM?>(OnEditPropsCommandExecuted);

        public IPropGroup Source => _propGroup;

        /// <summary>
        /// Copy, cut, duplicate, delete and transition can execute only while SelectedCues is not
        /// empty.
        /// </summary>
        public ICommand CopyCommand =>
            new RelayCommand(OnCopyCommand, () => SelectedCues.Any());

        public ICommand CutCommand =>
            new RelayCommand(OnCutCommand, () => SelectedCues.Any());

        public ICommand PasteCommand =>
            new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<IPropCue>());

        public ICommand DuplicateCommand =>
            new RelayCommand(OnDuplicateMacroCommand, () => SelectedCues.Any());

        public ICommand DeleteCommand =>
            new RelayCommand(OnDeleteCommand, () => SelectedCues.Any());

        public ICommand<UIElement> TransitionCommand =>
            new RelayCommand<UIElement>(OnTransitionCommandExecuted, e => e != null && SelectedCues.Any());

        public ICommand<IPropGroupVM> AddPropToGroupCommand => new RelayCommand<IPropGroupVM>(OnAddPropToGroupCommand);
        public ICommand<IPropGroupVM> MoveToGroupCommand => new RelayCommand<IPropGroupVM>(OnMoveToGroupCommand);

        /// <summary>
        /// Only items that implement IPropCueVMInternal are added; any other items are dropped
        /// silently.
        /// </summary>
        public ICommand<IEnumerable<IPropCueVM>> AddPropsCommand =>
            new RelayCommand<IEnumerable<IPropCueVM>>(items => _propGroup.AddProps(items.OfType<IPropCueVMInternal>().Select(i => i.Source)));

        public ICommand<IEnumerable<IPropCueVM>> RemovePropsCommand =>
            new RelayCommand<IEnumerable<IPropCueVM>>(items => _propGroup.RemoveProps(items.OfType<IPropCueVMInternal>().Select(i => i.Source), true));

        public ICommand<double> SetAutoClearCommand => new RelayCommand<double>(OnSetAutoClearCommandExecute);

        public ICommand PopupAutoClearCustomCommand => new RelayCommand(OnPopupAutoClearCustomCommandExecute);

        public ICommand<PropsDropParameter> DropActionCommand => new RelayCommand<PropsDropParameter>(OnDropActionCommand);

        public PropGroupVM(
            IPropGroupCollectionFactoryVM propGroupCollectionFactoryVM,
            IPropGroupCollectionVM propGroupCollectionVM,
            IPropGroup propGroup,
            IPropPrompts propPrompts,
            ITriggering triggerService,
            IMediaProvider mediaProvider,
            IProPresenterDOFactoryProvider factoryProvider,
            IUiDispatcher uiDispatcher)
        {
            _filterText = string.Empty;
            _propPrompts = propPrompts;
            _propGroup = propGroup;

            Parent = propGroupCollectionVM;
            // The factory gets this group as the owner of each new cue view model.
            _props = new DragDropPairedCollection<IPropCue, IPropCueVM>(_propGroup, cue => propGroupCollectionFactoryVM.CreatePropCueVM(cue, this));
            // Given the Name property so the filtered view can update when a cue is renamed, not
            // only when the filter text changes.
            _filteredProps = new UpdatingFilteredObservableCollection<IPropCueVM>(_props, FilterCues, uiDispatcher, [nameof(IPropCue.Name)]);
            _triggerService = triggerService;
            _mediaProvider = mediaProvider;
            _factoryProvider = factoryProvider;

            // Group property changes reach this view model through RaiseLinkedValues. The
            // FilterText link makes a filter change also raise IsReadyToEdit.
            LinkProperties(nameof(Name), nameof(Name));
            LinkProperties(nameof(SingleMode), nameof(SingleMode));
            LinkProperties(nameof(FilterText), nameof(IsReadyToEdit));

            _propGroup.PropertyChanged += RaiseLinkedValues;
            // Any add, remove or move in the group empties the selection. Each new cue is then
            // matched to its view model in _props by Source equality; if no match is found yet,
            // NotNull drops it and no event fires for that cue.
            _propGroup.CollectionChanged += (sender, args) =>
                                            {
                                                SelectedCues.Clear();
                                                if (args.NewItems?.Count > 0)
                                                {
                                                    args.NewItems.Cast<IPropCue>()
                                                        .Select(a => _props.OfType<IPropCueVMInternal>().FirstOrDefault(b => b.Source.Equals(a)))
                                                        .NotNull()
                                                        .ForEach(item => NewItemAdded?.Invoke(item));
                                                }
                                            };

            // Clears IsSelected on every view model, then sets it for each selected one, so the
            // flags always match SelectedCues. For example, removing B from [A, B] clears both
            // flags and then sets A's again.
            SelectedCues.CollectionChanged += (sender, args) =>
                                              {
                                                  _props.Where(m => m.IsSelected)
                                                        .ForEach(m => m.IsSelected = false);

                                                  SelectedCues.Where(m => !m.IsSelected)
                                                              .ForEach(m => m.IsSelected = true);

                                                  OnPropertyChanged(nameof(IsReadyToEdit));
                                              };
        }

        private void OnAddPropCommand()
        {
            // Set before AddProp, so the flag is already true when the group's CollectionChanged
            // handler raises NewItemAdded for the new cue.
            RenameNextItem = true;
            _propGroup.AddProp();
        }
        private void OnDropActionCommand(PropsDropParameter parameter)
        {
            // Each branch needs every dropped item to be of one type. A mixed drop adds nothing
            // and only redraws the target.
            if (parameter.DroppedItems.AllOf<MediaCue>())
            {
                var cues = parameter.DroppedItems
                                    .Cast<MediaCue>()
                                    .ToArray();
                
                // Device-local cues are reloaded from their file paths, and settings taken from
                // those cues are applied to each loaded media. Cues that are not local give a
                // clone of their media, so the source cue keeps its own.
                var local = cues.Where(cue => cue.IsDeviceLocal).ToArray();
                
                if (local.Length != 0)
                {
                    var settings = ShellMemberSettings.From(local);
                    
                    _mediaProvider.GetMedia(
                        local.Where(cue => cue.Path.IsValid)
                             .Select(cue => cue.Path.FullPath ?? string.Empty),
                        (m, file) =>
                        {
                            settings?.ApplyTo(m, file);
                            DropMedia(m, parameter);
                        });
                }
                
                cues.Where(cue => !cue.IsDeviceLocal)
                    .Select(c => c.MediaAction?.Media)
                    .NotNull()
                    .ForEach(m => DropMedia(m.Clone(), parameter));
            }
            else if (parameter.DroppedItems.AllOf<FileInfo>())
            {
                // Dropped files are loaded by full path, and each loaded media is placed through
                // DropMedia.
                _mediaProvider.GetMedia(parameter.DroppedItems.Cast<FileInfo>().Select(i => i.FullName), m => DropMedia(m, parameter));
            }

            (parameter.Target as UIElement)?.InvalidateVisual();
        }

        private void DropMedia(MediaBase media, PropsDropParameter parameters)
        {
            // Dropping onto a cue's row reuses that cue. Dropping outside, or onto anything that
            // is not a cue, adds a new prop.
            var cue = !parameters.DropOutside
                          ? (parameters.Target?.DataContext as IPropCueVMInternal)?.Source
                          : null;

            if (cue == null)
            {
                cue = _propGroup.AddProp();
                // The clamp keeps the index inside the group. For example, with 5 cues after the
                // add, a DropIndex of 7 becomes 4, the last position.
                _propGroup.MoveTo(cue.ToEnumerable(), parameters.DropIndex.Clamp(0, _propGroup.Count - 1));
            }

            // A cue without a slide action gets no media.
            if (cue?.SlideAction == null)
            {
                return;
            }

            // A drop outside any cue uses a fixed 1920×1080 size; otherwise the slide keeps its
            // current size.
            var playgroundSize = parameters.DropOutside ? new Vector2<double>(1920, 1080) : cue.SlideAction.Slide.Size;

            cue.SlideAction.Slide.ChangeSize(playgroundSize);

            // The rectangle covers the whole slide from the origin and is filled with the media.
            // It is added to the slide only when that slide is a CustomSlide.
            var shape = new RectangleShape(_factoryProvider);
            shape.Size = playgroundSize;
            var backgroundShape = shape;
            if (cue.SlideAction.Slide is CustomSlide playgroundSlide)
            {
                playgroundSlide.AddElement(backgroundShape, false, true);
            }
            // The as cast gives the fill a null Media when the dropped media is not VisualMedia.
            backgroundShape.Fill = new MediaFill(_factoryProvider.MediaFactory) { Media = media as VisualMedia };
            backgroundShape.Position = Vector2<double>.Zero;
        }

        private void OnPopupAutoClearCustomCommandExecute()
        {
            // The prompt starts from the focused cue's duration, else the first selected cue's,
            // else 0. A null result means the dialog was cancelled.
            var customTime = _propPrompts.ShowDialogAutoClearCustomTimePrompt((SelectedCue ?? SelectedCues.FirstOrDefault())?.AutoClearDuration ?? 0);
            if (customTime == null)
            {
                return;
            }

            // Negative values are ignored. The focused cue gets the exact value, while selected
            // cues get it rounded to one decimal away from zero, so 2.25 becomes 2.3. A focused
            // cue that is also selected ends up with the rounded value.
            if (customTime >= 0)
            {
                if (SelectedCue != null)
                {
                    SelectedCue.AutoClearDuration = customTime.Value;
                }

                SelectedCues.ForEach(m =>
                                     {
                                         m.AutoClearDuration = Math.Round(customTime.Value, 1, MidpointRounding.AwayFromZero);
                                         m.AutoClearEnabled = true;
                                     });
            }
        }

        /// <summary>
        /// The duration is always stored, but a value of 0 or less turns auto-clear off.
        /// </summary>
        private void OnSetAutoClearCommandExecute(double numOfSeconds)
        {
            SelectedCues.ForEach(m =>
                                 {
                                     m.AutoClearDuration = numOfSeconds;
                                     m.AutoClearEnabled = numOfSeconds > 0;
                                 });
        }

        private void OnRemovePropCommaneExecuted(IPropCueVM? cueVM)
        {
            if (cueVM is IPropCueVMInternal cueInternalVm)
            {
                _propGroup.RemoveProp(cueInternalVm.Source, true);
            }
        }

        /// <summary>
        /// A given state forces triggering or clearing. Without one, the state flips on whether the
        /// cue is in ActiveProps: an active cue is cleared, an inactive one shown. The state is
        /// published, then the focus and selection are reset.
        /// </summary>
        private void DoTriggerAction(IPropCueVM? cueVM, Action<IPropCue, PropTrigger?> triggerAction, PropsState? state = null)
        {
            var cue = (cueVM as IPropCueVMInternal)?.Source;
            if (cue == null)
            {
                return;
            }

            state ??= _triggerService.ActiveProps.Contains(cue) ? PropsState.Clear : PropsState.Show;
            triggerAction.Invoke(cue, state == PropsState.Show ? PropTrigger.Trigger : PropTrigger.Clear);
            PropsStateEvent.Publish(state.Value);

            SelectedCue = null;
            SelectedCues.Clear();
        }

        private void OnEditPropsCommandExecuted(IPropCueVM? cueVM)
        {
            // Falls back to the focused cue, which may itself be null; the parent receives it as
            // is.
            var target = cueVM ?? SelectedCue;
            
            Parent.OnEditProps(this, target);
        }

        private bool FilterCues(IPropCueVM cue)
        {
            // Case-insensitive substring match. An empty or whitespace filter shows every cue.
            return string.IsNullOrWhiteSpace(FilterText) || cue.Name.ToLowerInvariant().Contains(FilterText.ToLowerInvariant());
        }

        private void OnCopyCommand()
        {
            var clones = SelectedCues.OfType<IPropCueVMInternal>()
                                     .Select(m => m.Source.Clone())
                                     .OrderBy(s => _propGroup.IndexOf(s))
                                     .ToArray();
            // Leaves the clipboard untouched when nothing cloneable is selected.
            if (clones.Any())
            {
                ClipboardManagerHelper.CopyFromCollection(clones);
            }
        }

        private void OnCutCommand()
        {
            // Copy must come first: delete empties SelectedCues, so the reverse order would copy
            // nothing.
            OnCopyCommand();
            OnDeleteCommand();
        }

        private void OnPasteCommand()
        {
            // Pastes just after the last selected item by _props index, or at the end. For
            // example, a selection at indexes 1 and 3 gives 4.
            var pasteIndex = SelectedCues.Any()
                                 ? SelectedCues.Max(m => _props.IndexOf(m)) + 1
                                 : _props.Count();
            // The target is the parent's active group, which may not be this one. With no active
            // group, ThrowWhenNull stops the paste.
            var currentGroup = (Parent.ActiveGroup as IPropGroupVMInternal)?
                               .Source;

            currentGroup.ThrowWhenNull(nameof(currentGroup));

            var pastedItems = ClipboardManagerHelper.PasteIntoCollection<IPropGroup, IPropCue>(currentGroup, pasteIndex);
            SelectedCues.Clear();
            // Selects whichever pasted cues now have a view model in this group.
            SelectedCues.AddRange(_props.OfType<IPropCueVMInternal>().Where(m => pastedItems.Contains(m.Source)), true);
        }

        private void OnDeleteCommand()
        {
            // Sources are collected into an array before removal, since removal changes the group
            // and its handler clears SelectedCues.
            _propGroup.RemoveProps(SelectedCues.OfType<IPropCueVMInternal>()
                                               .Select(m => m.Source)
                                               .ToArray(), true);
            SelectedCues.Clear();
            PropsDeleteEvent.Publish();
            // If the filter now hides every remaining cue, it is reset so the list does not look
            // empty.
            if (!string.IsNullOrEmpty(FilterText) && !_filteredProps.Any())
            {
                FilterText = string.Empty;
            }
        }

        private void OnDuplicateMacroCommand()
        {
            // Copy leaves the selection intact, so the paste lands just after the last selected
            // cue.
            OnCopyCommand();
            OnPasteCommand();
        }

        private void OnAddPropToGroupCommand(IPropGroupVM groupDestination)
        {
            if (!SelectedCues.Any())
            {
                return;
            }

            // Clones are added, so the originals stay in this group. The cast throws if the
            // destination does not implement IPropGroupVMInternal.
            var clones = SelectedCues.OfType<IPropCueVMInternal>().Select(a => a.Source.Clone());
            ((IPropGroupVMInternal)groupDestination).Source.AddProps(clones);
            SelectedCues.Clear();
        }

        private void OnMoveToGroupCommand(IPropGroupVM groupDestination)
        {
            if (!SelectedCues.Any())
            {
                return;
            }
            // The sources are captured before any move. The original cues, not clones, are added
            // to the destination, and OnDeleteCommand then removes them here using the
            // still-intact SelectedCues.
            var propCues = SelectedCues.OfType<IPropCueVMInternal>()
                                       .Select(i => i.Source)
                                       .ToArray();
            foreach (var cue in SelectedCues)
            {
                cue.MoveToGroup(groupDestination);
            }
            ((IPropGroupVMInternal)groupDestination).Source.AddProps(propCues);
            OnDeleteCommand();
        }

        private static void PropTransitioUpdated(IPropCueVM[] targets, TransitionParameters transitionParameters)
        {
            // Only cues with a slide action change, and each gets its own copy of the parameters.
            targets.ForEach(c =>
                            {
                                if (c.SlideAction != null)
                                {
                                    c.SlideAction.Slide.SelectedTransition = transitionParameters.ToOwnedCopy();
                                }
                            });
        }

        private void OnTransitionCommandExecuted(UIElement placementTarget)
        {
            if (!SelectedCues.Any() && SelectedCue == null)
            {
                return;
            }

            // The popup starts from the focused cue's transition, else the first selected cue's.
            var currentTransition = SelectedCue?.SlideAction?.Slide.SelectedTransition ??
                                    SelectedCues.FirstOrDefault()?.SlideAction?.Slide.SelectedTransition;

            var transitionHandler = new TransitionHandler(((ITransitionControl)Parent).TransitionHandler.Set);

            // Targets are the focused cue plus the selection, with nulls and duplicates removed.
            // The array is captured now, so a later selection change does not alter what gets the
            // transition.
            var targets = SelectedCues.Prepend(SelectedCue)
                                      .NonNull().Distinct().ToArray();
            transitionHandler.TransitionFinalized += t => PropTransitioUpdated(targets, t);

            // Opens the selector anchored to placementTarget, seeded with the current transition
            // and the handler above.
            var popup = new SelectorPopup { SelectedTransition = currentTransition, TransitionHandler = transitionHandler, PlacementTarget = placementTarget, IsGlobalAllowed = true, StaysOpen = false, IsOpen = true };
        }
    }
}
