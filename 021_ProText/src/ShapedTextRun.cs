/*
 * Wraps a native shaped text run created through PTW.dll from a font, a fallback font provider and
 * a codepoint array. Building or resetting the run first turns glyph overrides keyed by UTF-16
 * offset into overrides keyed by codepoint index, then hands everything to the native shaper.
 * GetCharInfo reads one glyph's data from the native run and maps its cluster back to UTF-16
 * offsets through a lazily built table. It then asks the caller's callback for sizing data and
 * caches the finished ShapedCharacter. SetText reshapes the same native handle and drops both
 * caches, and Destroy releases the handle.
 */
using System.Runtime.InteropServices;
using System.Text;

using Pro.Common.Mathematics;
using Pro.Common.Strings;

namespace Pro.Text;

internal class ShapedTextRun : InternalBase
{
    private const string ImportPrefix = "TextRun_";
    
    public Font Font { get; private set; }
    public FallbackFontProvider FallbackFontProvider { get; private set; }
    public string Text { get; private set; }
    public uint[] Codepoints { get; private set; }
    public double OpticalSize { get; private set; }
    private ShapedCharacter[]? _shapedCharacters;

    private int[]? _codeUnitOffsets;
    /// <summary>
    /// Entry i is the UTF-16 offset of codepoint i, plus one final entry for the end of the text,
    /// so "a😀b" gives [0, 1, 3, 4]; the table is sized from Codepoints but filled from Text, so
    /// both must describe the same runes.
    /// </summary>
    private int[] CodeUnitOffsets
    {
        get
        {
            if (_codeUnitOffsets is null)
            {
                _codeUnitOffsets = new int[Codepoints.Length + 1];
                int count = 0;
                int currentCodeUnit = 0;
                foreach (Rune rune in Text.EnumerateRunes())
                {
                    _codeUnitOffsets[count++] = currentCodeUnit;
                    currentCodeUnit += rune.Utf16SequenceLength;
                }
                // This end entry lets GetCharInfo take the length of the last cluster as the
                // difference between two neighbouring entries.
                _codeUnitOffsets[count] = currentCodeUnit;
            }

            return _codeUnitOffsets;
        }
    }
    
    /// <summary>
    /// Asked of the native run on every read; it bounds GetCharInfo's index and sets the size of
    /// the character cache.
    /// </summary>
    public int Length
    {
        get
        {
            EnsureValid();
            
            return NativeMethods.GetLength(Handle);
        }
    }

    public ShapedTextRun(Font font, FallbackFontProvider fallbackFontProvider, string text, TextFeature features,
        double opticalSize = 0, IReadOnlyList<ShapedGlyphOverride>? glyphOverrides = null)
        : this(font, fallbackFontProvider, text, text.ToCodepoints().ToArray(), features, opticalSize, glyphOverrides)
    { }
    
    /// <summary>
    /// The native run is built in the base initializer before any field is set, which is why
    /// CreateNativeTextRun is static and takes every value as an argument.
    /// </summary>
    private ShapedTextRun(Font font, FallbackFontProvider fallbackFontProvider, string text, uint[] codepoints, TextFeature features, double opticalSize,
        IReadOnlyList<ShapedGlyphOverride>? glyphOverrides)
        : base(CreateNativeTextRun(font, fallbackFontProvider, text, codepoints, features, opticalSize, glyphOverrides))
    {
        Font = font;
        FallbackFontProvider = fallbackFontProvider;
        Text = text;
        Codepoints = codepoints;
        OpticalSize = opticalSize;
    }

    private static nint CreateNativeTextRun(Font font, FallbackFontProvider fallbackFontProvider, string text, uint[] codepoints, TextFeature features,
        double opticalSize, IReadOnlyList<ShapedGlyphOverride>? glyphOverrides)
    {
        // When no override applies this is null, and the native side gets a null array with a
        // count of 0.
        NativeGlyphOverride[]? nativeOverrides = ToNativeGlyphOverrides(text, glyphOverrides);
        return NativeMethods.CreateTextRunWithGlyphOverrides(font.Handle, fallbackFontProvider.ProviderCallback, codepoints, codepoints.Length, features,
            opticalSize, nativeOverrides, nativeOverrides?.Length ?? 0);
    }

