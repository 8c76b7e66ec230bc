/*
 * A timeline item for a tick section that holds a start time and a duration. Only Label is
 * computed; it formats StartTime with the section's own converter.
 */
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Time;
using Pro.UI.Converters;
using ProPresenter.UI.ViewModels.Timeline;

namespace ProPresenter.ViewModels.Timeline;

public class TimeTickSection : ObservableObject, ITimeTickSection, ITimelineItemVM
{
	private readonly FormattedTimeSliceConverter _timeSliceFormatter = new();

	public Brush? Background { get; set; }
	public TimeSlice Duration { get; set; }
	public bool FillToNextItem { get; set; }
	public DO.Presentation.TimelineItemInfo? Item { get; set; }
	public DO.Presentation.TimelineItemType ItemType { get; set; }
	/// <summary>
	/// Formatted with the invariant culture, so labels do not vary by locale; a null conversion
	/// gives an empty string. It is recomputed on each read, and no change notification is raised
	/// for it.
	/// </summary>
	public string Label => _timeSliceFormatter.Convert(StartTime, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture)?.ToString() ?? string.Empty;
	public string GroupName { get; set; } = string.Empty;
	public string Name { get; set; } = string.Empty;
	public TimeSlice StartTime { get; set; }
}
