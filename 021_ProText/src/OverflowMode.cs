namespace Pro.Text;

/// <summary>
/// Specifies the mode of behavior during overflow when attempting to fit text in a limited space.
/// </summary>
public enum OverflowMode
{
	/// <summary>
	/// Text will flow without bounds horizontally and vertically, and will not trigger any clipping.
	/// </summary>
	Continue,
	/// <summary>
	/// Text will flow without bounds horizontally but clipped vertically.
	/// </summary>
	Stop,
	/// <summary>
	/// Text will flow without bounds horizontally but clipped vertically, with slack space of 1 line on top and at the bottom.
	/// </summary>
	StopWithSingleLinePadding,
	/// <summary>
	/// The name callers use for <see cref="Continue"/>.
	/// </summary>
	None = Continue,
	/// <summary>
	/// The name callers use for <see cref="Stop"/>; the slack space runs back to the last break.
	/// </summary>
	StopWithPadding = Stop
}
