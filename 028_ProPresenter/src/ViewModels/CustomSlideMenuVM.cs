/*
 * Backs the context menu for slides in a presentation view, acting on the caller's shared
 * SelectedSlides collection and on a primary SelectedSlide whose parent presentation carries out
 * every edit. Changes to that collection are passed on to the actions menu, and setting
 * SelectedSlide rewires the listener for transition changes and refreshes the derived menu state.
 * Grouping commands rebuild the selection afterwards by matching each slide's cue and occurrence
 * in the arrangement. The transitions popup records its targets and starting transition when
 * opened, and the result is applied when TransitionHandler raises TransitionFinalized.
 */
using System;

using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using Pro.DO.Transitions;
using ProPresenter.DO.Transitions;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Label;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using Pro.DO.Analytics;
using ProPresenter.DO.Analytics;
using Pro.DO.Triggering;
using Pro.DO.Label;
using Pro.Common.MessageService;
using Pro.Localization;
using Pro.UI.Components;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Time;
using Pro.Common.Mathematics;
using ProPresenter.UI.Thumbnails;
using Pro.Common.Collections;
using System.Linq;
using ProPresenter.UI.Transitions;
using ProPresenter.UI.ViewModels;
using Pro.Common.Components.Reversibility;
using Pro.UI.DialogService;
using ProPresenter.UI.PresentationView.GoToNext;
using EventPublisher = ProPresenter.DO.Analytics.EventPublisher;

namespace ProPresenter.ViewModels
{
	public partial class CustomSlideMenuVM : Pro.Common.Components.NotifyPropertyChangedBase, ICustomSlideMenuVM, ActionsMenu.IAddActionInteractor
	{
		private ArrangedCue? _selectedSlide;
		/// <summary>
		/// The slide whose PropertyChanged is subscribed, kept so the handler can be detached from
		/// that same object when the selection changes.
		/// </summary>
		private SlideBase? _watchedSlide;
		private ProPresenterCue? _selectedCue;
		/// <summary>
		/// Changed only by theme picker settings messages for the Slides group, so it stays false
		/// until such a message arrives.
		/// </summary>
		private bool _applyTemplateMediaAction;
		private readonly ActionsMenu.PresentationMediaStrategy _mediaStrategy;
		private readonly LabelEditorVM _labelEditorVM = new LabelEditorVM();
		/// <summary>
		/// Snapshot taken when the transitions popup opens, so a later change of selection does not
		/// redirect the result.
		/// </summary>
		private TransitionParameters? _openedTransition;
		private ArrangedCue?[] _transitionTargets = Array.Empty<ArrangedCue>();

		/// <summary>
		/// The media strategy is built before the actions menu because the factory receives it. The
		/// forwarded ShowActionDialog reads PlacementTarget when the event fires, not at
		/// construction.
		/// </summary>
		public CustomSlideMenuVM(ObservableCollection<ArrangedCue> selectedSlides, Pro.Common.MessageService.IMessageService? messageService, ProPresenter.DO.Settings.IApp app, ProPresenter.DO.Import.IImportProcessFactory importProcessFactory, IActionsMenuVMFactory actionsMenuVMFactory, ProPresenter.DO.Media.IMediaFactory mediaFactory, Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions, Pro.DO.Transitions.ITransitionSet transitions)
		{
			_mediaStrategy = new ActionsMenu.PresentationMediaStrategy(app, importProcessFactory, mediaFactory, transitionDescriptions, selectedSlides);
			ActionsMenuVM = actionsMenuVMFactory.Create(this, _mediaStrategy);
			if (messageService != null) messageService.SubscribeToMessage<ThemePickerSettingsUpdatedMessage>(HandleSettingsUpdated);
			ActionsMenuVM.ShowActionDialog += (a, i, c) => ShowActionDialog?.Invoke(PlacementTarget!, a!, i, c);
			SelectedSlides = selectedSlides;
			// Each change to the shared collection sends every selected slide's cue to the actions
			// menu, without removing duplicate cues.
			SelectedSlides.CollectionChanged += (s, e) => ActionsMenuVM.Select(SelectedSlides.Select(i => i.Source).ToArray());
			TransitionHandler = new Pro.DO.Transitions.TransitionHandler(transitions);
			TransitionHandler.TransitionFinalized += TransitionFinalized;
		}

		public FrameworkElement? PlacementTarget { get; set; }
		public IActionsMenuVM ActionsMenuVM { get; }

