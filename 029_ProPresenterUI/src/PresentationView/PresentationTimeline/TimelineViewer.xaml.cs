/*
 * Shows and edits a presentation's timeline. The constructor builds its own view model, makes it
 * the data context and binds most dependency properties to the view model's properties of the same
 * name, so commands, selection and current time come from it. Context-menu handlers record the
 * timeline time where a menu opened, or the actions it targets, and hand them to the view model's
 * commands and collections. An actions menu set from outside is passed on to the view model, and
 * its edit requests open an action dialog anchored to the action's item. Scrubber drags and media
 * transition choices go straight to the view model.
 */
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Transitions;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Timeline;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using ActionContract = Pro.DO.Triggering.IAction;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

/// <summary>
/// Interaction logic for TimelineViewer.xaml
/// </summary>
public partial class TimelineViewer : UserControl
{
	/// <summary>
	/// A new document cue is reported through the bound command and empties the timeline selection;
	/// a null new value does neither.
	/// </summary>
	public static readonly DependencyProperty DocumentCueProperty =
		DependencyProperty.Register(
			nameof(DocumentCue),
			typeof(IDocumentCue),
			typeof(TimelineViewer),
			new FrameworkPropertyMetadata((d, e) =>
			{
				if (d is not TimelineViewer viewer)
				{
					return;
				}

				if (e.NewValue is IDocumentCue documentCue)
				{
					viewer.DocumentCueUpdatedCommand?.Invoke(documentCue);

					viewer.SelectedItems?.Clear();
				}
			})
		);

	public static readonly DependencyProperty TimelineActionsMenuVMProperty =
		DependencyProperty.Register(
			nameof(TimelineActionsMenuVM),
			typeof(IActionsMenuVM),
			typeof(TimelineViewer),
			new FrameworkPropertyMetadata((d, e) =>
			{
				if (d is not TimelineViewer viewer)
				{
					return;
				}

				// The handler is taken off the old menu before it goes on the new one, so a
				// replaced menu no longer opens dialogs here.
				if (e.OldValue is IActionsMenuVM oldValue)
				{
					oldValue.ShowActionDialog -= viewer.EditAction;
				}

				viewer.ActionsMenuVM = e.NewValue as IActionsMenuVM;
				// The timeline view model hands the actions picked by a menu's opening to this menu.
				viewer._vm.ActionsMenuVM = viewer.ActionsMenuVM;

				if (viewer.ActionsMenuVM is not null)
				{
					viewer.ActionsMenuVM.ShowActionDialog += viewer.EditAction;
				}
			})
		);

