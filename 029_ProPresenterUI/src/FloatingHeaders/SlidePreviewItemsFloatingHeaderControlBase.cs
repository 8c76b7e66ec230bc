/*
 * Lets a slide preview list drag slides to reorder or copy them, take media cues dropped onto a
 * slide, jump to a slide by typed digits, and route keyboard commands to the slide editor view
 * model. A left-button press records the item under the pointer in _clickedItem and the press
 * position. A later mouse move past the drag threshold starts a drag from them, and button-up, a
 * failed drag or a slide drop clears that item. Digit keys build up _slideIndex while the timer
 * restarts; its tick parses the buffer, invokes SelectSlideByIndexCommand and empties it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.Library.Cue;
using Pro.Common.Mathematics;
using Pro.UI;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using Pro.UI.Controls;
using Pro.Common.Utility;
using System.Linq;

namespace ProPresenter.UI.FloatingHeaders;

/// <summary>
/// ScrollToSlide converts the slide with "as T", so a slide that is not a T reaches ScrollIntoView
/// as null.
/// </summary>
public abstract class SlidePreviewItemsFloatingHeaderControlBase<T> : FloatingHeaderControl<T, ObservableCollection<T>>
    where T : class
{
    /// <summary>
    /// Seconds of silence after the last digit key before the typed number is acted on; digits
    /// typed within this gap form one number.
    /// </summary>
    private const double SelectSlideInterval = 0.5;

    /// <summary>
    /// Each change of this property scrolls the list to the new slide through SelectedSlideChanged.
    /// </summary>
    public static readonly DependencyProperty SelectedSlideProperty = DependencyProperty.Register(nameof(SelectedSlide), typeof(CustomSlide), typeof(SlidePreviewItemsFloatingHeaderControlBase<T>), new FrameworkPropertyMetadata(SelectedSlideChanged));
    /// <summary>
    /// Restarted on every digit, so it measures the time since the last key, not since the first.
    /// </summary>
    private readonly DispatcherTimer _selectSlideTimer = new() { Interval = TimeSpan.FromSeconds(SelectSlideInterval) };
    private readonly DragSource _dragSource;

    /// <summary>
    /// Item under the pointer at left-button down; while it is non-null, a mouse move with the
    /// button held may start a drag.
    /// </summary>
    private EditorPreviewItem? _clickedItem;
    /// <summary>
    /// Press position relative to this control, passed to CanDrag so small jitters don't start a
    /// drag.
    /// </summary>
    private Vector2<double> _mouseDownPosition;
    /// <summary>
    /// Digits typed so far; empty between entries.
    /// </summary>
    private string _slideIndex = string.Empty;
    /// <summary>
    /// Holds only the bindings added for the current view model, so they can be removed on a
    /// DataContext change without touching any other CommandBindings.
    /// </summary>
    private readonly List<CommandBinding> _viewModelBindings = new();

    /// <summary>
    /// When this contains the clicked slide, the whole selection is dragged instead of that one
    /// slide.
    /// </summary>
    public static readonly DependencyProperty SelectedSlidesProperty = DependencyProperty.Register(
        nameof(SelectedSlides),
        typeof(IEnumerable<CustomSlide>),
        typeof(SlidePreviewItemsFloatingHeaderControlBase<T>));

    public CustomSlide SelectedSlide
    {
        get => (CustomSlide)GetValue(SelectedSlideProperty);
        set => SetValue(SelectedSlideProperty, value);
    }

    public IEnumerable<CustomSlide> SelectedSlides
    {
        get => (IEnumerable<CustomSlide>)GetValue(SelectedSlidesProperty);
        set => SetValue(SelectedSlidesProperty, value);
    }

    public static readonly DependencyProperty MoveSlidesCommandProperty = DependencyProperty.Register(
        nameof(MoveSlidesCommand),
        typeof(ICommand<DragDropCommandParameters<CustomSlide, PresentationBase>>),
        typeof(SlidePreviewItemsFloatingHeaderControlBase<T>));

    public ICommand<DragDropCommandParameters<CustomSlide, PresentationBase>> MoveSlidesCommand
    {
        get => (ICommand<DragDropCommandParameters<CustomSlide, PresentationBase>>)GetValue(MoveSlidesCommandProperty);
        set => SetValue(MoveSlidesCommandProperty, value);
    }

    public static readonly DependencyProperty SelectSlideByIndexCommandProperty = DependencyProperty.Register(
        nameof(SelectSlideByIndexCommand),
        typeof(ICommand<int>),
        typeof(SlidePreviewItemsFloatingHeaderControlBase<T>));

    public ICommand<int> SelectSlideByIndexCommand
    {
        get => (ICommand<int>)GetValue(SelectSlideByIndexCommandProperty);
        set => SetValue(SelectSlideByIndexCommandProperty, value);
    }

    public static readonly DependencyProperty DropMembersCommandProperty = DependencyProperty.Register(
        nameof(DropMembersCommand),
        typeof(ICommand<MembersDroppedOnSlide>),
        typeof(SlidePreviewItemsFloatingHeaderControlBase<T>));

    public ICommand<MembersDroppedOnSlide> DropMembersCommand
    {
        get => (ICommand<MembersDroppedOnSlide>)GetValue(DropMembersCommandProperty);
        set => SetValue(DropMembersCommandProperty, value);
    }

    private static void SelectedSlideChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e) => ((SlidePreviewItemsFloatingHeaderControlBase<T>)callerObject).ScrollToSlide((CustomSlide)e.NewValue);

    protected SlidePreviewItemsFloatingHeaderControlBase()
    {
        // Old view model bindings are removed first so a new DataContext never leaves commands
        // routed to the previous view model; any other data context ends with none bound.
        DataContextChanged += (_, e) =>
        {
            foreach (var binding in _viewModelBindings)
            {
                CommandBindings.Remove(binding);
            }
            _viewModelBindings.Clear();

            if (e.NewValue is ISlideEditorVM viewmodel)
            {
                // Bindings are collected by index after adding, which relies on Add appending at
                // the end; with 2 existing bindings, the ten new ones sit at indexes 2 to 11.
                int firstAdded = CommandBindings.Count;
                CommandBindings.Add(CommonApplicationCommands.NavigateUpCommand, viewmodel.MovePreviousSlideCommand);
                CommandBindings.Add(CommonApplicationCommands.SelectPreviousCommand, viewmodel.MovePreviousSlideCommand);

                CommandBindings.Add(CommonApplicationCommands.NavigateDownCommand, viewmodel.MoveNextSlideCommand);
                CommandBindings.Add(CommonApplicationCommands.SelectNextCommand, viewmodel.MoveNextSlideCommand);

                CommandBindings.Add(CommonApplicationCommands.Copy, viewmodel.CopyCommand);
                CommandBindings.Add(CommonApplicationCommands.CutCommand, viewmodel.CutCommand);
                CommandBindings.Add(CommonApplicationCommands.Paste, viewmodel.PasteCommand);
                CommandBindings.Add(CommonApplicationCommands.Delete, viewmodel.DeleteCommand);
                CommandBindings.Add(CommonApplicationCommands.SelectAllCommand, viewmodel.SelectAllSlidesCommand);
                CommandBindings.Add(CommonApplicationCommands.Duplicate, viewmodel.DuplicateCommand);

                for (int i = firstAdded; i < CommandBindings.Count; i++)
                {
                    _viewModelBindings.Add(CommandBindings[i]);
                }
            }
        };

        _dragSource = new DragSource(this);

        var dropTarget = new DropTarget(this);
        AllowDrop = true;
        {
            // Slide arrays are the only drop type that shows an insertion indicator while dragging
            // and clears it on leave.
            var dropAction = dropTarget.AddDropType<CustomSlide[]>();
            dropAction.SetCanCopyPredicate((_, _) => true);
            dropAction.SetOnDataDraggedAction(OnSlidesDragged);
            dropAction.SetOnDataDroppedAction(OnSlidesDropped);
            dropAction.SetOnDataLeftAction((_, _) => this.ResetDropIndicator());
        }
        {
            var dropAction = dropTarget.AddDropType<DraggedItems<ProPresenter.DO.Cues.MediaCue>>();
            dropAction.SetCanCopyPredicate((_, _) => true);
            dropAction.SetOnDataDroppedAction((items, e) => DropPlaylistCues(items.Items, e));
        }
        {
            var dropAction = dropTarget.AddDropType<DraggedItems<IProPresenterCueVM>>();
            dropAction.SetCanCopyPredicate((_, _) => true);
            // Cue view models that are not IMediaCueVM are dropped by OfType, and the rest are
            // reduced to their Media before the shared handler runs.
            dropAction.SetOnDataDroppedAction((items, e) => DropPlaylistCues(items.Items.OfType<IMediaCueVM>().Select(vm => vm.Media), e));
        }

        _selectSlideTimer.Tick += (_, _) =>
        {
            // Stopping first makes the tick fire once per typed number. Keys 1 then 2 give "12"
            // and select index 12; a buffer too long for int fails TryParse, selects nothing and
            // is still cleared.
            _selectSlideTimer.Stop();
            if (int.TryParse(_slideIndex, out int index))
            {
                SelectSlideByIndexCommand?.Invoke(index);
            }
            _slideIndex = string.Empty;
        };
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        // EditableTextBlock handles left mouse button presses to edit its text
        if ((e.OriginalSource as FrameworkElement)?.FindVisualParent<EditableTextBlock>(true) != null)
        {
            return;
        }

        // Focus lets later key presses reach OnPreviewKeyDown and the command bindings added for
        // the view model.
        Focus();

        _mouseDownPosition = (Vector2<double>)e.GetPosition(this);

        if (TryFindItem(e, out var item))
        {
            _clickedItem = item;
        }
    }

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        // All three are needed: the button still held, a recorded item, and movement past the drag
        // threshold from the press position.
        if (e.LeftButton == MouseButtonState.Pressed && _clickedItem != null && e.CanDrag(this, _mouseDownPosition))
        {
            var draggedSlides = GetDraggedSlides(SelectedSlides, _clickedItem);

            // The slide count sizes the drag visual. When StartDrag returns false, the click is
            // forgotten and any indicator removed so a later move won't retry the drag.
            if (!_dragSource.StartDrag(
                draggedSlides.ToArray(),
                CreateDragVisual(_clickedItem, draggedSlides.Count()),
                DragDropEffects.Copy | DragDropEffects.Move,
                (Vector2<double>)e.GetPosition(_clickedItem)))
            {
                _clickedItem = null;
                this.ResetDropIndicator();
            }
        }
    }

    /// <summary>
    /// A clicked item with no Source drags nothing. If the clicked slide belongs to the selection,
    /// the whole selection is dragged; otherwise only the clicked slide.
    /// </summary>
    private static IEnumerable<CustomSlide> GetDraggedSlides(IEnumerable<CustomSlide> slides, EditorPreviewItem clickedItem)
    {
        if (clickedItem.Source == null)
            return Array.Empty<CustomSlide>();

        if (slides != null && slides.Contains(clickedItem.Source))
        {
            return slides;
        }

        return new[] { clickedItem.Source };
    }

    private static DragVisual CreateDragVisual(EditorPreviewItem draggedItem, int count) => DragHelper.ToDragVisual(draggedItem, count);

    /// <summary>
    /// Clearing here stops a later move without a fresh press from starting a drag.
    /// </summary>
    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e) => _clickedItem = null;

    protected virtual void ScrollToSlide(CustomSlide slide)
    {
        // onlyIfNotVisible is true while this control is not visible and false while it is.
        ScrollIntoView(slide as T, 0, onlyIfNotVisible: !IsVisible);
    }

    /// <summary>
    /// The indicator goes on the half of the item under the pointer: for a 100-unit-high item, Y =
    /// 30 shows it at the top and Y = 70 at the bottom.
    /// </summary>
    private void OnSlidesDragged(IEnumerable<CustomSlide> slides, DragEventArgs e)
    {
        this.ResetDropIndicator();
        if (TryFindItem(e, out var hitElement))
        {
            hitElement.ShowDropIndicator(e.GetPosition(hitElement).Y < hitElement.ActualHeight / 2 ? AdornerPosition.Top : AdornerPosition.Bottom, Colors.Blue, 3);
        }
    }

    /// <summary>
    /// Only the first cue with a non-slide action is used, and nothing happens unless the drop
    /// lands on a visible item that has a SlideCue. A device-local cue is handed to
    /// DropMembersCommand; otherwise its non-slide actions are copied into the slide cue and its
    /// cached thumbnail is copied to those copies.
    /// </summary>
    private void DropPlaylistCues(IEnumerable<ProPresenter.DO.Cues.MediaCue> cues, DragEventArgs e)
    {
        if (TryFindItem(e, out var hitElement) && hitElement.SlideCue != null)
        {
            var nonSlideCue = cues.FirstOrDefault(c => c.HasNonSlideAction);

            if (nonSlideCue == null)
                return;

            if (nonSlideCue.IsDeviceLocal)
            {
                DropMembersCommand?.Invoke(new(hitElement.SlideCue, [nonSlideCue]));
            }
            else
            {
                var copies = hitElement.SlideCue.AppendCopiesOfNonSlideActions(nonSlideCue);

                ProPresenter.DO.Cues.MediaCue.CopyCachedThumbnail(nonSlideCue, copies);
            }
        }
    }

    /// <summary>
    /// The moved slides go before or after the hit item's slide, with no source presentation, index
    /// 0, and droppedOutside false.
    /// </summary>
    private void OnSlidesDropped(IEnumerable<CustomSlide> slides, DragEventArgs e)
    {
        this.ResetDropIndicator();
        if (TryFindItem(e, out var hitElement))
        {
            // droppedBefore uses the same half split as the indicator, so the drop lands where the
            // indicator showed. Copy wins whenever the effects include Copy.
            MoveSlidesCommand?.Invoke(new DragDropCommandParameters<CustomSlide, PresentationBase>(
                source: null,
                slides,
                hitElement.Source,
                0,
                droppedBefore: e.GetPosition(hitElement).Y < (hitElement.ActualHeight / 2),
                droppedOutside: false,
                copy: e.Effects.HasFlag(DragDropEffects.Copy)));
        }
        // Cleared whether or not an item was hit, ending the press that began the drag.
        _clickedItem = null;
    }

    /// <summary>
    /// A hit on an item that is not visible counts as a miss, so hidden items get no indicator,
    /// drop or click.
    /// </summary>
    private bool TryFindItem(DragEventArgs e, [NotNullWhen(true)] out EditorPreviewItem hitElement) =>
        (hitElement = e.FindHitElement<EditorPreviewItem>(this)) is { IsVisible: true };

    private bool TryFindItem(MouseEventArgs e, [NotNullWhen(true)] out EditorPreviewItem hitElement) =>
        (hitElement = e.FindHitElement<EditorPreviewItem>(this)) is { IsVisible: true };

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        // If user presses 0-9 append the digit to _slideIndex
        // After 0.5 seconds without another keypress, call the SelectSlideByIndexCommand with the value stored in _slideIndex
        if (e.OriginalSource is System.Windows.Controls.TextBox)
        {
            // don't mess with text box input
            return;
        }

        switch (e.Key)
        {
            case >= Key.D0 and <= Key.D9 or >= Key.NumPad0 and <= Key.NumPad9:
                // The Key enum places NumPad0 to NumPad9 after D0 to D9, so one comparison picks
                // the right base: NumPad7 gives 7 and D3 gives 3.
                int offset = e.Key >= Key.NumPad0 ? (int)e.Key - (int)Key.NumPad0 : (int)e.Key - (int)Key.D0;
                _slideIndex += offset.ToString();
                // Stop then Start restarts the full interval from this key press.
                _selectSlideTimer.Stop();
                _selectSlideTimer.Start();
                break;
        }
    }
}