		public bool HasGotoNextAction => SelectedSlides.Any(s => s.Source.GotoNext != null);

		/// <summary>
		/// Ungrouping is offered only on the master arrangement and only when there is more than
		/// one group, or the single group has a non-empty label. One group with an empty label
		/// gives false.
		/// </summary>
		public bool CanUngroup => IsMasterArrangement && (MultipleGroupsPresent || OnlyGroupIsValid);

		private bool IsMasterArrangement => SelectedArrangement?.IsMaster == true;

		private bool MultipleGroupsPresent => SelectedPresentation?.ArrangementGroups.Count > 1;

		private bool OnlyGroupIsValid => !string.IsNullOrEmpty(SelectedPresentation?.ArrangementGroups.FirstOrDefault()?.Label.Text);

		public bool IsGroupingEnabled => SelectedSlides.Count == 1;
		/// <summary>
		/// The Enable title is shown only when the primary slide is explicitly disabled. With no
		/// slide selected, the Disable title is shown.
		/// </summary>
		public string ToggleEnabledHeader => LocalizedStrings.Get(SelectedSlide?.Source.IsEnabled == false ? "PRESENTATION_CONTEXT_MENU_ENABLE_title" : "PRESENTATION_CONTEXT_MENU_DISABLE_title");

		/// <summary>
		/// Distinct because the same cue can appear several times in one arrangement.
		/// </summary>
		private IEnumerable<SlideCue> SelectedSlideCues => SelectedSlides.Select(s => s.Source).Distinct();

		public ArrangedCue? SelectedSlide
		{
			get => _selectedSlide;
			// Not guarded by an equality check, so assigning the same slide again re-raises every
			// notification. The old listener is detached before the field changes, and the new one
			// is attached after it.
			set
			{
				if (_watchedSlide != null) _watchedSlide.PropertyChanged -= OnSelectedSlidePropertyChanged;
				_selectedSlide = value;
				_watchedSlide = _selectedSlide?.Source.SlideAction?.Slide;
				if (_watchedSlide != null) _watchedSlide.PropertyChanged += OnSelectedSlidePropertyChanged;
				ActionsMenuVM.SelectedItem = _selectedSlide?.Source;
				_mediaStrategy.SelectedPresentation = SelectedPresentation;
				NotifyPropertyChanges();
			}
		}

		public ObservableCollection<ArrangedCue> SelectedSlides { get; }

		public ProPresenterCue? SelectedCue
		{
			get => _selectedCue;
			// Besides SelectedCue, raises the two grouping properties so menu bindings refresh.
			set => SetValue(nameof(SelectedCue), ref _selectedCue, value, relatedProperties: [nameof(IsGroupingEnabled), nameof(CanUngroup)]);
		}

		private IPresentation? SelectedPresentation => _selectedSlide?.Source.ParentPresentation;

		/// <summary>
		/// The active arrangement wins, and the default arrangement is used when none is active.
		/// </summary>
		private IArrangement? SelectedArrangement => SelectedPresentation?.ActiveArrangement ?? SelectedPresentation?.DefaultArrangement;

		public TransitionHandler TransitionHandler { get; }

		/// <summary>
		/// Read from the primary slide only, but a new value is applied to every selected slide.
		/// </summary>
		public TransitionParameters? SelectedTransition
		{
			get => SelectedSlide?.Source.SlideAction?.Slide.SelectedTransition;
			set
			{
				if (SelectedTransition != value) ApplyTransition(SelectedSlides, value);
			}
		}

		public ITemplateVM? TemplateVM { get; set; }

