namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// Determines how new timeline items are named initially.
	/// </summary>
	public enum TimelineItemNamePattern
	{
		/// <summary>
		/// Applies only when an item is first created; later renames are unaffected.
		/// </summary>
		Timeline,
		Timecode,
		NumberindexWithCueNmum,
	}
}
