using System;
using System.Linq;
using Pro.Common.Time;
using Pro.Localization;

namespace ProPresenter.UI;

/// <summary>
/// Provides helpful utilities for working with time-based components such
/// as playlists, slides, and media items.
/// </summary>
public static class TimeHelper
{
	/// <summary>
	/// Gets a description of the total length of the time slice,
	/// emitting days, hours, and minutes.
	/// </summary>
	public static string GetFormattedTotalLength(this TimeSlice totalTime)
	{
		// Each unit yields a localized string or empty; the singular key takes no count, the
		// plural key is passed the count. Seconds are never shown.
		var timeComponents = new[]
		{
			totalTime.Days > 0 ? totalTime.Days == 1 ? LocalizedStrings.Get("PLAYLIST_HEADER_DURATION_DAY_title") : LocalizedStrings.Get("PLAYLIST_HEADER_DURATION_DAY_PLURAL_title", totalTime.Days) : string.Empty,
			totalTime.Hours > 0 ? totalTime.Hours == 1 ? LocalizedStrings.Get("PLAYLIST_HEADER_DURATION_HOUR_title") : LocalizedStrings.Get("PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title", totalTime.Hours) : string.Empty,
			totalTime.Minutes > 0 ? totalTime.Minutes == 1 ? LocalizedStrings.Get("PLAYLIST_HEADER_DURATION_MINUTE_title") : LocalizedStrings.Get("PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title", totalTime.Minutes) : string.Empty,
		}.Where(s => !string.IsNullOrEmpty(s));

		// A slice under one minute (or zero) has no non-empty parts, so nothing is shown rather
		// than a lone bullet.
		if (!timeComponents.Any())
		{
			return string.Empty;
		}
		// Example: 1 day, 0 hours, 5 minutes gives the bullet followed by the day and minute
		// strings joined by one space.
		return $"• {String.Join(" ", timeComponents)}";
	}
}
