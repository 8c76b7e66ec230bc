using System.IO;

namespace Pro.ssAPI;

/// <summary>
/// Folders of the render engine's resources, which ship beside the program.
/// </summary>
public static class ResourcePaths
{
	/// <summary>
	/// The transition previews, one "{RENDER-ID}.webp" per transition; a missing file means no preview.
	/// </summary>
	public static string TransitionPreviews { get; } = Path.Combine(AppContext.BaseDirectory, "Resources", nameof(TransitionPreviews));
}