    // Converts code-unit-keyed overrides to the codepoint-keyed form the shaper expects.  The
    // codepoint index isn't a char offset once any non-BMP character appears, so both
    // conversions can only happen in terms of this text.
    private static NativeGlyphOverride[]? ToNativeGlyphOverrides(string text, IReadOnlyList<ShapedGlyphOverride>? glyphOverrides)
    {
        if (glyphOverrides is null || glyphOverrides.Count == 0)
        {
            return null;
        }

        // Sorting allows one forward pass over the runes; OrderBy is stable, so with duplicate
        // offsets the first in input order wins and the rest are skipped at the next rune. Offsets
        // that are negative or past the end never match. For "a😀b" with offsets 0, 2 and 3, offset
        // 0 maps to codepoint 0, offset 2 lands inside the surrogate pair and is dropped, and
        // offset 3 maps to codepoint 2.
        ShapedGlyphOverride[] sorted = glyphOverrides.OrderBy(o => o.CodeUnitIndex).ToArray();
        List<NativeGlyphOverride> native = new(sorted.Length);
        int nextOverride = 0;
        int codepointIndex = 0;
        int codeUnit = 0;
        foreach (Rune rune in text.EnumerateRunes())
        {
            while (nextOverride < sorted.Length && sorted[nextOverride].CodeUnitIndex < codeUnit)
            {
                nextOverride++;   // an override aimed inside a surrogate pair can't apply
            }

            if (nextOverride < sorted.Length && sorted[nextOverride].CodeUnitIndex == codeUnit)
            {
                native.Add(new NativeGlyphOverride(codepointIndex, sorted[nextOverride].GlyphIndex));
                nextOverride++;
            }

            codepointIndex++;
            codeUnit += rune.Utf16SequenceLength;
        }

        // Returning null when nothing matched lets callers pass a zero count, as they do when no
        // overrides are given.
        return native.Count > 0 ? native.ToArray() : null;
    }

    protected override void Destroy()
    {
        NativeMethods.DestroyTextRun(Handle);
    }

    public ShapedCharacter? GetCharInfo(int index, CharacterDataCallback characterDataCallback)
    {
        EnsureValid();
        
        // Out-of-range indexes return null rather than reaching the native call; Length itself
        // makes a native call here.
        if (!MathHelper.IsInRangeInclusive(index, 0, Length - 1))
        {
            return null;
        }

        // Return the cached copy if we have one.
        ShapedCharacter? result = _shapedCharacters?.ElementAtOrDefault(index);
        if (result is null)
        {
            NativeMethods.GetCharInfo(Handle, index, out uint glyphIndex, out uint cluster, out bool isRTL,
                out int bidiLevel, out double xAdvance, out double yAdvance, out double xOffset, out double yOffset,
                out bool didFallback, out nint typefaceHandle);

            // A fallback glyph carries the native typeface handle, which the provider turns back
            // into a Font; other glyphs use the run's own font.
            Font font = didFallback ? FallbackFontProvider.GetFont(typefaceHandle) : Font;
            // The cluster is used as a codepoint index into the offset table, which turns it into
            // a UTF-16 offset and length.
            int codeUnitIndex = CodeUnitOffsets[cluster];
            int codeUnitLength = CodeUnitOffsets[cluster + 1] - codeUnitIndex;
            // The callback receives the UTF-16 offset and the chosen font, and it supplies the
            // index offset, size, script level and line height.
            characterDataCallback(codeUnitIndex, font, out int indexOffset, out double characterSize, out int scriptLevel, out double lineHeight);
                
            // The y offset is stored with its sign flipped, while the advance keeps the native
            // sign.
            result = new ShapedCharacter(glyphIndex, codeUnitIndex, codeUnitLength, indexOffset, isRTL, bidiLevel,
                new Vector2<double>(xAdvance, yAdvance), new Vector2<double>(xOffset, -yOffset), lineHeight, font, font.GetScalar(characterSize),
                font.ScriptInfo.GetSizeScalar(scriptLevel), OpticalSize);

            // The cache is allocated on the first miss with Length slots and filled one index at a
            // time as characters are asked for.
            _shapedCharacters ??= new ShapedCharacter[Length];
            _shapedCharacters[index] = result;
        }

        return result;
    }

