/*
 * Lays out a set of timeline items as TimelineSection containers along one horizontal time axis
 * and keeps their positions, selection and group bands in step with the visible time window. Width
 * changes, load, item-source changes, item property changes and changes to Duration,
 * VisibleDuration or VisibleDurationStart all end in UpdateSections. UpdateSections sorts the
 * items by start time, has each container update itself against its next neighbour, and then
 * rebuilds the Groups bands from runs of same-named items. PixelStride holds milliseconds per
 * pixel and links mouse position to CurrentTime. TimelineRowItemsControl is a separate plain
 * ItemsControl that wraps each item in a ContentPresenter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ProPresenter.UI.Controls;
using ProPresenter.UI.ViewModels.Timeline;
using Pro.Common.Operations;
using Pro.Common.Utility;
using Pro.UI.Commands;
using Pro.UI.Utility;
using Pro.Common.Time;
using ProPresenter.UI.Utility;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System;

namespace ProPresenter.UI.PresentationView.PresentationTimeline
{
    /// <summary>
    /// The control template is expected to hold an ItemsControl under the PART_SECTIONS_CONTAINER
    /// name, and the item container style targets TimelineSection.
    /// </summary>
    [TemplatePart(Name = PART_SECTIONS_CONTAINER, Type = typeof(ItemsControl))]
    [StyleTypedProperty(Property = PART_ITEM_CONTAINER_STYLE, StyleTargetType = typeof(TimelineSection))]
    public class TimelineRow : ItemsControl
    {
        private const string PART_ITEM_CONTAINER_STYLE = "ItemContainerStyle";
        private const string PART_SECTIONS_CONTAINER = "PART_SectionsContainer";

        /// <summary>
        /// The four read-only keys keep the setters private to this class, so outside code can read
        /// or bind CurrentTime, HasGroups, PixelStride and SelectedItems but cannot assign them.
        /// </summary>
        private static readonly DependencyPropertyKey _currentTimePropertyKey = DependencyProperty.RegisterReadOnly("CurrentTime", typeof(TimeSlice), typeof(TimelineRow), new PropertyMetadata());
        private static readonly DependencyPropertyKey _hasGroupsPropertyKey = DependencyProperty.RegisterReadOnly("HasGroups", typeof(bool), typeof(TimelineRow), new PropertyMetadata());
        private static readonly DependencyPropertyKey _pixelStridePropertyKey = DependencyProperty.RegisterReadOnly("PixelStride", typeof(double), typeof(TimelineRow), new PropertyMetadata());
        private static readonly DependencyPropertyKey _selectedItemsPropertyKey = DependencyProperty.RegisterReadOnly("SelectedItems", typeof(ObservableCollection<ITimelineItemVM>), typeof(TimelineRow), new PropertyMetadata());

        /// <summary>
        /// Changing AllowDrawPastBounds or AllowFill re-runs UpdateSections so that the existing
        /// containers lay themselves out again under the new setting.
        /// </summary>
        public static readonly DependencyProperty AllowDrawPastBoundsProperty = DependencyProperty.Register("AllowDrawPastBounds", typeof(bool), typeof(TimelineRow), new FrameworkPropertyMetadata(false, (s, e) => ((TimelineRow)s).UpdateSections()));
        public static readonly DependencyProperty AllowFillProperty = DependencyProperty.Register("AllowFill", typeof(bool), typeof(TimelineRow), new FrameworkPropertyMetadata((s, e) => ((TimelineRow)s).UpdateSections()));
        /// <summary>
        /// AllowGrouping has no change callback, so a new value only shows the next time
        /// UpdateSections runs for some other reason.
        /// </summary>
        public static readonly DependencyProperty AllowGroupingProperty = DependencyProperty.Register("AllowGrouping", typeof(bool), typeof(TimelineRow));
        public static readonly DependencyProperty CurrentTimeProperty = _currentTimePropertyKey.DependencyProperty;
        /// <summary>
        /// Each of the three time-window properties goes through a static callback that calls a
        /// virtual hook and then recomputes the stride and the sections.
        /// </summary>
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSlice), typeof(TimelineRow), new FrameworkPropertyMetadata(OnDurationPropertyChanged));
        public static readonly DependencyProperty GroupsProperty = DependencyProperty.Register("Groups", typeof(ObservableCollection<TimelineSectionGroup>), typeof(TimelineRow));
        public static readonly DependencyProperty HasGroupsProperty = _hasGroupsPropertyKey.DependencyProperty;
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(DrawingImage), typeof(TimelineRow));
        public static readonly DependencyProperty PixelStrideProperty = _pixelStridePropertyKey.DependencyProperty;
        public static readonly DependencyProperty SelectedItemsProperty = _selectedItemsPropertyKey.DependencyProperty;
        public static readonly DependencyProperty VisibleDurationProperty = DependencyProperty.Register("VisibleDuration", typeof(TimeSlice), typeof(TimelineRow), new FrameworkPropertyMetadata(OnVisibleDurationPropertyChanged));
        public static readonly DependencyProperty VisibleDurationStartProperty = DependencyProperty.Register("VisibleDurationStart", typeof(TimeSlice), typeof(TimelineRow), new FrameworkPropertyMetadata(OnVisibleDurationStartPropertyChanged));

        /// <summary>
        /// Holds every item whose PropertyChanged this row is subscribed to, so that
        /// UpdateItemsPropertyChangedWatchers subscribes each item once and can unsubscribe items
        /// that leave the source.
        /// </summary>
        private readonly List<ITimelineItemVM> _cachedRowItems = new List<ITimelineItemVM>();

        static TimelineRow()
        {
            // Points the default style key at this type, so the template comes from the theme
            // style keyed by TimelineRow.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineRow), new FrameworkPropertyMetadata(typeof(TimelineRow)));
        }

        public TimelineRow()
        {
            // The collections are created per instance because a collection given as a metadata
            // default would be shared by every row.
            Groups = new ObservableCollection<TimelineSectionGroup>();
            SelectedItems = new ObservableCollection<ITimelineItemVM>();

            // Runs the full refresh once the row is loaded, so the stride is computed from a real
            // ActualWidth and not from zero.
            Loaded += (s, e) =>
            {
                UpdateItemsPropertyChangedWatchers();
                UpdatePixelStride();
                UpdateSections();
            };

            // A new width changes how many milliseconds one pixel covers, so the watchers, the
            // stride and the section layout are all refreshed.
            SizeChanged += (s, e) =>
            {
                UpdateItemsPropertyChangedWatchers();
                UpdatePixelStride();
                UpdateSections();
            };

            // The lambdas decide when the commands can run: select-all needs at least one item,
            // and deselect-all needs a non-empty selection.
            CommandBindings.Add(CommonApplicationCommands.SelectAllCommand, SelectAll, () => HasItems);
            CommandBindings.Add(CommonApplicationCommands.DeselectAll, DeselectAll, () => SelectedItems?.Any() == true);
        }

        public bool AllowDrawPastBounds
        {
            get { return (bool)GetValue(AllowDrawPastBoundsProperty); }
            set { SetValue(AllowDrawPastBoundsProperty, value); }
        }

        public bool AllowFill
        {
            get { return (bool)GetValue(AllowFillProperty); }
            set { SetValue(AllowFillProperty, value); }
        }

        public bool AllowGrouping
        {
            get { return (bool)GetValue(AllowGroupingProperty); }
            set { SetValue(AllowGroupingProperty, value); }
        }

        public TimeSlice CurrentTime
        {
            get { return (TimeSlice)GetValue(CurrentTimeProperty); }
            private set { SetValue(_currentTimePropertyKey, value); }
        }

        public TimeSlice Duration
        {
            get { return (TimeSlice)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }

        public ObservableCollection<TimelineSectionGroup> Groups
        {
            get { return (ObservableCollection<TimelineSectionGroup>)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        public bool HasGroups
        {
            get { return (bool)GetValue(HasGroupsProperty); }
            private set { SetValue(_hasGroupsPropertyKey, value); }
        }

        public DrawingImage Icon
        {
            get { return (DrawingImage)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public double PixelStride
        {
            get { return (double)GetValue(PixelStrideProperty); }
            private set { SetValue(_pixelStridePropertyKey, value); }
        }

        public ObservableCollection<ITimelineItemVM> SelectedItems
        {
            get { return (ObservableCollection<ITimelineItemVM>)GetValue(SelectedItemsProperty); }
            private set { SetValue(_selectedItemsPropertyKey, value); }
        }

        public TimeSlice VisibleDuration
        {
            get { return (TimeSlice)GetValue(VisibleDurationProperty); }
            set { SetValue(VisibleDurationProperty, value); }
        }

        public TimeSlice VisibleDurationStart
        {
            get { return (TimeSlice)GetValue(VisibleDurationStartProperty); }
            set { SetValue(VisibleDurationStartProperty, value); }
        }

        public event Action<RowClickedData> Clicked;
        public event Action<ITimelineItemVM> ItemDoubleClicked;
        public event Action<TimeSlice> StartTimeChanged;

        /// <summary>
        /// The selection is copied first because clearing IsSelected on a registered section
        /// removes its item from SelectedItems, which would change the collection while it is being
        /// enumerated. The final Clear also drops items that have no generated container.
        /// </summary>
        public void ClearSelection()
        {
            var selectedItems = SelectedItems?.ToList();
            foreach (var item in selectedItems ?? Enumerable.Empty<ITimelineItemVM>())
            {
                var container = (TimelineSection)ItemContainerGenerator.ContainerFromItem(item);
                if (container != null)
                {
                    container.IsSelected = false;
                }
            }

            SelectedItems?.Clear();
        }

        /// <summary>
        /// A section counts as visible if it straddles the window start or starts at or before the
        /// window end. For example, with a window start of 10 s and a visible duration of 5 s, a
        /// section starting at 12 s returns true and one starting at 16 s returns false.
        /// </summary>
        public virtual bool IsSectionVisible(TimelineSection section)
        {
            TimeSlice sectionEnd = section.StartTime + section.Duration;
            if (section.StartTime < VisibleDurationStart && sectionEnd > VisibleDurationStart)
            {
                return true;
            }

            if (section.StartTime <= VisibleDurationStart + VisibleDuration)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Binds the three time properties to the nearest TimelineControl ancestor, with Duration
        /// following that control's ActualDuration. If there is no such ancestor, the properties
        /// keep whatever values they already had.
        /// </summary>
        public override void OnApplyTemplate()
        {
            var parentTimeline = this.FindVisualParent<ProPresenter.UI.PresentationTimeline.TimelineControl>(true);
            if (parentTimeline != null)
            {
                this.Bind(DurationProperty, parentTimeline, "ActualDuration", BindingMode.Default, null, true);
                this.Bind(VisibleDurationProperty, parentTimeline, "VisibleDuration", BindingMode.Default, null, true);
                this.Bind(VisibleDurationStartProperty, parentTimeline, "VisibleDurationStart", BindingMode.Default, null, true);
            }
        }

        /// <summary>
        /// Every generated container is a TimelineSection, tied to this row before it is returned.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            var section = new TimelineSection();
            section.Initialize(this);
            return section;
        }

        /// <summary>
        /// An item that is already a TimelineSection serves as its own container, and it is tied to
        /// this row here because GetContainerForItemOverride is not called for it. Both casts
        /// produce the same reference.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            var section = item as TimelineSection;
            var timelineSection = item as TimelineSection;
            if (item is TimelineSection)
            {
                timelineSection.Initialize(this);
            }

            return section != null;
        }

        /// <summary>
        /// The hook is empty here and is called before the stride and the sections are recomputed,
        /// so an override sees the old layout.
        /// </summary>
        protected virtual void OnDurationChanged(TimeSlice oldValue, TimeSlice newValue)
        {

        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the old source to the new one, so that
        /// adds and removes in the current source refresh the watchers and the layout, and the old
        /// source no longer triggers refreshes.
        /// </summary>
        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            var notifyCollectionChanged = oldValue as System.Collections.Specialized.INotifyCollectionChanged;
            if (notifyCollectionChanged != null)
            {
                notifyCollectionChanged.CollectionChanged -= ItemsSourceOnCollectionChanged;
            }

            notifyCollectionChanged = newValue as System.Collections.Specialized.INotifyCollectionChanged;
            if (notifyCollectionChanged != null)
            {
                notifyCollectionChanged.CollectionChanged += ItemsSourceOnCollectionChanged;
            }

            UpdateSections();
        }

        /// <summary>
        /// Checks every generated container for the mouse, and the first argument to RowClickedData
        /// is true only when no section was under it. Focus lets the row's command bindings receive
        /// keyboard commands such as select-all.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            var isSectionClicked = false;
            foreach (var item in Items)
            {
                var container = (TimelineSection)ItemContainerGenerator.ContainerFromItem(item);
                if (container != null && container.IsMouseOver)
                {
                    isSectionClicked = true;
                }
            }

            Focus();
            Clicked?.Invoke(new RowClickedData(!isSectionClicked, this));
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Raises Clicked with the same flag as a click on empty row space, without any mouse
        /// input.
        /// </summary>
        internal void ClearTimelineSelection()
        {
            Clicked?.Invoke(new RowClickedData(true, this));
        }

        /// <summary>
        /// Converts the mouse X position to a time. For example, at 10 ms per pixel, X = 25.7 gives
        /// floor(257) = 257 ms, and with a window start of 5000 ms CurrentTime becomes 5257 ms.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            var mouseX = e.GetPosition(this).X;
            CurrentTime = TimeSlice.FromMilliseconds(Math.Floor(mouseX * PixelStride)).Add(VisibleDurationStart);
        }

        protected virtual void OnVisibleDurationChanged(TimeSlice oldValue, TimeSlice newValue)
        {

        }

        protected virtual void OnVisibleDurationStartChanged(TimeSlice oldValue, TimeSlice newValue)
        {

        }

        /// <summary>
        /// Shifts the earliest selected start by delta and, if the result is negative, returns how
        /// far everything must move right so that it lands at zero. For example, an earliest start
        /// of 2 s with a delta of -5 s gives -3 s, so the result is 3 s. Null means there is no
        /// selection or no correction is needed.
        /// </summary>
        internal TimeSlice? CalculateTimeAdjustment(TimeSlice delta)
        {
            if (SelectedItems == null || !SelectedItems.Any()) return null;
            var orderedSelectedSections = SelectedItems.OrderBy(i => i.StartTime).ToList();
            if (!orderedSelectedSections.Any()) return null;

            var first = orderedSelectedSections.FirstOrDefault();

            if (first == null) return null;

            var newStart = first.StartTime + delta;

            if (newStart < TimeSlice.Zero)
            {
                // then we need to move it ALL to the right
                TimeSlice adjustment = TimeSlice.Zero - newStart;
                return adjustment;
            }

            return null;
        }

        /// <summary>
        /// This method and UnRegisterEventHandlers must stay paired for each section. Registering
        /// the same section twice makes every handler fire twice.
        /// </summary>
        internal void RegisterEventHandlers(TimelineSection section)
        {
            if (section != null)
            {
                section.RefreshRequired += SectionOnRefreshRequired;
                section.IsSelectedChanged += SectionOnIsSelectedChanged;
                section.StartTimeChanged += SectionOnStartTimeChanged;
                section.MouseDoubleClick += SectionOnMouseDoubleClick;
            }
        }

        internal void UnRegisterEventHandlers(TimelineSection section)
        {
            if (section != null)
            {
                section.RefreshRequired -= SectionOnRefreshRequired;
                section.IsSelectedChanged -= SectionOnIsSelectedChanged;
                section.StartTimeChanged -= SectionOnStartTimeChanged;
                section.MouseDoubleClick -= SectionOnMouseDoubleClick;
            }
        }

        /// <summary>
        /// Only generated containers are touched, and SelectedItems shrinks through
        /// SectionOnIsSelectedChanged for sections whose events are registered.
        /// </summary>
        private void DeselectAll()
        {
            foreach (var item in Items)
            {
                var child = ItemContainerGenerator.ContainerFromItem(item) as TimelineSection;
                if (child != null)
                {
                    child.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Walks forward from index while GroupName matches case-insensitively and returns the
        /// inclusive range of that run. For example, names A, a, B starting at 0 give (0, 1). The
        /// first step always matches itself, so upperIndex is never below index, and two null names
        /// compare equal, so null-named items form one run.
        /// </summary>
        private Tuple<int, int> GetIndexRangeAdjacentGroupSections(List<ITimelineItemVM> orderedSections, int index)
        {
            var groupName = orderedSections[index].GroupName;

            int lowerIndex = index;
            int upperIndex = 0;

            for (int i = lowerIndex; i < orderedSections.Count; i++)
            {
                var currentSection = orderedSections[i];
                var currentGroup = currentSection.GroupName;

                if (string.Compare(groupName, currentGroup, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    break;
                }

                upperIndex = i;
            }

            return new Tuple<int, int>(lowerIndex, upperIndex);
        }

        private void ItemsSourceOnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            UpdateItemsPropertyChangedWatchers();
            UpdateSections();
        }

        /// <summary>
        /// The order is the virtual hook first, then the stride, then the sections, because
        /// UpdateSections reads PixelStride.
        /// </summary>
        private static void OnDurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var that = (TimelineRow)d;
            var oldValue = (TimeSlice)e.OldValue;
            var newValue = (TimeSlice)e.NewValue;
            that.OnDurationChanged(oldValue, newValue);
            that.UpdatePixelStride();
            that.UpdateSections();
        }

        /// <summary>
        /// Item property changes may arrive on another thread, so the relayout is handed to this
        /// row's Dispatcher, since it touches UI elements.
        /// </summary>
        private void OnTimelineItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Dispatcher.InvokeAsyncIfRequired(UpdateSections);
        }

        private static void OnVisibleDurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var that = (TimelineRow)d;
            var oldValue = (TimeSlice)e.OldValue;
            var newValue = (TimeSlice)e.NewValue;
            that.OnVisibleDurationChanged(oldValue, newValue);
            that.UpdatePixelStride();
            that.UpdateSections();
        }

        private static void OnVisibleDurationStartPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var that = (TimelineRow)d;
            var oldValue = (TimeSlice)e.OldValue;
            var newValue = (TimeSlice)e.NewValue;
            that.OnVisibleDurationStartChanged(oldValue, newValue);
            that.UpdatePixelStride();
            that.UpdateSections();
        }

        /// <summary>
        /// Mirrors a section's IsSelected into SelectedItems, and the Contains checks keep the
        /// collection free of duplicates when the flag is raised again.
        /// </summary>
        private void SectionOnIsSelectedChanged(TimelineSection section)
        {
            if (SelectedItems == null) return;

            var item = section.Item;

            if (section.IsSelected)
            {
                if (!SelectedItems.Contains(item))
                    SelectedItems.Add(item);
            }
            else
            {
                if (SelectedItems.Contains(item))
                    SelectedItems.Remove(item);

            }
        }
        /// <summary>
        /// Passes the view-model item of the double-clicked section to listeners, not the container
        /// itself.
        /// </summary>
        private void SectionOnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var section = sender as TimelineSection;
            if (section != null)
            {
                ItemDoubleClicked?.Invoke(section.Item);
            }
        }

        private void SectionOnRefreshRequired()
        {
            UpdateSections();
        }

        /// <summary>
        /// Forwards the time delta to listeners before the relayout, so they can react before the
        /// containers update.
        /// </summary>
        private void SectionOnStartTimeChanged(TimelineSection section, TimeSlice delta)
        {
            StartTimeChanged?.Invoke(delta);
            UpdateSections();
        }

        /// <summary>
        /// Selects every generated container, and SelectedItems fills through
        /// SectionOnIsSelectedChanged.
        /// </summary>
        private void SelectAll()
        {
            foreach (var item in Items)
            {
                var child = ItemContainerGenerator.ContainerFromItem(item) as TimelineSection;
                if (child != null)
                {
                    child.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Groups is cleared even when grouping is off, so turning AllowGrouping off removes the
        /// existing bands on the next refresh. The items arrive sorted by start time, so only runs
        /// that sit next to each other in time merge into one group.
        /// </summary>
        private void UpdateGroups(List<ITimelineItemVM> orderedItems)
        {
            if (Groups == null) return;

            Groups.Clear();

            if (!AllowGrouping) return;

            int index = 0;
            while (index < orderedItems.Count)
            {
                var groupBoundary = GetIndexRangeAdjacentGroupSections(orderedItems, index);
                var first = orderedItems[groupBoundary.Item1];
                var last = orderedItems[groupBoundary.Item2];
                var groupName = first.GroupName;

                // The group spans from the first item's start to the last item's end. For example,
                // items at 0 s (2 s long) and 2 s (3 s long) give 2 + 3 - 0 = 5 s. Background is
                // taken from the first item.
                var group = new TimelineSectionGroup
                {
                    GroupName = groupName,
                    StartTime = first.StartTime,
                    Duration = last.StartTime + last.Duration - first.StartTime,
                    Background = first.Background,
                    Label = groupName,
                };

                group.Initialize(this);
                Groups.Add(group);

                // Index restarts at zero for each group and counts the item's position within that
                // group. Items without a container still advance the count.
                int groupIndex = 0;
                for (int i = groupBoundary.Item1; i <= groupBoundary.Item2; i++)
                {
                    var currentSection = orderedItems[i];
                    var section = (TimelineSection)ItemContainerGenerator.ContainerFromItem(currentSection);
                    if (section != null)
                    {
                        section.Index = groupIndex;
                    }

                    groupIndex++;
                }

                // Item2 is never below index, so the loop always moves forward and ends.
                index = groupBoundary.Item2 + 1;
            }

            // Each group is updated against the group after it, and the last group gets null.
            for (index = 0; index < Groups.Count; index++)
            {
                var group = Groups[index];
                TimelineSectionGroup nextGroup = null;
                if (index < Groups.Count - 1)
                {
                    nextGroup = Groups[index + 1];
                }

                group.Update(nextGroup);
            }

            HasGroups = Groups.Any();
        }

        /// <summary>
        /// Reads the underlying source through CollectionView, and Cast throws if any item is not
        /// an ITimelineItemVM. New items are subscribed and recorded, and then items no longer in
        /// the source are unsubscribed.
        /// </summary>
        private void UpdateItemsPropertyChangedWatchers()
        {
            foreach (var item in ((CollectionView)Items).SourceCollection.Cast<ITimelineItemVM>())
            {
                if (!_cachedRowItems.Contains(item))
                {
                    item.PropertyChanged += OnTimelineItemPropertyChanged;
                    _cachedRowItems.Add(item);
                }
            }

            // Removals are collected first and applied afterwards because removing from
            // _cachedRowItems inside its own ForEach would throw.
            List<ITimelineItemVM> removeItems = new List<ITimelineItemVM>();
            _cachedRowItems.ForEach(item =>
            {
                if (!((CollectionView)Items).SourceCollection.Cast<ITimelineItemVM>().Contains(item))
                {
                    item.PropertyChanged -= OnTimelineItemPropertyChanged;
                    removeItems.Add(item);
                }

            });

            _cachedRowItems.RemoveAll(item => removeItems.Contains(item));


        }

        /// <summary>
        /// PixelStride is milliseconds per pixel. For example, a 60000 ms visible duration across
        /// 1200 px gives 50. A width of zero or less, or an infinite result, sets it to 0 so that
        /// callers can detect an unusable scale.
        /// </summary>
        private void UpdatePixelStride()
        {
            if (ActualWidth <= 0)
            {
                PixelStride = 0;
                return;
            }

            PixelStride = VisibleDuration.TotalMilliseconds / ActualWidth;
            if (double.IsInfinity(PixelStride))
            {
                PixelStride = 0;
            }
        }

        private void UpdateSections()
        {
            // A zero stride, for example from a call before layout, is recomputed first so the
            // sections do not position against a dead scale.
            if (PixelStride == 0)
            {
                UpdatePixelStride();
            }

            // Sorting by start time lets each container find its right-hand neighbour, and the
            // same sorted list drives grouping.
            var orderedItems = ((CollectionView)Items).SourceCollection.Cast<ITimelineItemVM>().OrderBy(s => s.StartTime).ToList();
            for (int i = 0; i < orderedItems.Count; i++)
            {
                var section = orderedItems[i];
                // The last item, or an item whose neighbour has no generated container, is updated
                // with null as its next section.
                var nextSection = i < orderedItems.Count - 1 ? orderedItems[i + 1] : null;

                var timelineSection = (TimelineSection)ItemContainerGenerator.ContainerFromItem(section);
                TimelineSection nextTimelineSection = null;

                if (nextSection != null)
                {
                    nextTimelineSection = (TimelineSection)ItemContainerGenerator.ContainerFromItem(nextSection);
                }
                if (timelineSection != null)
                {
                    timelineSection.Update(nextTimelineSection);
                }
            }

            UpdateGroups(orderedItems);
        }
    }

    /// <summary>
    /// Wraps each item in a plain ContentPresenter, unless the item already is a ContentPresenter,
    /// in which case it serves as its own container.
    /// </summary>
    public class TimelineRowItemsControl : ItemsControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ContentPresenter();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is ContentPresenter;
        }
    }
}
