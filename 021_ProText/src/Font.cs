/*
 * Wraps one native typeface handle from PTW.dll, created in the base constructor call and released
 * in Destroy. The constructor checks validity and reads units per em, the optical-size flag,
 * script dimensions, names, design info, strikethrough and underline metrics, cap height and
 * descender. These are stored so later scaling needs no native calls. If validity or units per em
 * fails, the constructor stops early and the remaining metrics keep their defaults. Glyphs are
 * fetched through a GlyphCache keyed by glyph index and a rounded optical size, and character
 * lookups first ask the native side for the glyph index. Equality uses only the file name and face
 * index.
 */
using System.Runtime.InteropServices;
using System.Windows;

using Pro.Common;
using Pro.Common.Mathematics;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.Utility;

namespace Pro.Text;

public class Font: InternalBase, IEquatable<Font>
{
    /// <summary>
    /// Prefixed to every native entry point name, so CreateTypeface binds to
    /// Typeface_CreateTypeface.
    /// </summary>
    private const string ImportPrefix = "Typeface_";

    private readonly string _fontFilename;
    private readonly int _faceIndex;
    /// <summary>
    /// Created with this instance before validity is known, so it exists even for invalid fonts.
    /// </summary>
    private readonly GlyphCache _glyphCache;

    /// <summary>
    /// When false, the constructor has returned early, and UnitsPerEM, Info and the metric
    /// properties hold default values.
    /// </summary>
    public bool IsValidFont { get; }
    public bool HasOpticalSizeAxis { get; }
    public FontSourceType SourceType { get; }
    /// <summary>
    /// Queried from the native side on every read rather than stored.
    /// </summary>
    internal int FaceCount
    {
        get
        {
            EnsureValid();
            return NativeMethods.GetFaceCount(Handle);
        }
    }
    public int NamedInstanceCount
    {
        get
        {
            EnsureValid();
            return NativeMethods.GetNamedInstanceCount(Handle);
        }
    }
    /// <summary>
    /// Divisor for every size conversion in GetScalar and ScriptInfo.
    /// </summary>
    internal ushort UnitsPerEM { get; }
    internal ScriptDimensionInfo ScriptInfo { get; }
    internal double StrikethroughOffset { get; }
    internal double StrikethroughThickness { get; }
    internal double UnderlineOffset { get; }
    internal double UnderlineThickness { get; }
    /// <summary>
    /// Kept in raw font units and scaled per call by GetCapHeight and GetDescender.
    /// </summary>
    internal double CapHeightUnits { get; }
    internal double DescenderUnits { get; }
    public FontInfo Info { get; }