    public delegate void CharacterDataCallback(int codeUnitIndex, Font font, out int indexOffset, out double characterSize, out int scriptLevel, out double lineHeight);

    /// <summary>
    /// Reshapes through the existing native handle instead of making a new run; codepoints are
    /// passed in rather than derived, so they must match text for the offset table to line up.
    /// </summary>
    public void SetText(Font font, FallbackFontProvider fallbackFontProvider, string text, uint[] codepoints, TextFeature features,
        double opticalSize = 0, IReadOnlyList<ShapedGlyphOverride>? glyphOverrides = null)
    {
        EnsureValid();
        
        NativeGlyphOverride[]? nativeOverrides = ToNativeGlyphOverrides(text, glyphOverrides);
        NativeMethods.SetTextWithGlyphOverrides(Handle, font.Handle, fallbackFontProvider.ProviderCallback, codepoints,
            codepoints.Length, features, opticalSize, nativeOverrides, nativeOverrides?.Length ?? 0);
        Font = font;
        FallbackFontProvider = fallbackFontProvider;
        Text = text;
        Codepoints = codepoints;
        OpticalSize = opticalSize;
        // Both caches depend on the old text and shaping, so they are cleared and rebuilt lazily
        // on the next lookup.
        _shapedCharacters = null;
        _codeUnitOffsets = null;
    }

    // Mirrors Core's TextRun::GlyphOverride: codepointIndex indexes into the codepoint
    // array shape() is given, not into the UTF-16 text.
    [StructLayout(LayoutKind.Sequential)]
    private readonly struct NativeGlyphOverride
    {
        public readonly int CodepointIndex;
        public readonly uint GlyphIndex;

        public NativeGlyphOverride(int codepointIndex, int glyphIndex)
        {
            CodepointIndex = codepointIndex;
            GlyphIndex = (uint)glyphIndex;
        }
    }

    private static class NativeMethods
    {
        /// <summary>
        /// Both arrays go over as pointers with explicit counts; a null override array is always
        /// paired with a count of 0.
        /// </summary>
        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "CreateTextRunWithGlyphOverrides", CallingConvention = CallingConvention.Cdecl)]
        public static extern nint CreateTextRunWithGlyphOverrides(nint typeface, FallbackFontProvider.FallbackFontCallback fallbackTypefaceProvider,
            [MarshalAs(UnmanagedType.LPArray)] uint[] codepoints, int length, TextFeature features, double opticalSize,
            [MarshalAs(UnmanagedType.LPArray)] NativeGlyphOverride[]? glyphOverrides, int glyphOverrideCount);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "DestroyTextRun", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyTextRun(nint handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "SetTextWithGlyphOverrides", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetTextWithGlyphOverrides(nint handle, nint typeface, FallbackFontProvider.FallbackFontCallback fallbackTypefaceProvider,
            [MarshalAs(UnmanagedType.LPArray)] uint[] codepoints, int length, TextFeature features, double opticalSize,
            [MarshalAs(UnmanagedType.LPArray)] NativeGlyphOverride[]? glyphOverrides, int glyphOverrideCount);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetLength", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetLength(nint handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetCharInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetCharInfo(nint handle, int index, out uint glyphIndex, out uint cluster,
            out bool isRTL, out int bidiLevel, out double xAdvance, out double yAdvance, out double xOffset,
            out double yOffset, out bool didFallback, out nint typefaceHandle);
    }
}
