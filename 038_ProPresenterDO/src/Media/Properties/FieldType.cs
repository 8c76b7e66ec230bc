namespace ProPresenter.DO.Media.Properties;

/// <summary>
/// Describes how a video is fielded (interlaced or progressive)
/// </summary>
public enum FieldType
{
	/// <summary>
	/// Unknown is first, so a default value means the field order was not determined.
	/// </summary>
	Unknown,
	Progressive,
	InterlacedUpperFirst,
	InterlacedLowerFirst
}