	/// <summary>
	/// Read once from the view model when the bindings load, and overwritten each time
	/// TimelineActionsMenuVM changes.
	/// </summary>
	public static readonly DependencyProperty ActionsMenuVMProperty =
		DependencyProperty.Register(
			nameof(ActionsMenuVM),
			typeof(IActionsMenuVM),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty DocumentCueUpdatedCommandProperty =
		DependencyProperty.Register(
			nameof(DocumentCueUpdatedCommand),
			typeof(ICommand<IDocumentCue>),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty ActionsViewProperty =
		DependencyProperty.Register(
			nameof(ActionsView),
			typeof(ICollectionView),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty DeselectAllCommandProperty =
		DependencyProperty.Register(
			nameof(DeselectAllCommand),
			typeof(ICommand),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty SelectAllCommandProperty =
		DependencyProperty.Register(
			nameof(SelectAllCommand),
			typeof(ICommand),
			typeof(TimelineViewer)
		);

	/// <summary>
	/// Bound to the view model's collection. The actions context menu replaces its contents with a
	/// single TimelineActions entry each time it opens.
	/// </summary>
	public static readonly DependencyProperty SelectedActionsProperty =
		DependencyProperty.Register(
			nameof(SelectedActions),
			typeof(ObservableCollection<IActionRepository>),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty AddMediaActionCommandProperty =
		DependencyProperty.Register(
			nameof(AddMediaActionCommand),
			typeof(ICommand<TimeSlice>),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty AddAudioActionCommandProperty =
		DependencyProperty.Register(
			nameof(AddAudioActionCommand),
			typeof(ICommand<TimeSlice>),
			typeof(TimelineViewer)
		);

	public static readonly DependencyProperty SelectedMediaItemProperty =
		DependencyProperty.Register(
			nameof(SelectedMediaItem),
			typeof(MediaAction),
			typeof(TimelineViewer)
		);

	/// <summary>
	/// Bound to the view model's selection. It is cleared when the document cue changes and read to
	/// give a chosen transition to every selected media item.
	/// </summary>
	public static readonly DependencyProperty SelectedItemsProperty =
		DependencyProperty.Register(
			nameof(SelectedItems),
			typeof(ObservableCollection<ITimelineItemVM>),
			typeof(TimelineViewer)
		);

	public ProPresenter.DO.Cues.IDocumentCue DocumentCue
	{
		get => (IDocumentCue)GetValue(DocumentCueProperty);
		set => SetValue(DocumentCueProperty, value);
	}

	public IActionsMenuVM TimelineActionsMenuVM
	{
		get => (IActionsMenuVM)GetValue(TimelineActionsMenuVMProperty);
		set => SetValue(TimelineActionsMenuVMProperty, value);
	}

	public ICommand<IDocumentCue> DocumentCueUpdatedCommand
	{
		get => (ICommand<IDocumentCue>)GetValue(DocumentCueUpdatedCommandProperty);
		set => SetValue(DocumentCueUpdatedCommandProperty, value);
	}

	public ICollectionView ActionsView
	{
		get => (ICollectionView)GetValue(ActionsViewProperty);
		set => SetValue(ActionsViewProperty, value);
	}

	public static readonly DependencyProperty CurrentTimeProperty =
			DependencyProperty.Register(
				nameof(CurrentTime),
				typeof(TimeSlice),
				typeof(TimelineViewer),
				new PropertyMetadata(TimeSlice.Zero, OnCurrentTimeChanged)
			);

	public TimeSlice CurrentTime
	{
		get => (TimeSlice)GetValue(CurrentTimeProperty);
		set => SetValue(CurrentTimeProperty, value);
	}

	public ICommand DeselectAllCommand
	{
		get => (ICommand)GetValue(DeselectAllCommandProperty);
		set => SetValue(DeselectAllCommandProperty, value);
	}

	public ICommand SelectAllCommand
	{
		get => (ICommand)GetValue(SelectAllCommandProperty);
		set => SetValue(SelectAllCommandProperty, value);
	}

	public ObservableCollection<IActionRepository> SelectedActions
	{
		get => (ObservableCollection<IActionRepository>)GetValue(SelectedActionsProperty);
		set => SetValue(SelectedActionsProperty, value);
	}

	public ICommand<TimeSlice> AddMediaActionCommand
	{
		get => (ICommand<TimeSlice>)GetValue(AddMediaActionCommandProperty);
		set => SetValue(AddMediaActionCommandProperty, value);
	}

	public ICommand<TimeSlice> AddAudioActionCommand
	{
		get => (ICommand<TimeSlice>)GetValue(AddAudioActionCommandProperty);
		set => SetValue(AddAudioActionCommandProperty, value);
	}

	public MediaAction SelectedMediaItem
	{
		get => (MediaAction)GetValue(SelectedMediaItemProperty);
		set => SetValue(SelectedMediaItemProperty, value);
	}

	public ObservableCollection<ITimelineItemVM> SelectedItems
	{
		get => (ObservableCollection<ITimelineItemVM>)GetValue(SelectedItemsProperty);
		set => SetValue(SelectedItemsProperty, value);
	}

	/// <summary>
	/// The time under the mouse when the media row menu last opened. It is kept so the add-media
	/// and add-audio items add at that spot, not wherever the mouse is when the item is clicked.
	/// </summary>
	TimeSlice _menuOpenedTime = TimeSlice.Zero;

	private readonly IActionDialogService _actionDialogService;
	private readonly ITimelineVM _vm;

	public IActionsMenuVM ActionsMenuVM
	{
		get => (IActionsMenuVM)GetValue(ActionsMenuVMProperty);
		set => SetValue(ActionsMenuVMProperty, value);
	}

	public TimelineViewer()
	{
		var factory = UIServiceProvider.GetService<ITimelineVMFactory>();

		_vm = factory.CreateVM();

		// LoadBindings only creates its bindings while DataContext is set, so the view model has
		// to be assigned before that call.
		DataContext = _vm;

		InitializeComponent();

		LoadBindings();

		_actionDialogService = UIServiceProvider.GetService<IActionDialogService>();
	}

	private void LoadBindings()
	{
		if (DataContext is not null)
		{
			// These bindings name no source, so each one reads the same-named property of the view
			// model held in DataContext.
			SetBinding(SelectedItemsProperty, new Binding(nameof(SelectedItems)));
			SetBinding(SelectedMediaItemProperty, new Binding(nameof(SelectedMediaItem)));
			SetBinding(AddMediaActionCommandProperty, nameof(AddMediaActionCommand));
			SetBinding(AddAudioActionCommandProperty, nameof(AddAudioActionCommand));
			SetBinding(SelectAllCommandProperty, nameof(SelectAllCommand));
			SetBinding(DeselectAllCommandProperty, nameof(DeselectAllCommand));
			SetBinding(CurrentTimeProperty, nameof(CurrentTime));
			SetBinding(ActionsViewProperty, new Binding(nameof(ActionsView)));
			SetBinding(DocumentCueUpdatedCommandProperty, nameof(DocumentCueUpdatedCommand));
			// OneTime takes the view model's menu once; later menus arrive through
			// TimelineActionsMenuVM.
			SetBinding(ActionsMenuVMProperty, new Binding(nameof(ActionsMenuVM)) { Mode = BindingMode.OneTime });
			SetBinding(SelectedActionsProperty, nameof(SelectedActions));
		}

		// Command bindings read the command properties now, after the bindings above set them, so
		// they hold the view model's commands.
		CommandBindings.Add(CommonApplicationCommands.SelectAllCommand, SelectAllCommand);
		CommandBindings.Add(CommonApplicationCommands.DeselectAll, DeselectAllCommand);
	}

	/// <summary>
	/// Finds the view model item that wraps this action and looks for its container only in the
	/// last row. It returns the ActionItemTemplate inside that container, or null when the item,
	/// the container or the template isn't found.
	/// </summary>
	private FrameworkElement? GetActionDialogElement(ActionContract action)
	{
		var lastRow = TimelineControl.Rows?.LastOrDefault();
		var item = ActionsView
			?.OfType<ITimelineItemVM>()
			.FirstOrDefault((ITimelineItemVM i) => i.Item is not null && i.Item.Item == action);

		return (lastRow?.ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement)?.FindVisualChild<ActionItemTemplate>();
	}

	/// <summary>
	/// Handles the actions menu's edit request. The dialog opens below the action's element,
	/// centred horizontally, and gets the presentation's timeline, or null when the cue has no
	/// document action, presentation or timeline.
	/// </summary>
	private void EditAction(ActionContract action, IActionRepository repo, IEnumerable<IActionRepository> otherRepo)
	{
		_actionDialogService?.ShowEditActionDialog(new ActionDialogParameter(
			GetActionDialogElement(action),
			action,
			DocumentCue?.DocumentAction?.Presentation?.PresentationTimeline,
			null,
			System.Windows.Controls.Primitives.PlacementMode.Bottom,
			HorizontalAlignment.Center,
			VerticalAlignment.Stretch
		));
	}

	/// <summary>
	/// The binding to the view model's CurrentTime sets this property, so every time change
	/// repaints the control.
	/// </summary>
	private static void OnCurrentTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		(d as TimelineViewer)?.InvalidateVisual();
	}

	/// <summary>
	/// Hands each newly loaded action template to the dialog service as its placement target.
	/// </summary>
	private void OnActionItemTemplateLoaded(object sender, RoutedEventArgs e)
	{
		if (sender is not FrameworkElement element)
		{
			return;
		}

		_actionDialogService?.UpdateDialogPlacementTarget(element);
	}

	/// <summary>
	/// Builds the TimelineActions object the menu acts on. On a row it gets no items. On an action
	/// it gets that action plus every selected action in the same row, with nulls and duplicates
	/// removed. It is stamped with the time where an item would be added and becomes the only entry
	/// in SelectedActions. If the target is anything else, or there is no timeline, SelectedActions
	/// is left unchanged.
	/// </summary>
	private void OnActionsContextMenuOpened(object sender, RoutedEventArgs e)
	{
		if (sender is not ContextMenu menu)
		{
			return;
		}

		var time = TimelineControl.GetAddTimelineItemLocationTime();

		TimelineActions? actions = null;

		if (DocumentCue?.DocumentAction?.Presentation?.PresentationTimeline is Timeline timeline)
		{
			if (menu.PlacementTarget is TimelineRow row)
			{
				actions = new TimelineActions(timeline, null);
			}
			else if (menu.PlacementTarget is ActionItemTemplate template && template.DataContext is ITimelineItemVM itemVM)
			{
				var item = itemVM.Item?.Item;
				var actionBase = item as ActionBase;
				// This wraps the single action, and it stays null when the item isn't an
				// ActionBase.
				var currentElementSelected = actionBase?.ToEnumerable();
				var parentRow = template.FindVisualParent<TimelineRow>();

				if (parentRow is not null)
				{
					// Selection is held on each row's section containers, so every item's
					// container is looked up and only the actions of selected sections are kept.
					// For example, right-clicking selected action A while B is also selected gives
					// A, B, with A's second appearance dropped by Distinct.
					var parentElementsSelected = parentRow.Items
						.OfType<ITimelineItemVM>()
						.Select((i) => parentRow.ItemContainerGenerator.ContainerFromItem(i))
						.OfType<TimelineSection>()
						.Where((i) => i.IsSelected)
						.Select((i) => i.Item?.Item?.Item)
						.OfType<ActionBase>();

					currentElementSelected = (currentElementSelected ?? [])
						.Concat(parentElementsSelected)
						.NonNull()
						.Distinct();
				}

				actions = new TimelineActions(timeline, currentElementSelected);
			}
		}

		if (actions is null)
		{
			return;
		}

		actions.TargetTime = time;

		SelectedActions?.Clear();
		SelectedActions?.Add(actions);
	}

	private void OnMediaRowContextMenuOpened(object sender, RoutedEventArgs e)
	{
		// The mouse's x position on the timeline control is converted to a time at the moment the
		// menu opens.
		_menuOpenedTime = TimelineControl.CanvasLocationToTime(Mouse.GetPosition(TimelineControl).X);
	}

	private void OnAddMediaActionClicked(object sender, RoutedEventArgs e)
	{
		AddMediaActionCommand?.Invoke(_menuOpenedTime);
	}

	private void OnAddAudioActionClicked(object sender, RoutedEventArgs e)
	{
		AddAudioActionCommand?.Invoke(_menuOpenedTime);
	}

	// The scrubber's thumb starts scrubbing where it is picked up and ends it, playing from there,
	// where it is let go.
	private void Scrubber_DragStarted(object sender, System.Windows.Controls.Primitives.DragStartedEventArgs e)
		=> _vm.StartScrubCommand.Execute(TimeSlice.FromSeconds(((Slider)sender).Value));

	private void Scrubber_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
		=> _vm.EndScrubCommand.Execute(TimeSlice.FromSeconds(((Slider)sender).Value));

	/// <summary>
	/// Opens the transition picker for the selected media item, anchored to the element the context
	/// menu was opened on. When the view model calls back with a transition, each selected media
	/// item is given ToOwnedCopy of it.
	/// </summary>
	private void OnMediaRowTransitionClicked(object sender, RoutedEventArgs e)
	{
		UIElement? element = (sender as MenuItem)?.FindVisualParent<ContextMenu>()?.PlacementTarget;
		var action = SelectedMediaItem;
		// This query is deferred, so it reads SelectedItems when the callback runs, not at the
		// click; if SelectedItems is null at the click, no other item is changed.
		var others = (
			SelectedItems
				?.Select((i) => i.Item?.Item as MediaAction)
				.NonNull() ??
				Enumerable.Empty<MediaAction>()
		);

		// Without a selected media item or a menu placement target there is nothing to anchor or
		// apply, so the click is ignored.
		if (action is null || element is null)
		{
			return;
		}

		_vm.SetTransition(action.SelectedTransition, element, (TransitionParameters transition) =>
		{
			foreach (var item in others)
			{
				item.SelectedTransition = transition.ToOwnedCopy();
			}
		});
	}
}
