using System.Windows;

namespace Pro.Text;

/// <summary>
/// The names and design values that identify one font face. Equal values name the same face, so
/// it serves as the key of the font maps. Display names fall back to the system names.
/// </summary>
public readonly record struct FontInfo(string SystemFamilyName, string? SystemFaceName, string DisplayFamilyName,
    string? DisplayFaceName, string? FullName, string? PSName, FontWeight Weight, FontStretch Stretch, bool IsItalic,
    bool IsUnicode)
{
    public FontInfo(string familyName, string? faceName, string? psName)
        : this(familyName, faceName, psName, FontWeights.Normal, FontStretches.Normal, false) { }

    public FontInfo(string familyName, string? faceName, string? psName, FontWeight weight, FontStretch stretch,
        bool isItalic, bool isUnicode = true)
        : this(familyName, faceName, familyName, faceName, null, psName, weight, stretch, isItalic, isUnicode) { }

    /// <summary>Weights from SemiBold (600) up count as bold.</summary>
    public bool IsBold => Weight >= FontWeights.SemiBold;

    public string DisplayName => string.IsNullOrWhiteSpace(DisplayFaceName)
        ? DisplayFamilyName ?? string.Empty
        : $"{DisplayFamilyName} {DisplayFaceName}";

    /// <summary>
    /// How many traits of the other face match this one's: weight, italic, stretch and the names
    /// (PostScript, full, family, face; ignoring case). A higher value is a closer match.
    /// </summary>
    public int GetMatchWeight(FontInfo other)
    {
        int weight = 0;
        if (Weight == other.Weight) weight++;
        if (IsItalic == other.IsItalic) weight++;
        if (Stretch == other.Stretch) weight++;
        if (Same(PSName, other.PSName)) weight++;
        if (Same(FullName, other.FullName)) weight++;
        if (Same(SystemFamilyName, other.SystemFamilyName) || Same(DisplayFamilyName, other.DisplayFamilyName)) weight++;
        if (Same(SystemFaceName, other.SystemFaceName) || Same(DisplayFaceName, other.DisplayFaceName)) weight++;
        return weight;

        static bool Same(string? a, string? b) => !string.IsNullOrWhiteSpace(a) && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
