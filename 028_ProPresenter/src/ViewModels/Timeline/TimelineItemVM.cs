/*
 * Wraps one timeline entry for display and keeps its bound properties current. The name comes from
 * the entry under the current NamePattern. The background comes from the item type or group
 * colour. The start time is read and written through the entry's SlideTime. The duration comes
 * from the media transport's playback behaviour. The constructor wires the change sources: cue
 * changes in the default arrangement for slide items, transport property changes for media with a
 * transport, and the entry's own PropertyChanged for group name, colour, time and name.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.UI;
using Pro.UI.Themes;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ViewModels.Timeline;

namespace ProPresenter.ViewModels.Timeline
{
	public class TimelineItemVM : LinkedNotifyPropertyChangedBase, ITimelineItemVM
	{
		private bool _fillToNextItem = false;
		private TimelineItemInfo _item;
		private TimelineItemNamePattern _namePattern;

		public TimelineItemVM(TimelineItemInfo item)
		{
			Item = item;
			// For slide items, any change to the default arrangement's cue list re-raises both
			// Name and Background.
			if (Item.Item is SlideTimelineItem)
			{
				Item.Owner.Presentation.DefaultArrangement.ArrangedCues.CollectionChanged += (s, e) =>
				{
					OnPropertyChanged(nameof(Name));
					OnPropertyChanged(nameof(Background));
				};
			}
			else if (this.ItemType == TimelineItemType.AudioMedia || this.ItemType == TimelineItemType.VisualMedia)
			{
				// Media item types must carry a MediaAction, because this direct cast throws
				// otherwise.
				if (((MediaAction)(Item.Item)).Media is ITransportMedia transportMedia)
				{
					LinkProperties(
						new string[] { nameof(transportMedia.Transport.InOutDuration), nameof(transportMedia.Transport.PlaybackBehaviorType), nameof(transportMedia.Transport.LoopCount), nameof(transportMedia.Transport.LoopTime) }, nameof(Duration));
					transportMedia.Transport.PropertyChanged += RaiseLinkedValues;
				}
				else
				{
					// Media without a transport has no length of its own, so it stretches to the
					// next item, and GetDuration returns its one-minute fallback for it.
					this.FillToNextItem = true;
				}
			}
			// Each pair maps an entry property name to the view-model property that
			// RaiseLinkedValues re-raises when the entry reports that name.
			LinkProperties(nameof(TimelineItemInfo.GroupName), nameof(GroupName));
			LinkProperties(nameof(TimelineItemInfo.GroupColor), nameof(Background));
			LinkProperties(nameof(TimelineItemInfo.SlideTime), nameof(StartTime));
			LinkProperties(nameof(TimelineItemInfo.Name), nameof(Name));
			Item.PropertyChanged += RaiseLinkedValues;
		}

		public System.Windows.Media.Brush Background => this.GetBackground();
		public TimeSlice Duration => this.GetDuration();

		public bool FillToNextItem
		{
			get => _fillToNextItem;
			set => SetValue(nameof(FillToNextItem), ref _fillToNextItem, value);
		}

		public string GroupName => this.Item?.GroupName ?? string.Empty;

		public TimelineItemInfo Item
		{
			get => _item;
			[MemberNotNull(nameof(_item))]
			private set
			{
				// Raises Name as well, because Name is computed from Item.
				SetValue(nameof(Item), ref _item, value, () =>
				{
					OnPropertyChanged(nameof(Name));
				});
			}
		}

		public TimelineItemType ItemType => this.Item?.Item.TimelineItemType ?? TimelineItemType.Unknown;
		public string Name => Item.GetName(NamePattern);

		public TimelineItemNamePattern NamePattern
		{
			get => _namePattern;
			set => SetValue(nameof(NamePattern), ref _namePattern, value, () =>
			{
				OnPropertyChanged(nameof(Name));
			});
		}

		public TimeSlice StartTime
		{
			// With no entry the start is TimeSlice.Zero, and the setter below ignores writes.
			get => this.Item?.SlideTime ?? TimeSlice.Zero;
			set
			{
				if (this.Item != null)
				{
					this.Item.SlideTime = value;
				}
			}
		}

		private System.Windows.Media.Brush GetBackground()
		{
			// Slide items and unknown types use the group colour, or the theme's ungrouped brush
			// when no group colour is set.
			if (ItemType == TimelineItemType.Unknown || Item.Item is SlideTimelineItem)
			{
				if (Item.GroupColor.HasValue)
				{
					return new System.Windows.Media.SolidColorBrush(Item.GroupColor.Value);
				}
				else
				{
					return Pro.UI.Themes.Brushes.GetBrush(Pro.UI.Themes.Brushes.ThumbnailUngroupedBrush);
				}
			}

			if (this.ItemType == TimelineItemType.VisualMedia || this.ItemType == TimelineItemType.AudioMedia)
			{
				if (this.ItemType == TimelineItemType.VisualMedia)
				{
					return Pro.UI.Themes.Brushes.GetBrush(Pro.UI.Themes.Brushes.TimelineVisualMediaItem);
				}
				else
				{
					return Pro.UI.Themes.Brushes.GetBrush(Pro.UI.Themes.Brushes.TimelineAudioMediaItem);
				}
			}

			// Every other item type draws with no fill.
			return System.Windows.Media.Brushes.Transparent;
		}

		private TimeSlice GetDuration()
		{
			// Also sets FillToNextItem as a side effect, so reading Duration can raise a
			// FillToNextItem change. Only Loop fills to the next item.
			if (Item.Item is MediaAction mediaAction && mediaAction.Media is ITransportMedia transportMedia)
			{
				switch (transportMedia.Transport.PlaybackBehaviorType)
				{
					case Pro.ssAPI.PlaybackBehaviorType.Stop:
						this.FillToNextItem = false;
						return transportMedia.Transport.InOutDuration;
					case Pro.ssAPI.PlaybackBehaviorType.Loop:
						this.FillToNextItem = true;
						return transportMedia.Transport.InOutDuration;
					case Pro.ssAPI.PlaybackBehaviorType.LoopForCount:
						this.FillToNextItem = false;
						// For example, a 30-second in/out range with LoopCount 3 gives 90 seconds.
						return transportMedia.Transport.InOutDuration * transportMedia.Transport.LoopCount;
					case Pro.ssAPI.PlaybackBehaviorType.LoopForTime:
						this.FillToNextItem = false;
						return transportMedia.Transport.LoopTime;
				}
			}
			// Also reached for a transport whose playback behaviour matches none of the cases
			// above, in which case FillToNextItem is left unchanged.
			return TimeSlice.FromMinutes(1);
		}
	}
}