		public IQuickEditVM? QuickEditVM { get; set; }
		public IEnumerable<ActionLabel> SlideLabels => DataVault.SlideLabels;
		public IEnumerable<GroupLabel> GroupLabels => DataVault.GroupLabels;
		public ICommand EditSlideCommand => new RelayCommand(EditSlideCue, CanEditSlide);
		public ICommand ShowQuickEditCommand => new RelayCommand(OnShowQuickEditCommand, CanQuickEdit);
		public ICommand ToggleEnabledCommand => new RelayCommand(ToggleEnabled);
		public ICommand OpenTranstionsCommand => new RelayCommand(OnOpenTranstionsCommand);
		public ICommand ShowHotkeyDialogCommand => new RelayCommand(OnShowHotkeyDialogCommand);
		public ICommand EditGoToNextCommand => new RelayCommand(OnEditGoToNextCommand);
		public Pro.UI.Components.ICommand<ActionLabel> AssignSlideLabelCommand => new RelayCommand<ActionLabel>(OnAssignSlideLabelCommand);
		public ICommand NewSlideLabelCommand => new RelayCommand(OnNewSlideLabelCommand);
		public Pro.UI.Components.ICommand<GroupLabel> AssignGroupLabelCommand => new RelayCommand<GroupLabel>(OnAssignGroupLabelCommand);
		public ICommand UngroupCommand => new RelayCommand(OnUngroupCommand);
		public ICommand NewGroupLabelCommand => new RelayCommand(OnNewGroupLabelCommand);
		public Pro.UI.Components.ICommand<TemplateSlide> SelectTemplateCommand => new RelayCommand<TemplateSlide>(SelectTemplateCommandExecuted);
		public ICommand RemoveGotoNextTimerCommand => new RelayCommand(OnRemoveGotoNextTimerCommand, () => SelectedSlides?.Count > 0);

		public event Action<ArrangedCue?, IPresentation?>? EditCue;
		public event Action<FrameworkElement?, IAction?, ProPresenter.DO.Actions.IActionRepository?, IEnumerable<ProPresenter.DO.Actions.IActionRepository>>? ShowActionDialog;

		private void HandleSettingsUpdated(IMessage message)
		{
			if (message is ThemePickerSettingsUpdatedMessage updatedMessage && updatedMessage.Model.ContextualGroup == ThemePickerGroup.Slides)
				_applyTemplateMediaAction = updatedMessage.Model.MediaActionEnabled;
		}

		private void NotifyPropertyChanges()
		{
			new[] { nameof(SelectedSlide), nameof(CanUngroup), nameof(IsGroupingEnabled), nameof(ToggleEnabledHeader), nameof(SelectedTransition), nameof(HasGotoNextAction) }.ForEach(OnPropertyChanged);
		}

		private void OnSelectedSlidePropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// Re-raises a transition changed elsewhere, for example by undo, so the menu shows the
			// current value.
			if (e.PropertyName == nameof(SlideBase.SelectedTransition)) OnPropertyChanged(nameof(SelectedTransition));
		}

		private void TransitionFinalized(TransitionParameters? newTransition)
		{
			// Nothing is applied when the popup finishes with the same transition it opened with.
			if (newTransition != _openedTransition) ApplyTransition(_transitionTargets, newTransition);
		}

		/// <summary>
		/// The undo commit uses the first slide's stack, and each distinct slide receives its own
		/// owned copy of the transition. The callback passed to EndCommit raises SelectedTransition
		/// again. With no slides there is no stack and no commit, and only the notification fires.
		/// </summary>
		private void ApplyTransition(IReadOnlyCollection<ArrangedCue> slides, TransitionParameters? transition)
		{
			var stack = slides.FirstOrDefault()?.Source.UndoStack;
			stack?.BeginCommit(UndoActionTypes.ChangeSlideTransition.ToAction());
			slides.Select(s => s.Source.SlideAction?.Slide).Distinct().NonNull().ForEach(s => s.SelectedTransition = transition.ToOwnedCopy());

			OnPropertyChanged(nameof(SelectedTransition));
			stack?.EndCommit(null, () =>
			{
				OnPropertyChanged(nameof(SelectedTransition));
			});
		}

		private void OnAssignSlideLabelCommand(ActionLabel? label)
		{
			if (SelectedPresentation == null) return;
			// A null label becomes an ActionLabel with empty text.
			SelectedPresentation.AssignSlideLabel(label ?? new ActionLabel(string.Empty), SelectedSlideCues);
			// The count reported is the number of distinct cues, not arranged entries.
			EventPublisher.Publish(new SlideLabelChangedEvent(SelectedSlideCues.Count(), SlideLabelChangeSource.ContextMenu));
		}

		private void OnNewSlideLabelCommand()
		{
			_labelEditorVM.ShowPopover(PlacementTarget, new SlideLabelInteractor(new MultiTargetSlideLabelContext(SelectedSlides, SelectedSlide!), DataVault.SlideLabels, new MultiLabelPrompt()));
		}

		private void OnAssignGroupLabelCommand(GroupLabel? label)
		{
			KeepSlidesSelected(() => SelectedPresentation?.AssignGroupLabel(label, SelectedSlides));
		}

