namespace Pro.Text;

/// <summary>
/// Font lookup service; FindFont with an out flag always returns a font, falling back to
/// FallbackFont when nothing matches.
/// </summary>
public interface ITypefaceLibrary
{
	AvailableTypefaces AvailableTypefaces { get; }
	Font FallbackFont { get; }
	FallbackFontProvider FallbackFontProvider { get; }

	/// <summary>
	/// Attempts to find the closest matching font to the given <paramref name="fontInfo"/> that is available on the system.
	/// </summary>
	/// <returns>`null` if no matching font was found.</returns>
	Font? FindFont(FontInfo fontInfo);

	/// <inheritdoc cref="FindFont(FontInfo)"/>
	/// <param name="isFallbackFont">Will be <see langword="true"/> if no matching font was found.</param>
	Font FindFont(FontInfo fontInfo, out bool isFallbackFont);

	/// <summary>
	/// Attempts to find a single font whose PostScript name matches exactly <paramref name="name"/>.
	/// </summary>
	/// <param name="isAmbiguous">Will be <see langword="true"/> if multiple fonts might match the given name.</param>
	FontInfo? GetDistinctFontByPSName(string name, out bool isAmbiguous);

	event EventHandler? FontSetChanged;

	IReadOnlyList<string> AddSyncedFonts(IReadOnlyList<string> files, IReadOnlyList<string>? replacedFiles = null);
}