    /// <summary>
    /// The handle comes from CreateTypeface before this body runs. languageID is used only there
    /// and in logging, and sourceType is only stored.
    /// </summary>
    public Font(TypefaceLibrary library, string fontFilename, int faceIndex, uint languageID, FontSourceType sourceType):
        base(NativeMethods.CreateTypeface(library.Handle, fontFilename, faceIndex, languageID))
    {
        _fontFilename = fontFilename;
        _glyphCache = new GlyphCache(this);
        SourceType = sourceType;

        // An AccessViolationException is logged and swallowed, leaving whatever properties were
        // already set; _faceIndex is assigned inside this block.
        try
        {
            _faceIndex = faceIndex;
            IsValidFont = NativeMethods.GetIsValid(Handle);
            if (!IsValidFont) return;

            // Zero means success. One, and every other status code, are logged with different
            // messages, and both mark the font invalid.
            var result = NativeMethods.GetUnitsPerEM(Handle, out var unitsPerEM);

            switch (result)
            {
                case 0:
                    break;
                case 1:
                    Log.Error("GetUnitsPerEM resulted in an error code. Handle pointer null");
                    IsValidFont = false;
                    return;
                default:
                    Log.Error("GetUnitsPerEM resulted in an error code. Handle instance pointer null");
                    IsValidFont = false;
                    return;
            }

            UnitsPerEM = unitsPerEM;
            HasOpticalSizeAxis = NativeMethods.HasOpticalSizeAxis(Handle);
            // Must follow the UnitsPerEM assignment, because the script sizes are divided by it.
            ScriptInfo = GetFontScriptDimensions();
            Info = GetFontInfo();

            //Reverse and flip to be written from top-down with +y pointing downwards
            NativeMethods.GetStrikethroughInfo(Handle, out var sStrikethroughPosition, out var sStrikethroughSize);
            // Negates the native position for y-down coordinates and adds half the thickness. For
            // example, a position of 250 and a size of 50 give an offset of -225.
            StrikethroughOffset = -sStrikethroughPosition + sStrikethroughSize / 2;
            StrikethroughThickness = sStrikethroughSize;

            //Reverse and flip to be written from top-down with +y pointing downwards
            NativeMethods.GetUnderlineInfo(Handle, out var sUnderlinePosition, out var sUnderlineSize);
            // Only negated, with no half-thickness shift as for strikethrough; a position of -100
            // gives an offset of 100.
            UnderlineOffset = -sUnderlinePosition;
            UnderlineThickness = sUnderlineSize;

            CapHeightUnits = NativeMethods.GetCapHeight(Handle);
            DescenderUnits = NativeMethods.GetDescender(Handle);
        }
        catch (AccessViolationException ex)
        {
            Log.Error("Access Violation while attempting to initialize Font");
            Log.Error("FileName: {0}\r\nFace Index: {1}\r\nLanguage ID: {2}\r\n", fontFilename, faceIndex, languageID);
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Offsets stay in raw font units, while sizes become fractions of an em; an X size of 650 at
    /// 1000 units per em gives 0.65. The superscript Y offset is negated for y-down coordinates.
    /// </summary>
    private ScriptDimensionInfo GetFontScriptDimensions()
    {
        NativeMethods.GetScriptDimensions(Handle, out var subscriptXOffset, out var subscriptYOffset, out var subscriptXSize, out var subscriptYSize, out var superscriptXOffset, out var superscriptYOffset, out var superscriptXSize, out var superscriptYSize);

        return new ScriptDimensionInfo(
            subscriptXOffset
            , subscriptYOffset
            , (double)subscriptXSize / UnitsPerEM
            , (double)subscriptYSize / UnitsPerEM
            , superscriptXOffset
            , -superscriptYOffset
            , (double)superscriptXSize / UnitsPerEM
            , (double)superscriptYSize / UnitsPerEM
        );
    }

    /// <summary>
    /// Native name pointers are read as UTF-16 strings. Only the two family names are checked with
    /// ThrowWhenNull; PtrToStringUni returns null for a zero pointer, so the other names may be
    /// null.
    /// </summary>
    private FontInfo GetFontInfo()
    {
        NativeMethods.GetNames(
            Handle
            , out var systemFamilyName
            , out var systemFaceName
            , out var displayFamilyName
            , out var displayFaceName
            , out var fullName
            , out var psName
        );

        NativeMethods.GetDesignInfo(Handle, out var weight, out var stretch, out var isItalic, out var isUnicode);

        // A weight outside 1..999 is replaced by the OpenType weight of FontWeights.Normal.
        if (!weight.IsInRangeInclusive((ushort)1, (ushort)999))
            weight = (ushort)FontWeights.Normal.ToOpenTypeWeight();

        // A stretch outside the OpenType class range of 1..9 is replaced by the OpenType value of
        // FontStretches.Normal.
        if (!stretch.IsInRangeInclusive((ushort)1, (ushort)9))
            stretch = (ushort)FontStretches.Normal.ToOpenTypeStretch();

        var systemFamilyNameString = Marshal.PtrToStringUni(systemFamilyName);
        systemFamilyNameString.ThrowWhenNull(nameof(systemFamilyNameString));
        var displayFamilyNameString = Marshal.PtrToStringUni(displayFamilyName);
        displayFamilyNameString.ThrowWhenNull(nameof(displayFamilyNameString));

        return new FontInfo(
            systemFamilyNameString
            , Marshal.PtrToStringUni(systemFaceName)
            , displayFamilyNameString
            , Marshal.PtrToStringUni(displayFaceName)
            , Marshal.PtrToStringUni(fullName)
            , Marshal.PtrToStringUni(psName)
            , FontWeight.FromOpenTypeWeight(weight)
            , FontStretch.FromOpenTypeStretch(stretch)
            , isItalic
            , isUnicode
        );
    }

    /// <summary>
    /// Releases the native typeface created in the constructor.
    /// </summary>
    protected override void Destroy()
    {
        NativeMethods.DestroyTypeface(Handle);
    }

    /// <summary>
    /// Cdecl imports from PTW.dll; every entry point name carries ImportPrefix.
    /// </summary>
    private static class NativeMethods
    {
        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(CreateTypeface), CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateTypeface(IntPtr library, [MarshalAs(UnmanagedType.LPWStr)] string fontFilename, int faceIndex, uint languageID);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(DestroyTypeface), CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyTypeface(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetIsValid), CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetIsValid(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(LoadGlyphFromIndexWithOpticalSize), CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr LoadGlyphFromIndexWithOpticalSize(IntPtr handle, uint glyphIndex, double opticalSize);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(HasOpticalSizeAxis), CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool HasOpticalSizeAxis(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetGlyphIndexByCharacter), CallingConvention = CallingConvention.Cdecl)]
        public static extern uint GetGlyphIndexByCharacter(IntPtr handle, ushort characterCode);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetLineHeight), CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetLineHeight(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetCapHeight), CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetCapHeight(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetDescender), CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetDescender(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetFaceCount), CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetFaceCount(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetNamedInstanceCount), CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetNamedInstanceCount(IntPtr handle);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetNames), CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetNames(IntPtr handle, out IntPtr systemFamilyName, out IntPtr systemFaceName, out IntPtr displayFamilyName, out IntPtr displayFaceName, out IntPtr fullName, out IntPtr psName);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetUnitsPerEM), CallingConvention = CallingConvention.Cdecl)]
        public static extern short GetUnitsPerEM(IntPtr handle, out ushort unitsPerEM);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetScriptDimensions), CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetScriptDimensions(IntPtr handle, out short subscriptXOffset, out short subscriptYOffset, out short subscriptXSize, out short subscriptYSize, out short superscriptXOffset, out short superscriptYOffset, out short superscriptXSize, out short superscriptYSize);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetStrikethroughInfo), CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetStrikethroughInfo(IntPtr handle, out short strikethroughPosition, out short strikethroughSize);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetUnderlineInfo), CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetUnderlineInfo(IntPtr handle, out short underlinePosition, out short underlineSize);

        [DllImport("PTW.dll", EntryPoint = ImportPrefix + nameof(GetDesignInfo), CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetDesignInfo(IntPtr handle, out ushort faceWeight, out ushort faceStretch, out bool isItalic, out bool isUnicode);
    }
    #region Internal API

    /// <summary>
    /// Bypasses the glyph cache and wraps the raw native pointer in a new GlyphInfo on each call.
    /// </summary>
    internal GlyphInfo LoadGlyphFromIndex(uint glyphIndex, double opticalSize = 0)
    {
        EnsureValid();
        return new GlyphInfo(NativeMethods.LoadGlyphFromIndexWithOpticalSize(Handle, glyphIndex, opticalSize));
    }

    /// <summary>
    /// Size per font unit; a character size of 12 at 1000 units per em gives 0.012.
    /// </summary>
    internal double GetScalar(double characterSize) => characterSize / UnitsPerEM;

    internal double GetLineHeight(double characterSize)
    {
        EnsureValid();
        // The line height is read natively on each call and then scaled; 1200 units at size 12 and
        // 1000 units per em give 14.4.
        return NativeMethods.GetLineHeight(Handle) * GetScalar(characterSize);
    }

    internal double GetCapHeight(double characterSize)
    {
        // Uses the stored value, so unlike GetLineHeight it makes no native call and no
        // EnsureValid check.
        return CapHeightUnits * GetScalar(characterSize);
    }

    internal double GetDescender(double characterSize)
    {
        return DescenderUnits * GetScalar(characterSize);
    }

    internal Glyph GetGlyph(uint glyphIndex, double opticalSize = 0)
    {
        // Rounds to the nearest quarter, with midpoints away from zero; 10.13 and 10.125 both map
        // to 10.25. Fonts without the axis use key 0, so all sizes share one cache entry per
        // glyph.
        var opticalSizeKey = HasOpticalSizeAxis ? Math.Round(opticalSize * 4, MidpointRounding.AwayFromZero) / 4 : 0; //provides 0.25pt granularity on optical size
        return _glyphCache.Get(glyphIndex, opticalSizeKey);
    }

    internal Glyph GetGlyph(char character)
    {
        // Encoding.Unicode is little-endian UTF-16, so the low byte comes first and is recombined
        // into the 16-bit code unit.
        var bytes = System.Text.Encoding.Unicode.GetBytes(new[] {character});
        if(bytes.Length != 2) throw new Exception("Failed to convert the character to Utf-16");
        // The ushort cast selects the character-code overload rather than the uint glyph-index
        // overload; without the cast, the code unit would be treated as a glyph index.
        return GetGlyph((ushort)(bytes[0] | (bytes[1] << 8)));
    }

    internal Glyph GetGlyph(ushort characterCode)
    {
        EnsureValid();
        var glyphIndex = NativeMethods.GetGlyphIndexByCharacter(Handle, characterCode);
        // The native glyph index is a uint, so this goes to the cached overload with an optical
        // size of 0.
        return GetGlyph(glyphIndex);
    }

    public override bool Equals(object obj) => obj is Font font && Equals(font);

    public bool Equals(Font other)
    {
        // Ignores source type and language ID, so two Fonts built from the same file and face
        // compare equal.
        return other is not null && _fontFilename == other._fontFilename && _faceIndex == other._faceIndex;
    }

    /// <summary>
    /// Hashes the same two fields that Equals compares, keeping the two consistent.
    /// </summary>
    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_fontFilename, _faceIndex);

    public static bool operator ==(Font lhs, Font rhs) => lhs.NullableEquals(rhs);

    public static bool operator !=(Font lhs, Font rhs) => !lhs.NullableEquals(rhs);

    #endregion Internal API
}