		private void OnUngroupCommand()
		{
			KeepSlidesSelected(() => SelectedPresentation?.UngroupCues(SelectedSlides));
		}

		/// <summary>
		/// Regrouping can replace the arranged entries, so each selected slide is recorded as its
		/// cue plus its occurrence number and then looked up again. Example: in arrangement [A, B,
		/// A], selecting the second A records (A, 1), and afterwards the second A entry is
		/// reselected. Entries with no match are dropped.
		/// </summary>
		private void KeepSlidesSelected(Action regroup)
		{
			var arrangement = SelectedArrangement;
			if (arrangement == null)
			{
				regroup();
				return;
			}
			// Must be captured before regroup runs, while the old entries still exist.
			var slides = SelectedSlides.Select(s => (s.Source, OccurrenceOf(arrangement, s))).ToArray();
			regroup();
			var cues = slides.Select(s => Reselect(arrangement, s.Source, s.Item2)).NonNull().Distinct().ToArray();
			// Order matters in this comparison. Leaving an unchanged selection alone avoids extra
			// CollectionChanged events and an actions menu update.
			if (cues.SequenceEqual(SelectedSlides)) return;
			SelectedSlides.Clear();
			SelectedSlides.AddRange(cues);
		}

		private static int OccurrenceOf(IArrangement arrangement, ArrangedCue slide)
		{
			// Counts matching entries before the slide's position, compared by reference. A slide
			// that is not in the arrangement counts every match.
			return arrangement.ArrangedCues.TakeWhile(a => a != slide).Count(a => a.Source == slide.Source);
		}

		private static ArrangedCue? Reselect(IArrangement arrangement, SlideCue cue, int occurrence)
		{
			// Returns null when the arrangement now has fewer occurrences of the cue.
			return arrangement.ArrangedCues.Where(a => a.Source == cue).ElementAtOrDefault(occurrence);
		}

		private void OnNewGroupLabelCommand()
		{
			_labelEditorVM.ShowPopover(PlacementTarget, new GroupLabelInteractor(new GroupLabelContext(SelectedSlides, SelectedSlide!)));
		}

		private void OnShowQuickEditCommand()
		{
			// The screen position passed is the thumbnail's top-left corner.
			if (PlacementTarget is Thumbnail thumbnail) QuickEditVM?.Edit(thumbnail.Source as ArrangedCue, thumbnail.PointToScreen(Vector2<double>.Zero), thumbnail.ContainerSize, thumbnail.RenderSize);
		}

		private void ToggleEnabled()
		{
			// The new state is enabled unless the primary slide is enabled, and it is applied to
			// all selected slides.
			SelectedPresentation?.ToggleCues(SelectedSlides, SelectedSlide?.IsEnabled != true);
		}

		/// <summary>
		/// Applies only when the presentation is a CustomPresentation; otherwise nothing happens.
		/// </summary>
		private void SelectTemplateCommandExecuted(TemplateSlide? template)
		{
			(SelectedPresentation as CustomPresentation)?.ApplyTemplateToSlides(template!, SelectedSlideCues, _applyTemplateMediaAction);
		}

		private void OnOpenTranstionsCommand()
		{
			_transitionTargets = SelectedSlides.ToArray();
			_openedTransition = SelectedSlide?.Source.SlideAction?.Slide.SelectedTransition;
			// The popup is not kept. Its result returns through
			// TransitionHandler.TransitionFinalized into the targets recorded above.
			new SelectorPopup { SelectedTransition = _openedTransition, TransitionHandler = TransitionHandler, PlacementTarget = PlacementTarget, IsGlobalAllowed = true, StaysOpen = false, IsOpen = true };
		}

		private void EditSlideCue()
		{
			EditCue?.Invoke(SelectedSlide, SelectedPresentation);
		}

		private bool CanEditSlide() => SelectedSlides.Count == 1;

		private bool CanQuickEdit()
		{
			// False when the placement target is not a thumbnail or no quick edit model is set.
			if (PlacementTarget is Thumbnail thumbnail) return QuickEditVM?.CanEdit(SelectedSlide?.Source.SlideAction?.Slide as CustomSlide, thumbnail.ContainerSize) ?? false;
			return false;
		}

