namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// None is first, so a default value blends content with no extra processing.
/// </summary>
public enum AlphaBlendMode
{
	/// <summary>
	/// Treat the content as is with no extra processing 
	/// </summary>
	None,

	/// <summary>
	/// Treat the content as a premultiplied buffer
	/// </summary>
	Premultiplied,

	/// <summary>
	/// Convert a straight buffer to premultiplied before blending
	/// </summary>
	Straight
}
