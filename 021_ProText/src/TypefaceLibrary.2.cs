/*
 * Resolves requested fonts against the installed typefaces and supplies fallback fonts, all on top
 * of a native library handle that is created in the constructor and released in Destroy. The
 * constructor loads a fallback font from a bundled file, builds the typeface list, and then
 * registers each listed range in the fallback provider against an installed font, finishing with a
 * catch-all range. FindFont tries an exact lookup first. If that fails it runs a series of
 * progressively broader name searches and weight-aware ranking, caching each result per FontInfo
 * under a lock.
 */
using System.Globalization;
using System.Runtime.InteropServices;
using Pro.Common.Logging;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;

namespace Pro.Text;

public class TypefaceLibrary : InternalBase, ITypefaceLibrary
{
    // ReSharper disable InconsistentNaming

    private static class NativeMethods
    {
        /// <summary>
        /// Entry points are resolved as ImportPrefix plus the method name.
        /// </summary>
        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "CreateTypefaceLibrary", CallingConvention = CallingConvention.Cdecl)]
        public static extern nint CreateTypefaceLibrary();

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "DestroyTypefaceLibrary", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyTypefaceLibrary(nint handle);
    }

    // ReSharper restore InconsistentNaming

    private const string ImportPrefix = "TypefaceLibrary_";

    private const string FallbackFontPath = "fonts/Unifont/unifont-10.0.04.ttf";
    /// <summary>
    /// Ranges are registered in table order. Entries whose font name is not installed are skipped
    /// silently.
    /// </summary>
    private static readonly (string Name, (uint Start, uint End)[])[] FallbackFontTable = 
    [
        new("ArialMT", 
            new (uint, uint)[] { (0x0000, 0x007F), (0x0080, 0x00FF), (0x0100, 0x017F), (0x0180, 0x024F) }),
        
        new("ArialMT", 
            new (uint, uint)[] { (0x0600, 0x06FF), (0x0750, 0x077F), (0x08A0, 0x08FF), (0xFB50, 0xFDFF), (0xFE70, 0xFEFF) }),

        new("ArialMT", 
            new (uint, uint)[] { (0x0590, 0x05FF) }),

        new("ArialMT", 
            new (uint, uint)[] { (0x0370, 0x03FF), (0x1F00, 0x1FFF) }),

        new("MicrosoftYaHei",
            new (uint, uint)[] { (0x4e00, 0x9FAF) }),

        new("MalgunGothic",
            new (uint, uint)[] { (0x3400, 0x4DBF), (0x4E00, 0x9FFF) }),

        new("MalgunGothic",
            new (uint, uint)[] { (0x1100, 0x11FF), (0x3130, 0x318F), (0xA960, 0xA97F), (0xAC00, 0xD7AF), (0xD7B0, 0xD7FF) }),

        new("MalgunGothic",
            new (uint, uint)[] { (0x3040, 0x309F), (0x30A0, 0x30FF) }),

        new("ArialMT", 
            new (uint, uint)[] { (0x0400, 0x04ff), (0x0500, 0x052f) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0900, 0x097f), (0xA8E0, 0xA8FF) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0980, 0x09FF) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0A00, 0x0A7F) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0A80, 0x0AFF) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0B00, 0x0B7F) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0B80, 0x0BFF) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0C00, 0x0C7F) }),
            
        new("NirmalaUI",
            new (uint, uint)[] { (0x0C80, 0x0CFF) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0D00, 0x0D7F) }),

        new("NirmalaUI",
            new (uint, uint)[] { (0x0D80, 0x0DFF) }),

        new("Tahoma",
            new (uint, uint)[] { (0x0E00, 0x0E7F) }),

        new("Ebrima",
            new (uint, uint)[] { (0x1200, 0x137F), (0x1380, 0x139F), (0x2D80, 0x2DDF), (0xAB00, 0xAB2F) }),

        new("Ebrima",
            new (uint, uint)[] { (0x2D30, 0x2D7F) }),

        new("Ebrima",
            new (uint, uint)[] { (0xA500, 0xA63F) })
    ];

    public AvailableTypefaces AvailableTypefaces { get; }

    public Font FallbackFont { get; }

    /// <summary>
    /// Filled by the constructor, which ends with a range that covers every uint value.
    /// </summary>
    public FallbackFontProvider FallbackFontProvider { get; } = new();

    public TypefaceLibrary() : base(NativeMethods.CreateTypefaceLibrary())
    {
        // Uses the current UI culture's LCID, so the fallback font's setup depends on the thread's
        // culture at construction time.
        FallbackFont = new Font(this, FallbackFontPath, 0, (uint)CultureInfo.CurrentUICulture.LCID,
            FontSourceType.Unknown);
        AvailableTypefaces = new AvailableTypefaces(this);

        // Reads AvailableTypefaces, so it must only run after that property is assigned above. It
        // takes the first font whose PSName equals psName exactly, with a case-sensitive
        // comparison.
        void Register(uint start, uint end, string psName)
        {
            var font = AvailableTypefaces.AllFonts.FirstOrDefault(l => l.Info.PSName == psName);

            if (font != null)
            {
                FallbackFontProvider.RegisterFont(start, end, font);
            }
        }

        foreach (var entry in FallbackFontTable)
        {
            var psName = entry.Name;

            foreach (var t in entry.Item2)
            {
                var (start, end) = t;
                Register(start, end, psName);
            }
        }

        // Registered after all table ranges, so every value has at least this font available.
        FallbackFontProvider.RegisterFont(0, uint.MaxValue, FallbackFont);
    }

    protected override void Destroy()
    {
        NativeMethods.DestroyTypefaceLibrary(Handle);
    }
    
    /// <summary>
    /// Guards _fuzzyFontMap. Exact hits from GetFont never take this lock.
    /// </summary>
    private readonly Lock _fuzzyFontMapGate = new();
    /// <summary>
    /// Caches the font and fallback flag per requested FontInfo, so a failed lookup logs its
    /// warning only once per key.
    /// </summary>
    private readonly Dictionary<FontInfo, (Font, bool)> _fuzzyFontMap = new();

    private Font[] Search(Func<FontInfo, IEnumerable<string>> nameSelector, FontInfo fontInfo)
    {
        // Drops null or whitespace names from the request, so a request whose selected names are
        // all blank matches nothing.
        var names = nameSelector(fontInfo).Where(n => !n.NullableIsNullOrWhiteSpace()).ToArray();
        // Applies the same selector to each installed font and keeps those sharing any name,
        // ignoring case. For example, a requested PSName "Foo-Bold" matches an installed
        // "foo-bold".
        return AvailableTypefaces.AllFonts.Where(f => nameSelector(f.Info).Where(n => !n.NullableIsNullOrWhiteSpace()).Intersect(names, StringComparer.OrdinalIgnoreCase).Any()).ToArray();
    }

    /// <summary>
    /// Searches only while no match exists yet, so chained calls stop at the first selector that
    /// finds anything.
    /// </summary>
    private void SearchAndAssignIfEmpty(Func<FontInfo, IEnumerable<string>> nameSelector, FontInfo fontInfo, ref Font[] possibleMatches)
    {
        if (possibleMatches.Empty())
        {
            possibleMatches = Search(nameSelector, fontInfo);
        }
    }

    public Font FindFont(FontInfo fontInfo)
    {
        return FindFont(fontInfo, out _);
    }

    public FontInfo? GetDistinctFontByPSName(string name, out bool isAmbiguous)
    {
        return AvailableTypefaces.GetDistinctFontByPSName(name, out isAmbiguous);
    }

    /// <summary>
    /// The four selectors go from narrowest to broadest: full and PostScript names, then also the
    /// system family, then family and "family face", then all of these.
    /// </summary>
    public Font FindFont(FontInfo fontInfo, out bool isFallbackFont)
    {
        Font? result = AvailableTypefaces.GetFont(fontInfo);
        
        if (result != null)
        {
            isFallbackFont = false;
            return result;
        }
        
        using var scope = _fuzzyFontMapGate.EnterScope();
        
        // Checked inside the lock, so the later Add in SetFuzzyMatchResult cannot hit a duplicate
        // key.
        if (_fuzzyFontMap.TryGetValue(fontInfo, out var p))
        {
            isFallbackFont = p.Item2;
            return p.Item1;
        }

        var possibleMatches = Array.Empty<Font>();

        SearchAndAssignIfEmpty(info => [info.FullName, info.PSName], fontInfo, ref possibleMatches);
        SearchAndAssignIfEmpty(info => [info.FullName, info.SystemFamilyName, info.PSName], fontInfo, ref possibleMatches);
        SearchAndAssignIfEmpty(info => [info.SystemFamilyName, $"{info.SystemFamilyName} {info.SystemFaceName}"], fontInfo, ref possibleMatches);
        SearchAndAssignIfEmpty(info => [info.FullName, info.PSName, info.SystemFamilyName, $"{info.SystemFamilyName} {info.SystemFaceName}"], fontInfo, ref possibleMatches);

        if (possibleMatches.Any())
        {
            result = GetBestMatch(possibleMatches, fontInfo);
            isFallbackFont = false;
            return SetFuzzyMatchResult(fontInfo, result, isFallbackFont);
        }

        Log.Warning("No font match was found for {0} -- falling back to default font", fontInfo.DisplayName);

        isFallbackFont = true;
        return SetFuzzyMatchResult(fontInfo, FallbackFont, isFallbackFont);
    }

    /// <summary>
    /// Must be called while holding _fuzzyFontMapGate. Dictionary.Add throws if the key already
    /// exists.
    /// </summary>
    private Font SetFuzzyMatchResult(FontInfo fontInfo, Font font, bool isFallbackFont)
    {
        _fuzzyFontMap.Add(fontInfo, (font, isFallbackFont));
        return font;
    }

    /// <summary>
    /// possibleMatches must be non-empty, or First throws.
    /// </summary>
    private Font GetBestMatch(Font[] possibleMatches, FontInfo fontInfo)
    {
        // Widens each match to every font in its group, or to just itself if it has none, so other
        // weights of the same family become candidates.
        var strictlyPreferredMatches = possibleMatches.SelectMany(f => AvailableTypefaces.FindFontGroup(f)?.Fonts ?? [f]).Distinct().ToArray();

        // With no exact weight match, the nearest OpenType weight wins, and GetMatchWeight breaks
        // ties. For example, if the request converts to 700 and the candidates to 400 and 600, the
        // differences are 300 and 100, so the 600 font is chosen.
        if (strictlyPreferredMatches.None(font => font.Info.Weight == fontInfo.Weight))
        {
            return strictlyPreferredMatches.OrderBy(font => MathHelper.Abs(font.Info.Weight.ToOpenTypeWeight() - fontInfo.Weight.ToOpenTypeWeight()))
                .ThenByDescending(font => fontInfo.GetMatchWeight(font.Info)).First();
        }

        // When an exact weight exists, ranking uses only GetMatchWeight across all candidates.
        return strictlyPreferredMatches.OrderByDescending(font => fontInfo.GetMatchWeight(font.Info)).First();
    }
}