		private void OnShowHotkeyDialogCommand()
		{
			// The dialog opens on the selected slide's key; Clear removes it and Cancel leaves it.
			// A key another slide holds is assigned through the helper's replace prompt.
			if (SelectedSlide?.Source is not { } cue) return;
			var dialog = new ProPresenter.UI.Hotkeys.HotkeyDialog { Key = cue.Hotkey?.Key ?? System.Windows.Input.Key.None };
			var result = MessageDialogService.ShowDialog(LocalizedStrings.Get("PRESENTATION_CONTEXT_MENU_HOTKEY_title"), dialog,
				ProPresenter.UI.Hotkeys.HotkeyDialogButtons.OK | ProPresenter.UI.Hotkeys.HotkeyDialogButtons.CLEAR | ProPresenter.UI.Hotkeys.HotkeyDialogButtons.CANCEL,
				ProPresenter.UI.Hotkeys.HotkeyDialogButtons.OK);
			if (result == ProPresenter.UI.Hotkeys.HotkeyDialogButtons.OK)
				ProPresenter.DO.Hotkey.HotkeyHelper.AssignHotkey(cue, new Pro.DO.Hotkey(dialog.Key));
			else if (result == ProPresenter.UI.Hotkeys.HotkeyDialogButtons.CLEAR)
				ProPresenter.DO.Hotkey.HotkeyHelper.AssignHotkey(cue, null!);
		}

		private void OnEditGoToNextCommand()
		{
			// Uses the same arrangement fallback as SelectedArrangement, or an empty sequence when
			// there is no presentation.
			var currentCues = SelectedPresentation?.ActiveArrangement?.ArrangedCues ?? SelectedPresentation?.DefaultArrangement.ArrangedCues ?? Enumerable.Empty<ArrangedCue>();
			// Orders the selection by arrangement position, so the first and last items bound the
			// range.
			var cuesArray = SelectedSlides.OrderBy(s => currentCues?.IndexOf(s)).ToArray();
			if (cuesArray.Length == 0) return;
			var targetCues = cuesArray.Select(s => s.Source);
			// The duration defaults to 5 seconds when the primary slide has no timer. Looping is
			// offered only for a contiguous selection: positions 2, 3, 4 give 4 - 2 + 1 = 3, which
			// equals the count, while positions 2 and 4 give 3 against a count of 2.
			var dialog = new SlideTimerCueDialog
			{
				Duration = SelectedSlide?.Source.GotoNext?.Time.TotalSeconds ?? 5d,
				LoopToBeginning = SelectedSlide?.Source.GotoNext?.LoopToBeginning ?? false,
				LoopToBeginningAvailable = (currentCues?.IndexOf(cuesArray[^1]) ?? 0) - (currentCues?.IndexOf(cuesArray[0]) ?? 0) + 1 == cuesArray.Count()
			};
			string title = LocalizedStrings.Get("ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title");
			// Remove is offered only when some target already has a timer. Otherwise a simple
			// dialog is shown, and a false result cancels.
			if (targetCues.Any(c => c.GotoNext != null))
			{
				var result = MessageDialogService.ShowDialog(title, dialog, GTNTDialogButtons.REMOVE | GTNTDialogButtons.DONE | GTNTDialogButtons.CANCEL, GTNTDialogButtons.DONE);
				// Any result other than DONE or REMOVE, such as CANCEL or closing the dialog,
				// leaves the timers unchanged.
				if (result != GTNTDialogButtons.DONE && result != GTNTDialogButtons.REMOVE) return;
				if (result == GTNTDialogButtons.REMOVE)
				{
					targetCues.ForEach(c => c.GotoNext = null);
					return;
				}
			}
			else if (!MessageDialogService.ShowSimpleContent(title, dialog)) return;
			// The same duration and loop setting go to every target cue.
			SelectedPresentation?.AddGoToNextTimer(targetCues, TimeSlice.FromSeconds(dialog.Duration), dialog.LoopToBeginning);

		}

		private void OnRemoveGotoNextTimerCommand()
		{
			// NotifyPropertyChanges follows so HasGotoNextAction and the other menu state refresh.
			foreach (ArrangedCue slide in SelectedSlides) slide.Source.GotoNext = null;
			NotifyPropertyChanges();
		}

		/// <summary>
		/// Runs for the actions menu. A null action is returned unchanged; otherwise the action is
		/// added to all distinct selected cues, and the result is null when there is no
		/// presentation.
		/// </summary>
		public IAction? Execute(IAction? action)
		{
			if (action == null) return action;
			return SelectedPresentation?.AddSlideAction(SelectedSlideCues, action, true, SelectedSlide!);
		}
	}
}
