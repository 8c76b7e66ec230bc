/*
 * Lays out timeline items horizontally by time, one TimelineItem child per TimelineItemInfo in the
 * bound Timeline, and lets the user select, drag and drop them. Width comes from Duration or
 * ZoomLevel through TimelineHelper.ToPosition, and ArrangeOverride turns each item's SlideTime
 * into an x by the ratio Width over TimelineData.Duration. Mouse handlers share _mouseDown,
 * _timelineItemSelected and _itemTimeMap: a press decides between moving selected items and
 * drawing a selection box, moves apply an offset to the times saved at the press, and release
 * saves the new times. Drops of arranged cues, media cues or audio files become times from the
 * drop x and are passed to the bound commands. SelectedTimelineItems is watched so every child's
 * IsSelected follows membership in that collection.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using KeyValue = System.Collections.Generic.KeyValuePair<ProPresenter.UI.PresentationTimeline.TimelineItem, Pro.Common.Time.TimeSlice>;
using Vector2 = Pro.Common.Mathematics.Vector2<double>;

namespace ProPresenter.UI.PresentationTimeline
{
	public class TimelineItemPanel : Panel
	{
		/// <summary>
		/// Changing Duration resizes the panel through AdjustDuration, using the ZoomLevel current
		/// at that moment.
		/// </summary>
		public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSlice), typeof(TimelineItemPanel), new FrameworkPropertyMetadata(DurationPropertyChanged));
		public TimeSlice Duration
		{
			get { return (TimeSlice)GetValue(DurationProperty); }
			set { SetValue(DurationProperty, value); }
		}

		/// <summary>
		/// Changing ZoomLevel recomputes Width from TimelineData.Duration; item widths in
		/// ArrangeOverride also scale by it.
		/// </summary>
		public static readonly DependencyProperty ZoomLevelProperty = DependencyProperty.Register("ZoomLevel", typeof(double), typeof(TimelineItemPanel), new FrameworkPropertyMetadata(ZoomLevelPropertyChanged));
		public double ZoomLevel
		{
			get { return (double)GetValue(ZoomLevelProperty); }
			set { SetValue(ZoomLevelProperty, value); }
		}


		/// <summary>
		/// Replacing this collection moves the CollectionChanged subscription from the old
		/// collection to the new one, so child selection always tracks the collection that is
		/// currently set.
		/// </summary>
		public static readonly DependencyProperty SelectedTimelineItemsProperty = DependencyProperty.Register("SelectedTimelineItems", typeof(ObservableCollection<TimelineItemInfo>), typeof(TimelineItemPanel), new FrameworkPropertyMetadata(OnSelectedTimelineItemsChanged));
		public ObservableCollection<TimelineItemInfo> SelectedTimelineItems
		{
			get { return (ObservableCollection<TimelineItemInfo>)GetValue(SelectedTimelineItemsProperty); }
			set { SetValue(SelectedTimelineItemsProperty, value); }
		}

		/// <summary>
		/// Setting a new Timeline removes every child built for the old one and builds children for
		/// the new one.
		/// </summary>
		public static readonly DependencyProperty TimelineDataProperty = DependencyProperty.Register("TimelineData", typeof(Timeline), typeof(TimelineItemPanel), new FrameworkPropertyMetadata(TimelineDataPropertyChanged));
		public Timeline TimelineData
		{
			get { return (Timeline)GetValue(TimelineDataProperty); }
			set { SetValue(TimelineDataProperty, value); }
		}

		/// <summary>
		/// Invoked for each dropped cue that is not a video media cue, with the cue and the time
		/// computed from the drop position.
		/// </summary>
		public static readonly DependencyProperty DropTimelineItemCommandProperty = DependencyProperty.Register("DropTimelineItemCommand", typeof(ICommand<DropTimelineItemCommandParameter>), typeof(TimelineItemPanel));
		public ICommand<DropTimelineItemCommandParameter> DropTimelineItemCommand
		{
			get { return (ICommand<DropTimelineItemCommandParameter>)GetValue(DropTimelineItemCommandProperty); }
			set { SetValue(DropTimelineItemCommandProperty, value); }
		}

		/// <summary>
		/// Invoked with video media cues only; they get no time, and no guide line is shown while
		/// they are dragged.
		/// </summary>
		public static readonly DependencyProperty DropMediaCueCommandProperty = DependencyProperty.Register("DropMediaCueCommand", typeof(ICommand<MediaCue>), typeof(TimelineItemPanel));
		public ICommand<MediaCue> DropMediaCueCommand
		{
			get { return (ICommand<MediaCue>)GetValue(DropMediaCueCommandProperty); }
			set { SetValue(DropMediaCueCommandProperty, value); }
		}

		public static readonly DependencyProperty DropAudioFileCommandProperty = DependencyProperty.Register("DropAudioFileCommand", typeof(ICommand<DropTimelineItemCommandParameter>), typeof(TimelineItemPanel));
		public ICommand<DropTimelineItemCommandParameter> DropAudioFileCommand
		{
			get { return (ICommand<DropTimelineItemCommandParameter>)GetValue(DropAudioFileCommandProperty); }
			set { SetValue(DropAudioFileCommandProperty, value); }
		}

		private static void TimelineDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as TimelineItemPanel).ReloadElements(e.OldValue as Timeline, e.NewValue as Timeline);
		}

		private static void DurationPropertyChanged(DependencyObject caller, DependencyPropertyChangedEventArgs e)
		{
			(caller as TimelineItemPanel).AdjustDuration((TimeSlice)e.NewValue);
		}

		private static void ZoomLevelPropertyChanged(DependencyObject caller, DependencyPropertyChangedEventArgs e)
		{
			(caller as TimelineItemPanel).ZoomLevelChanged();
		}

		private static void OnSelectedTimelineItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as TimelineItemPanel).SelectedTimelineItemsChanged(e.OldValue as ObservableCollection<TimelineItemInfo>, e.NewValue as ObservableCollection<TimelineItemInfo>);
		}


		/// <summary>
		/// Times of items at the last press or release, used as the base for drags so the offset is
		/// applied to fixed start times rather than adding up on each move.
		/// </summary>
		private Dictionary<TimelineItem, TimeSlice> _itemTimeMap = new Dictionary<TimelineItem, TimeSlice>();
		/// <summary>
		/// A one-pixel-wide marker drawn at the drag x while cues are dragged over the panel.
		/// </summary>
		private Rectangle _guideLine = new Rectangle();
		/// <summary>
		/// Set on a left press and cleared on release; a move only drags or selects while it holds
		/// a value.
		/// </summary>
		private Vector2? _mouseDown;
		private Vector2 _mouseDrag;
		private SelectionBox _selectionBox = new SelectionBox();
		/// <summary>
		/// True when the last left press hit a TimelineItem, which makes a move drag items instead
		/// of drawing a selection box.
		/// </summary>
		private bool _timelineItemSelected;
		private DropTarget _dropTarget;

		public TimelineItemPanel()
		{
			// Each drop type registers its callbacks here; the file drop has only a validity check
			// and a drop action, so no guide line is shown for files.
			_dropTarget = new DropTarget(this);
			DropAction<DraggedItems<ArrangedCue>> arrangedCueDrop = _dropTarget.AddDropType<DraggedItems<ArrangedCue>>();
			DropAction<DraggedItems<MediaCue>> mediaCuesDrop = _dropTarget.AddDropType<DraggedItems<MediaCue>>();
			DropAction<FileInfo[]> audioCuesDrop = _dropTarget.AddFileDrop();

			AllowDrop = true;

			// Assigning here runs OnSelectedTimelineItemsChanged, which hooks CollectionChanged
			// before any selection is made.
			SelectedTimelineItems = new ObservableCollection<TimelineItemInfo>();

			_guideLine.Fill = Brushes.Blue;
			_guideLine.IsHitTestVisible = false;

			arrangedCueDrop.SetOnDataDroppedAction(ArrangedCuesDropped);
			arrangedCueDrop.SetOnDataDraggedAction(ArrangedCuesDragged);
			arrangedCueDrop.SetOnDataLeftAction(ArrangedCuesDragLeft);
			arrangedCueDrop.SetIsValidDataPredicate(IsValidArrangedCues);

			mediaCuesDrop.SetOnDataDroppedAction(MediaCuesDropped);
			mediaCuesDrop.SetOnDataDraggedAction(MediaCuesDragged);
			mediaCuesDrop.SetOnDataLeftAction(MediaCuesDragLeft);
			mediaCuesDrop.SetIsValidDataPredicate(IsValidDropMediaCues);

			audioCuesDrop.SetIsValidDataPredicate(OnValidAudioFileDropped);
			audioCuesDrop.SetOnDataDroppedAction(OnAudioFileDropped);

			Children.Add(_selectionBox);
			// The largest Z index keeps the selection box drawn above every item.
			SetZIndex(_selectionBox, int.MaxValue);
		}

		private void SelectedTimelineItemsChanged(ObservableCollection<TimelineItemInfo> oldVal, ObservableCollection<TimelineItemInfo> newVal)
		{
			if (oldVal != null)
			{
				oldVal.CollectionChanged -= SelectedItems_CollectionChanged;
			}

			if (newVal != null)
			{
				newVal.CollectionChanged += SelectedItems_CollectionChanged;
			}
		}

		private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Runs after any change to the selection collection and sets IsSelected on each child
			// from whether its Info is in the collection; ToArray takes a snapshot of the children
			// first.
			Children.OfType<TimelineItem>().ToArray().ForEach(t => t.IsSelected = SelectedTimelineItems.Contains(t.Info));
		}

		#region event handlers

		private void ArrangedCuesDropped(DraggedItems<ArrangedCue> draggedItems, DragEventArgs e)
		{
			AddDroppedItems(draggedItems.Items, e.GetPosition(this).X);
		}

		private void ArrangedCuesDragged(DraggedItems<ArrangedCue> itemSources, DragEventArgs e)
		{
			_mouseDrag = e.GetPosition(this);
			ShowGuideLine();
		}

		private void ArrangedCuesDragLeft(DraggedItems<ArrangedCue> draggedItems, DragEventArgs e)
		{
			Children.Remove(_guideLine);
		}

		private bool IsValidArrangedCues(DraggedItems<ArrangedCue> draggedItems, DragEventArgs e)
		{
			// Accepts the drag only when a timeline is loaded and at least one dragged cue shares
			// a Source with a cue in the default arrangement.
			return TimelineData != null && TimelineData.Presentation.DefaultArrangement.ArrangedCues.Select(s => s.Source).ContainsAny(draggedItems.Items.Select(s => s.Source));
		}

		private void MediaCuesDropped(DraggedItems<MediaCue> draggeditems, DragEventArgs e)
		{
			AddDroppedItems(draggeditems.Items, e.GetPosition(this).X);
		}

		private void AddDroppedItems(IEnumerable<Pro.DO.Triggering.ITriggerable> droppedItems, double pos)
		{
			if (TimelineData != null)
			{
				// Converts the drop x to seconds by the panel's pixels-per-second ratio: x 200 on
				// a 600-pixel panel over 60 seconds gives 20 seconds.
				TimeSlice slideTime = TimeSlice.FromSeconds((pos * TimelineData.Duration.TotalSeconds) / Width);
				foreach (Pro.DO.Triggering.ITriggerable source in droppedItems)
				{
					if (source is MediaCue mediaCue && mediaCue.MediaAction.Media.MediaType == MediaType.Video)
					{
						DropMediaCueCommand?.Invoke(mediaCue);
					}
					else
					{
						DropTimelineItemCommand?.Invoke(new DropTimelineItemCommandParameter(source, slideTime));
					}
					// Each following cue is placed one second later, so three cues dropped at 20 s
					// land at 20, 21 and 22 s.
					slideTime += TimeSlice.FromSeconds(1);
				}
				Children.Remove(_guideLine);
			}
		}

		private void MediaCuesDragged(DraggedItems<MediaCue> draggeditems, DragEventArgs e)
		{
			// Video cues do not get the time-based placement, so no guide line is drawn for a drag
			// that contains one.
			if (draggeditems.Items.Any(c => c.MediaAction.Media.MediaType == MediaType.Video))
			{
				return;
			}

			_mouseDrag = e.GetPosition(this);
			ShowGuideLine();
		}

		private void MediaCuesDragLeft(DraggedItems<MediaCue> draggeditems, DragEventArgs e)
		{
			if (draggeditems.Items.Any(c => c.MediaAction.Media.MediaType == MediaType.Video))
			{
				return;
			}

			Children.Remove(_guideLine);
		}

		private bool IsValidDropMediaCues(DraggedItems<MediaCue> items, DragEventArgs e)
		{
			// Returns true when at least one dragged media item is not of the audio type.
			return items.Items.Select(mc => mc.MediaAction.Media).Any(m => m.MediaType != MediaType.Audio);
		}

		private void ShowGuideLine()
		{
			if (!Children.Contains(_guideLine))
			{
				Children.Add(_guideLine);
			}

			// The line starts 16 pixels above the panel and runs down to the pointer, so its
			// height is the pointer y plus 16.
			Vector2 pos = new Vector2(_mouseDrag.X, -16);
			Vector2 scale = new Vector2(1, _mouseDrag.Y + 16);
			// Arranged directly here, since ArrangeOverride only places the selection box and the
			// TimelineItems.
			_guideLine.Arrange(new Rect<double>(pos, scale));
		}

		#endregion

		private void ReloadElements(Timeline oldItems, Timeline newItems)
		{
			if (oldItems != null)
			{
				oldItems.CollectionChanged -= ItemsChanged;
				// RemoveItem unhooks each old item's handlers and drops its _itemTimeMap entry
				// before the children are cleared.
				oldItems.ForEach(RemoveItem);
			}
			Children.Clear();
			// Clear also removes the selection box, so it has to be added back.
			Children.Add(_selectionBox);

			if (newItems != null)
			{
				newItems.CollectionChanged += ItemsChanged;
				newItems.ForEach(AddItem);
			}
		}

		private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				// On a Reset, the items are taken out of Children, and their handlers and their
				// _itemTimeMap entries are removed as well.
				Children.OfType<TimelineItem>().ToArray().ForEach(t => RemoveItem(t.Info));
				Children.Clear();
				Children.Add(_selectionBox);
				return;
			}

			// Removals run before additions, so a replaced item is unhooked before its new child
			// is built.
			e.OldItems?.OfType<TimelineItemInfo>().ForEach(RemoveItem);
			e.NewItems?.OfType<TimelineItemInfo>().ForEach(AddItem);
		}

		private void RemoveItem(TimelineItemInfo info)
		{
			foreach (TimelineItem child in Children.OfType<TimelineItem>().ToArray())
			{
				if (child.Info == info)
				{
					child.Selected -= ItemSelected;
					child.Info.PropertyChanged -= Info_PropertyChanged;
					// The PropertyChanged handler has to be removed while Info still refers to the
					// object, which is why Info is cleared only afterwards.
					child.Info = null;
					_itemTimeMap.Remove(child);
					Children.Remove(child);
				}
			}
		}

		private void AddItem(TimelineItemInfo info)
		{
			TimelineItem ti = new TimelineItem();
			ti.Info = info;
			ti.Selected += ItemSelected;
			ti.Info.PropertyChanged += Info_PropertyChanged;
			// A new TimelineItem is made on each call, so the dictionary key is never already
			// present.
			_itemTimeMap.Add(ti, info.SlideTime);
			Children.Add(ti);
		}

		private void Info_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a change to SlideTime moves an item, so only that property asks for a new
			// layout.
			if (e.PropertyName.Equals("SlideTime"))
			{
				InvalidateArrange();
			}
		}

		private void ItemSelected(TimelineItemInfo item)
		{
			if (TimelineData.Presentation != null)
			{
				IEnumerable<TimelineItemInfo> selectedItems = (IEnumerable<TimelineItemInfo>)SelectedTimelineItems ?? new TimelineItemInfo[0];
				// Items are ordered by SlideTime so range selection follows timeline order;
				// ToArray fixes the result before SelectItems clears the collection it may have
				// been built from.
				selectedItems = SelectionHelper<TimelineItemInfo>.FindSelectedItems(TimelineData.OrderBy(t => t.SlideTime), selectedItems, item, Keyboard.Modifiers).ToArray();
				SelectItems(selectedItems);
			}
		}

		private void SelectItems(IEnumerable<TimelineItemInfo> items)
		{
			// Clear and AddRange each raise CollectionChanged, and each one updates the children's
			// IsSelected.
			SelectedTimelineItems.Clear();
			SelectedTimelineItems.AddRange(items);
		}

		private void ClearSelections()
		{
			Children.OfType<TimelineItem>().ToArray().ForEach(x => x.IsSelected = false);
			SelectedTimelineItems.Clear();
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			_selectionBox.Arrange(new Rect<double>(Vector2.Zero, finalSize));
			foreach (TimelineItem ti in Children.OfType<TimelineItem>())
			{
				TimelineItemInfo info = ti.Info;
				TimeSlice pos = info.SlideTime;
				// An item that starts past the end makes the timeline's Duration grow to its start
				// time before positions are worked out.
				if (pos > TimelineData.Duration)
				{
					TimelineData.Duration = pos;
				}
				// Inverse of the drop conversion: 15 s on a 600-pixel panel over 60 seconds gives
				// x 150.
				double x = info.SlideTime.TotalSeconds * Width / TimelineData.Duration.TotalSeconds;
				// Item width comes from its own duration at the current zoom, and the item fills
				// the panel's height.
				double width = TimelineHelper.ToPosition(info.Duration, ZoomLevel);
				Vector2 scale = new Vector2(width, Height);
				ti.Width = scale.X;
				ti.Arrange(new Rect<double>(new Vector2(x, 0), scale));
			}

			return base.ArrangeOverride(finalSize);
		}

		private void AdjustDuration(TimeSlice duration)
		{
			// A zero or negative duration collapses the panel to zero width.
			if (duration <= TimeSlice.Zero)
			{
				Width = 0;
				return;
			}

			Width = TimelineHelper.ToPosition(duration, ZoomLevel);
		}

		private void ZoomLevelChanged()
		{
			if (TimelineData != null)
			{
				Width = Math.Max(TimelineHelper.ToPosition(TimelineData.Duration, ZoomLevel), 0);
			}
		}

		protected override void OnPreviewMouseMove(MouseEventArgs e)
		{
			// The press position must be set, and CanDrag decides whether the pointer has moved
			// far enough from it.
			if (e.LeftButton == MouseButtonState.Pressed && _mouseDown.HasValue && e.CanDrag(this, _mouseDown.Value))
			{
				Vector2 mousePos = e.GetPosition(this);

				if (_timelineItemSelected)
				{
					// The pixel distance from the press is turned into seconds by dividing by the
					// ruler's base pixels per second and the zoom.
					double offset = (mousePos.X - _mouseDown.Value.X) / TimelineRuler.BaseSecondPixel / ZoomLevel;
					foreach (KeyValue pair in _itemTimeMap.Where(i => i.Key.IsSelected))
					{
						double startTime = pair.Value.TotalSeconds;
						// With Alt held the new time is rounded to a tenth of a second, for
						// example 12.34 becomes 12.3.
						TimeSlice newTime = TimeSlice.FromSeconds(Keyboard.Modifiers.HasFlag(ModifierKeys.Alt) ? Math.Round(startTime + offset, 1) : startTime + offset);
						// Items whose new time would be negative stay where they are, while the
						// other selected items still move.
						if (newTime >= TimeSlice.Zero)
						{
							pair.Key.Info.SlideTime = newTime;
						}
					}
				}
				else
				{
					Rect<double> bounds = GetSelectionBounds(_mouseDown.Value, mousePos);
					SelectItems(bounds, mousePos);
				}
			}
		}

		protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				// Capturing the mouse keeps moves and the release coming to this panel even when
				// the pointer leaves it.
				CaptureMouse();
				_timelineItemSelected = e.FindHitElement<TimelineItem>(this) != null;
				_mouseDown = e.GetPosition(this);
				if (_timelineItemSelected)
				{
					// Saves the selected items' current times as the base for this drag.
					UpdateLocationMap();
				}
				else
				{
					// A press on empty space starts a selection box and clears any current
					// selection.
					ClearSelections();
				}
			}
		}

		protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
		{
			if (_timelineItemSelected)
			{
				// Saves the times the drag ended on so the next drag starts from them.
				UpdateLocationMap();
			}
			_mouseDown = null;
			_selectionBox.Visibility = Visibility.Hidden;
			ReleaseMouseCapture();
		}

		private void UpdateLocationMap()
		{
			_itemTimeMap.Keys.Where(t => t.IsSelected).ToArray().ForEach(t => _itemTimeMap[t] = t.Info.SlideTime);
		}

		private Rect<double> GetSelectionBounds(Vector2 start, Vector2 current)
		{
			// Only the current point is clamped to the panel; the press point is used as recorded.
			// Dragging left or up makes the size negative, and Abs is applied to the result.
			Vector2 clampedCurrent = new Vector2(MathHelper.Clamp(current.X, 0, ActualWidth), MathHelper.Clamp(current.Y, 0, ActualHeight));
			return new Rect<double>(start, clampedCurrent - start).Abs();
		}

		private void SelectItems(Rect<double> bounds, Vector2 mousePos)
		{
			_selectionBox.Visibility = Visibility.Visible;
			_selectionBox.SelectionBounds = bounds;
			// Items are chosen when their recorded span overlaps the horizontal range of the
			// drawn box.
			double left = Math.Min(_mouseDown.Value.X, mousePos.X);
			double right = Math.Max(_mouseDown.Value.X, mousePos.X);
			// Positions come from the times in _itemTimeMap converted at the current zoom; an item
			// is chosen when its start is at or left of the right edge and its end is at or right
			// of the left edge.
			IEnumerable<TimelineItemInfo> selectedItems = _itemTimeMap.Where(kv => TimelineHelper.ToPosition(kv.Value, ZoomLevel) <= right && TimelineHelper.ToPosition(kv.Value, ZoomLevel) + TimelineHelper.ToPosition(kv.Key.Info.Duration, ZoomLevel) >= left).Select(kv => kv.Key.Info);
			SelectItems(selectedItems);
		}

		#region file drops

		private bool OnValidAudioFileDropped(FileInfo[] files, DragEventArgs e)
		{
			// Every dropped file must be audio. Only the last file is passed to
			// DropAudioFileCommand, with the time at the drop x as in AddDroppedItems.
			return files.All(f => f.FullName.IsAudioFile());
		}

		private void OnAudioFileDropped(FileInfo[] files, DragEventArgs e)
		{
			if (TimelineData != null)
			{
				// The time is computed from the drop x with the same ratio AddDroppedItems uses.
				DropAudioFileCommand?.Invoke(new DropTimelineItemCommandParameter(files.LastOrDefault(), TimeSlice.FromSeconds(e.GetPosition(this).X * TimelineData.Duration.TotalSeconds / Width)));
			}
		}

		#endregion
	}
}
