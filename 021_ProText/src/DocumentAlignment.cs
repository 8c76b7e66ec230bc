namespace Pro.Text;

/// <summary>
/// Specifies how to align text relative to its bounding rectangle.
/// </summary>
public enum DocumentAlignment
{
	/// <summary>
	/// Text is aligned vertically to the top of its bounding rectangle.
	/// </summary>
	Top,
	/// <summary>
	/// Text is aligned vertically to the center of its bounding rectangle.
	/// </summary>
	Middle,
	/// <summary>
	/// Text is aligned vertically to the bottom of its bounding rectangle.
	/// </summary>
	Bottom
}
