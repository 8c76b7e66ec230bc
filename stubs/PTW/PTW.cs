// Stand-in for the native font and shaping library PTW.dll that Pro.Text binds to. It hands the work to HarfBuzz
// through HarfBuzzSharp: fonts are read from the files the typeface library is given, runs are
// shaped by HarfBuzz with the managed fallback callback asked for the codepoints the font lacks, and
// glyph outlines are drawn by HarfBuzz into cubic segments. Names are read in the font's default
// (English) language. Sizes and positions are in font units. Handles are GC handles of the objects
// below. Only the entry points the bindings name are exported.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HarfBuzzSharp;
using HbFont = HarfBuzzSharp.Font;
using HbBuffer = HarfBuzzSharp.Buffer;

namespace PTW;

sealed class Library;

sealed class Typeface : IDisposable {
    public readonly Blob? Blob;
    public readonly Face? Face;
    public readonly HbFont? Font;
    readonly List<nint> _names = [];

    public Typeface(string path, int faceIndex) {
        try {
            Blob = Blob.FromFile(path);
            if (faceIndex < 0 || faceIndex >= Blob.FaceCount) return;
            Face = new Face(Blob, faceIndex);
            if (Face.GlyphCount == 0) { Face.Dispose(); Face = null; return; }
            Font = new HbFont(Face);
        } catch (Exception) {
            Face = null;
        }
    }

    public bool IsValid => Font is not null;

    public bool HasOpticalSizeAxis => Face!.TryFindVariationAxis(Exports.Opsz, out _);

    // The font to use at an optical size: a child font set on the 'opsz' axis when the face has one.
    public HbFont FontAt(double opticalSize) {
        if (opticalSize <= 0 || !Face!.TryFindVariationAxis(Exports.Opsz, out var axis)) return Font!;
        var font = new HbFont(Font!);
        font.SetVariations([new Variation { Tag = Exports.Opsz, Value = Math.Clamp((float)opticalSize, axis.MinValue, axis.MaxValue) }]);
        return font;
    }

    // A metric the font lacks is synthesised by HarfBuzz (the cap height from the outline of 'H').
    public unsafe int Metric(OpenTypeMetricsTag tag) {
        int value;
        Exports.hb_ot_metrics_get_position_with_fallback(Font!.Handle, tag, &value);
        return value;
    }

    public FontExtents Extents => Font!.TryGetHorizontalFontExtents(out var e) ? e : default;

    public unsafe nint Name(OpenTypeNameId id, OpenTypeNameId orElse = OpenTypeNameId.Invalid) {
        uint size = 0;
        var length = Exports.hb_ot_name_get_utf16(Face!.Handle, id, 0, &size, null);
        if (length == 0) return orElse == OpenTypeNameId.Invalid ? 0 : Name(orElse);
        var text = new char[length + 1];
        size = length + 1;
        fixed (char* p = text) Exports.hb_ot_name_get_utf16(Face.Handle, id, 0, &size, (ushort*)p);
        var result = Marshal.StringToHGlobalUni(new string(text, 0, (int)size));
        _names.Add(result);
        return result;
    }

    public byte[] Table(string tag) {
        using var blob = Face!.ReferenceTable(Tag.Parse(tag));
        return blob.AsSpan().ToArray();
    }

    public void Dispose() {
        foreach (var name in _names) Marshal.FreeHGlobal(name);
        Font?.Dispose();
        Face?.Dispose();
        Blob?.Dispose();
    }
}

[StructLayout(LayoutKind.Sequential)]
public struct GlyphOverride { public int CodepointIndex; public uint GlyphIndex; }

readonly record struct ShapedGlyph(uint Glyph, uint Cluster, int XAdvance, int YAdvance, int XOffset, int YOffset, nint FallbackTypeface);

sealed class TextRun {
    public ShapedGlyph[] Glyphs = [];
    public bool IsRtl;
}

// A cubic segment ending at (X, Y), with the control points (Q0, Q1) leading to it.
readonly record struct Segment(double X, double Y, double Q0X, double Q0Y, double Q1X, double Q1Y);

sealed class GlyphOutline {
    public readonly List<List<Segment>> Contours = [];
    public double Baseline;
    public double CurrentX, CurrentY;
}

public static unsafe class Exports {
    internal static readonly Tag Opsz = Tag.Parse("opsz");
    const string HarfBuzz = "libHarfBuzzSharp";

    [DllImport(HarfBuzz)] internal static extern uint hb_ot_name_get_utf16(nint face, OpenTypeNameId nameId, nint language, uint* textSize, ushort* text);
    [DllImport(HarfBuzz)] internal static extern void hb_ot_metrics_get_position_with_fallback(nint font, OpenTypeMetricsTag tag, int* position);
    [DllImport(HarfBuzz)] static extern nint hb_draw_funcs_create();
    [DllImport(HarfBuzz)] static extern void hb_draw_funcs_make_immutable(nint funcs);
    [DllImport(HarfBuzz)] static extern void hb_draw_funcs_set_move_to_func(nint funcs, delegate* unmanaged[Cdecl]<nint, nint, nint, float, float, nint, void> func, nint userData, nint destroy);
    [DllImport(HarfBuzz)] static extern void hb_draw_funcs_set_line_to_func(nint funcs, delegate* unmanaged[Cdecl]<nint, nint, nint, float, float, nint, void> func, nint userData, nint destroy);
    [DllImport(HarfBuzz)] static extern void hb_draw_funcs_set_quadratic_to_func(nint funcs, delegate* unmanaged[Cdecl]<nint, nint, nint, float, float, float, float, nint, void> func, nint userData, nint destroy);
    [DllImport(HarfBuzz)] static extern void hb_draw_funcs_set_cubic_to_func(nint funcs, delegate* unmanaged[Cdecl]<nint, nint, nint, float, float, float, float, float, float, nint, void> func, nint userData, nint destroy);
    [DllImport(HarfBuzz)] static extern void hb_font_draw_glyph(nint font, uint glyph, nint funcs, nint drawData);

    [StructLayout(LayoutKind.Sequential)]
    struct DlInfo { public nint FileName, FileBase, SymbolName, SymbolAddress; }

    [DllImport("libc")] static extern int dladdr(void* address, DlInfo* info);

    // HarfBuzzSharp's native library is put beside this one, which the loader would not search:
    // it is loaded from this library's own folder.
    [ModuleInitializer]
    internal static void LoadHarfBuzzBesideThisLibrary() {
        DlInfo info;
        if (dladdr((delegate* unmanaged[Cdecl]<nint>)&CreateTypefaceLibrary, &info) == 0) return;
        var path = Path.Combine(Path.GetDirectoryName(Marshal.PtrToStringUTF8(info.FileName))!, "libHarfBuzzSharp.so");
        DllImportResolver resolver = (name, _, _) => name == HarfBuzz && File.Exists(path) ? NativeLibrary.Load(path) : 0;
        NativeLibrary.SetDllImportResolver(typeof(Blob).Assembly, resolver);
        NativeLibrary.SetDllImportResolver(typeof(Exports).Assembly, resolver);
    }

    static T Get<T>(nint handle) where T : class => (T)GCHandle.FromIntPtr(handle).Target!;
    static nint New(object value) => GCHandle.ToIntPtr(GCHandle.Alloc(value));
    static void Free(nint handle) {
        if (handle == 0) return;
        var gc = GCHandle.FromIntPtr(handle);
        (gc.Target as IDisposable)?.Dispose();
        gc.Free();
    }

    // ---- TypefaceLibrary_ ----
    [UnmanagedCallersOnly(EntryPoint = "TypefaceLibrary_CreateTypefaceLibrary", CallConvs = [typeof(CallConvCdecl)])]
    public static nint CreateTypefaceLibrary() => New(new Library());

    [UnmanagedCallersOnly(EntryPoint = "TypefaceLibrary_DestroyTypefaceLibrary", CallConvs = [typeof(CallConvCdecl)])]
    public static void DestroyTypefaceLibrary(nint handle) => Free(handle);

    // ---- Typeface_ ----
    [UnmanagedCallersOnly(EntryPoint = "Typeface_CreateTypeface", CallConvs = [typeof(CallConvCdecl)])]
    public static nint CreateTypeface(nint library, char* fontFilename, int faceIndex, uint languageId) =>
        New(new Typeface(new string(fontFilename), faceIndex));

    [UnmanagedCallersOnly(EntryPoint = "Typeface_DestroyTypeface", CallConvs = [typeof(CallConvCdecl)])]
    public static void DestroyTypeface(nint handle) => Free(handle);

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetIsValid", CallConvs = [typeof(CallConvCdecl)])]
    public static int GetIsValid(nint handle) => handle != 0 && Get<Typeface>(handle).IsValid ? 1 : 0;

    [UnmanagedCallersOnly(EntryPoint = "Typeface_HasOpticalSizeAxis", CallConvs = [typeof(CallConvCdecl)])]
    public static byte HasOpticalSizeAxis(nint handle) => Get<Typeface>(handle).HasOpticalSizeAxis ? (byte)1 : (byte)0;

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetGlyphIndexByCharacter", CallConvs = [typeof(CallConvCdecl)])]
    public static uint GetGlyphIndexByCharacter(nint handle, ushort characterCode) =>
        Get<Typeface>(handle).Font!.TryGetGlyph(characterCode, out var glyph) ? glyph : 0;

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetLineHeight", CallConvs = [typeof(CallConvCdecl)])]
    public static double GetLineHeight(nint handle) {
        var e = Get<Typeface>(handle).Extents;
        return e.Ascender - e.Descender + e.LineGap;
    }

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetCapHeight", CallConvs = [typeof(CallConvCdecl)])]
    public static double GetCapHeight(nint handle) => Get<Typeface>(handle).Metric(OpenTypeMetricsTag.CapHeight);

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetDescender", CallConvs = [typeof(CallConvCdecl)])]
    public static double GetDescender(nint handle) => Get<Typeface>(handle).Extents.Descender;

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetFaceCount", CallConvs = [typeof(CallConvCdecl)])]
    public static int GetFaceCount(nint handle) => Get<Typeface>(handle).Blob?.FaceCount ?? 0;

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetNamedInstanceCount", CallConvs = [typeof(CallConvCdecl)])]
    public static int GetNamedInstanceCount(nint handle) => Get<Typeface>(handle).Face!.NamedInstanceCount;

    // System names are the family and subfamily; display names the typographic ones where the font has them.
    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetNames", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetNames(nint handle, nint* systemFamilyName, nint* systemFaceName, nint* displayFamilyName, nint* displayFaceName, nint* fullName, nint* psName) {
        var t = Get<Typeface>(handle);
        *systemFamilyName = t.Name(OpenTypeNameId.FontFamily);
        *systemFaceName = t.Name(OpenTypeNameId.FontSubfamily);
        *displayFamilyName = t.Name(OpenTypeNameId.TypographicFamily, OpenTypeNameId.FontFamily);
        *displayFaceName = t.Name(OpenTypeNameId.TypographicSubfamily, OpenTypeNameId.FontSubfamily);
        *fullName = t.Name(OpenTypeNameId.FullName);
        *psName = t.Name(OpenTypeNameId.PostscriptName);
    }

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetUnitsPerEM", CallConvs = [typeof(CallConvCdecl)])]
    public static short GetUnitsPerEM(nint handle, ushort* unitsPerEm) {
        *unitsPerEm = 0;
        if (handle == 0) return 1;
        var t = Get<Typeface>(handle);
        if (t.Face is null) return 2;
        *unitsPerEm = (ushort)t.Face.UnitsPerEm;
        return 0;
    }

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetScriptDimensions", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetScriptDimensions(nint handle, short* subXOffset, short* subYOffset, short* subXSize, short* subYSize, short* superXOffset, short* superYOffset, short* superXSize, short* superYSize) {
        var t = Get<Typeface>(handle);
        *subXOffset = (short)t.Metric(OpenTypeMetricsTag.SubScriptEmXOffset);
        *subYOffset = (short)t.Metric(OpenTypeMetricsTag.SubScriptEmYOffset);
        *subXSize = (short)t.Metric(OpenTypeMetricsTag.SubScriptEmXSize);
        *subYSize = (short)t.Metric(OpenTypeMetricsTag.SubScriptEmYSize);
        *superXOffset = (short)t.Metric(OpenTypeMetricsTag.SuperScriptEmXOffset);
        *superYOffset = (short)t.Metric(OpenTypeMetricsTag.SuperScriptEmYOffset);
        *superXSize = (short)t.Metric(OpenTypeMetricsTag.SuperScriptEmXSize);
        *superYSize = (short)t.Metric(OpenTypeMetricsTag.SuperScriptEmYSize);
    }

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetStrikethroughInfo", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetStrikethroughInfo(nint handle, short* position, short* size) {
        var t = Get<Typeface>(handle);
        *position = (short)t.Metric(OpenTypeMetricsTag.StrikeoutOffset);
        *size = (short)t.Metric(OpenTypeMetricsTag.StrikeoutSize);
    }

    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetUnderlineInfo", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetUnderlineInfo(nint handle, short* position, short* size) {
        var t = Get<Typeface>(handle);
        *position = (short)t.Metric(OpenTypeMetricsTag.UnderlineOffset);
        *size = (short)t.Metric(OpenTypeMetricsTag.UnderlineSize);
    }

    // Weight and width classes and the italic bit from the OS/2 table; Unicode when the cmap has a
    // Unicode subtable (platform 0, or Windows encoding 1 or 10).
    [UnmanagedCallersOnly(EntryPoint = "Typeface_GetDesignInfo", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetDesignInfo(nint handle, ushort* weight, ushort* stretch, int* isItalic, int* isUnicode) {
        var t = Get<Typeface>(handle);
        var os2 = t.Table("OS/2");
        *weight = os2.Length >= 8 ? U16(os2, 4) : (ushort)0;
        *stretch = os2.Length >= 8 ? U16(os2, 6) : (ushort)0;
        *isItalic = os2.Length >= 64 && (U16(os2, 62) & 1) != 0 ? 1 : 0;
        var cmap = t.Table("cmap");
        *isUnicode = 0;
        for (var i = 0; cmap.Length >= 4 && i < U16(cmap, 2) && 4 + i * 8 + 4 <= cmap.Length; i++) {
            ushort platform = U16(cmap, 4 + i * 8), encoding = U16(cmap, 6 + i * 8);
            if (platform == 0 || (platform == 3 && encoding is 1 or 10)) *isUnicode = 1;
        }
    }

    static ushort U16(byte[] s, int at) => System.Buffers.Binary.BinaryPrimitives.ReadUInt16BigEndian(s.AsSpan(at));

    [UnmanagedCallersOnly(EntryPoint = "Typeface_LoadGlyphFromIndexWithOpticalSize", CallConvs = [typeof(CallConvCdecl)])]
    public static nint LoadGlyphFromIndexWithOpticalSize(nint handle, uint glyphIndex, double opticalSize) {
        var t = Get<Typeface>(handle);
        var font = t.FontAt(opticalSize);
        var outline = new GlyphOutline { Baseline = t.Extents.Ascender };
        var data = GCHandle.Alloc(outline);
        try {
            hb_font_draw_glyph(font.Handle, glyphIndex, DrawFuncs, GCHandle.ToIntPtr(data));
        } finally {
            data.Free();
            if (font != t.Font) font.Dispose();
        }
        return New(outline);
    }

    static readonly nint DrawFuncs = CreateDrawFuncs();

    static nint CreateDrawFuncs() {
        var funcs = hb_draw_funcs_create();
        hb_draw_funcs_set_move_to_func(funcs, &MoveTo, 0, 0);
        hb_draw_funcs_set_line_to_func(funcs, &LineTo, 0, 0);
        hb_draw_funcs_set_quadratic_to_func(funcs, &QuadraticTo, 0, 0);
        hb_draw_funcs_set_cubic_to_func(funcs, &CubicTo, 0, 0);
        hb_draw_funcs_make_immutable(funcs);
        return funcs;
    }

    static void Add(nint data, double q0X, double q0Y, double q1X, double q1Y, double x, double y) {
        var o = Get<GlyphOutline>(data);
        o.Contours[^1].Add(new Segment(x, y, q0X, q0Y, q1X, q1Y));
        (o.CurrentX, o.CurrentY) = (x, y);
    }

    // HarfBuzz closes each open contour with a line back to its start, so every contour ends where
    // it began, as the bindings expect.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
    static void MoveTo(nint funcs, nint data, nint state, float x, float y, nint user) {
        var o = Get<GlyphOutline>(data);
        o.Contours.Add([]);
        (o.CurrentX, o.CurrentY) = (x, y);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
    static void LineTo(nint funcs, nint data, nint state, float x, float y, nint user) {
        var o = Get<GlyphOutline>(data);
        Add(data, o.CurrentX, o.CurrentY, x, y, x, y);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
    static void QuadraticTo(nint funcs, nint data, nint state, float cX, float cY, float x, float y, nint user) {
        var o = Get<GlyphOutline>(data);
        Add(data, o.CurrentX + 2.0 / 3 * (cX - o.CurrentX), o.CurrentY + 2.0 / 3 * (cY - o.CurrentY),
            x + 2.0 / 3 * (cX - x), y + 2.0 / 3 * (cY - y), x, y);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
    static void CubicTo(nint funcs, nint data, nint state, float c1X, float c1Y, float c2X, float c2Y, float x, float y, nint user) =>
        Add(data, c1X, c1Y, c2X, c2Y, x, y);

    // ---- GlyphInfo_ ----
    [UnmanagedCallersOnly(EntryPoint = "GlyphInfo_DestroyGlyphInfo", CallConvs = [typeof(CallConvCdecl)])]
    public static void DestroyGlyphInfo(nint handle) => Free(handle);

    [UnmanagedCallersOnly(EntryPoint = "GlyphInfo_GetContourCount", CallConvs = [typeof(CallConvCdecl)])]
    public static int GetContourCount(nint handle) => Get<GlyphOutline>(handle).Contours.Count;

    [UnmanagedCallersOnly(EntryPoint = "GlyphInfo_GetContourPointCount", CallConvs = [typeof(CallConvCdecl)])]
    public static int GetContourPointCount(nint handle, int contourIndex) => Get<GlyphOutline>(handle).Contours[contourIndex].Count;

    [UnmanagedCallersOnly(EntryPoint = "GlyphInfo_GetPoint", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetPoint(nint handle, int contourIndex, int pointIndex, double* pX, double* pY, double* q0X, double* q0Y, double* q1X, double* q1Y) {
        var s = Get<GlyphOutline>(handle).Contours[contourIndex][pointIndex];
        (*pX, *pY, *q0X, *q0Y, *q1X, *q1Y) = (s.X, s.Y, s.Q0X, s.Q0Y, s.Q1X, s.Q1Y);
    }

    [UnmanagedCallersOnly(EntryPoint = "GlyphInfo_GetBaseline", CallConvs = [typeof(CallConvCdecl)])]
    public static double GetBaseline(nint handle) => Get<GlyphOutline>(handle).Baseline;

    // ---- TextRun_ ----
    [UnmanagedCallersOnly(EntryPoint = "TextRun_CreateTextRunWithGlyphOverrides", CallConvs = [typeof(CallConvCdecl)])]
    public static nint CreateTextRunWithGlyphOverrides(nint typeface, nint fallback, uint* codepoints, int length, int features, double opticalSize, GlyphOverride* overrides, int overrideCount) {
        var run = new TextRun();
        Shape(run, typeface, fallback, codepoints, length, features, opticalSize, overrides, overrideCount);
        return New(run);
    }

    [UnmanagedCallersOnly(EntryPoint = "TextRun_SetTextWithGlyphOverrides", CallConvs = [typeof(CallConvCdecl)])]
    public static void SetTextWithGlyphOverrides(nint handle, nint typeface, nint fallback, uint* codepoints, int length, int features, double opticalSize, GlyphOverride* overrides, int overrideCount) =>
        Shape(Get<TextRun>(handle), typeface, fallback, codepoints, length, features, opticalSize, overrides, overrideCount);

    [UnmanagedCallersOnly(EntryPoint = "TextRun_CreateTextRunWithOpticalSize", CallConvs = [typeof(CallConvCdecl)])]
    public static nint CreateTextRunWithOpticalSize(nint typeface, nint fallback, uint* codepoints, int length, int features, double opticalSize) {
        var run = new TextRun();
        Shape(run, typeface, fallback, codepoints, length, features, opticalSize, null, 0);
        return New(run);
    }

    [UnmanagedCallersOnly(EntryPoint = "TextRun_SetTextWithOpticalSize", CallConvs = [typeof(CallConvCdecl)])]
    public static void SetTextWithOpticalSize(nint handle, nint typeface, nint fallback, uint* codepoints, int length, int features, double opticalSize) =>
        Shape(Get<TextRun>(handle), typeface, fallback, codepoints, length, features, opticalSize, null, 0);

    [UnmanagedCallersOnly(EntryPoint = "TextRun_DestroyTextRun", CallConvs = [typeof(CallConvCdecl)])]
    public static void DestroyTextRun(nint handle) => Free(handle);

    [UnmanagedCallersOnly(EntryPoint = "TextRun_GetLength", CallConvs = [typeof(CallConvCdecl)])]
    public static int GetLength(nint handle) => Get<TextRun>(handle).Glyphs.Length;

    /// <summary>
    /// bidiLevel here is 1 for every glyph of a right-to-left run and 0 otherwise, because it is
    /// copied from the one direction guessed for the whole run. The Unicode bidi algorithm assigns
    /// levels per character and nests them; European digits inside right-to-left text, for example,
    /// get level 2.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "TextRun_GetCharInfo", CallConvs = [typeof(CallConvCdecl)])]
    public static void GetCharInfo(nint handle, int index, uint* glyphIndex, uint* cluster, int* isRtl, int* bidiLevel, double* xAdvance, double* yAdvance, double* xOffset, double* yOffset, int* didFallback, nint* typefaceHandle) {
        var run = Get<TextRun>(handle);
        var g = run.Glyphs[index];
        (*glyphIndex, *cluster, *isRtl, *bidiLevel) = (g.Glyph, g.Cluster, run.IsRtl ? 1 : 0, run.IsRtl ? 1 : 0);
        (*xAdvance, *yAdvance, *xOffset, *yOffset) = (g.XAdvance, g.YAdvance, g.XOffset, g.YOffset);
        (*didFallback, *typefaceHandle) = (g.FallbackTypeface != 0 ? 1 : 0, g.FallbackTypeface);
    }

    // Feature bits of Pro.Text's TextFeature: Kerning, SmallCaps, TabularNumbers, NoLigatures.
    static Feature[] Features(int features) => [
        new(Tag.Parse("kern"), (features & 1) != 0 ? 1u : 0u),
        new(Tag.Parse("smcp"), (features & 2) != 0 ? 1u : 0u),
        new(Tag.Parse("tnum"), (features & 4) != 0 ? 1u : 0u),
        new(Tag.Parse("liga"), (features & 8) != 0 ? 0u : 1u),
        new(Tag.Parse("clig"), (features & 8) != 0 ? 0u : 1u),
    ];

    // Shapes the codepoints with the typeface, then each stretch of codepoints it has no glyph for
    // with the fonts the fallback callback names, asking again with a higher attempt count while the
    // named font lacks them too; clusters are codepoint indices. Glyph overrides replace the glyph
    // of the codepoint they name, with that glyph's advance.
    static void Shape(TextRun run, nint typeface, nint fallback, uint* codepoints, int length, int features, double opticalSize, GlyphOverride* overrides, int overrideCount) {
        var callback = (delegate* unmanaged[Cdecl]<uint*, int, int, nint>)fallback;
        var feats = Features(features);
        var text = new ReadOnlySpan<uint>(codepoints, length).ToArray();
        var glyphs = ShapeWith(Get<Typeface>(typeface), 0, text, 0, length, feats, opticalSize, out run.IsRtl);
        var result = new List<ShapedGlyph>();
        for (var i = 0; i < glyphs.Count;) {
            if (glyphs[i].Glyph != 0 || callback == null) { result.Add(glyphs[i++]); continue; }
            var j = i;
            while (j < glyphs.Count && glyphs[j].Glyph == 0) j++;
            var start = (int)Math.Min(glyphs[i].Cluster, glyphs[j - 1].Cluster);
            var end = (int)Math.Max(glyphs[i].Cluster, glyphs[j - 1].Cluster) + 1;
            List<ShapedGlyph>? found = null;
            for (var attempt = 0; attempt < 16 && found is null; attempt++) {
                nint other;
                fixed (uint* p = &text[start]) other = callback(p, end - start, attempt);
                if (other == 0) break;
                if (other == typeface || !Get<Typeface>(other).IsValid) continue;
                var shaped = ShapeWith(Get<Typeface>(other), other, text, start, end - start, feats, opticalSize, out _);
                if (shaped.All(g => g.Glyph != 0)) found = shaped;
            }
            if (found is null) result.AddRange(glyphs.Skip(i).Take(j - i)); else result.AddRange(found);
            i = j;
        }
        for (var k = 0; k < overrideCount; k++) {
            var o = overrides[k];
            for (var g = 0; g < result.Count; g++) {
                if (result[g].Cluster != o.CodepointIndex) continue;
                var face = result[g].FallbackTypeface != 0 ? Get<Typeface>(result[g].FallbackTypeface) : Get<Typeface>(typeface);
                result[g] = result[g] with { Glyph = o.GlyphIndex, XAdvance = face.Font!.GetHorizontalGlyphAdvance(o.GlyphIndex), XOffset = 0, YOffset = 0 };
            }
        }
        run.Glyphs = [.. result];
    }

    static List<ShapedGlyph> ShapeWith(Typeface typeface, nint fallbackHandle, uint[] text, int start, int length, Feature[] features, double opticalSize, out bool isRtl) {
        using var buffer = new HbBuffer();
        buffer.AddUtf32(text, start, length);
        // HarfBuzz guesses one script, direction and language from the buffer's contents. Text
        // that mixes directions is therefore shaped in a single direction here, not split into
        // bidi runs.
        buffer.GuessSegmentProperties();
        isRtl = buffer.Direction == Direction.RightToLeft;
        var font = typeface.FontAt(opticalSize);
        try {
            font.Shape(buffer, features);
        } finally {
            if (font != typeface.Font) font.Dispose();
        }
        var infos = buffer.GlyphInfos;
        var positions = buffer.GlyphPositions;
        var glyphs = new List<ShapedGlyph>(infos.Length);
        for (var i = 0; i < infos.Length; i++) {
            glyphs.Add(new ShapedGlyph(infos[i].Codepoint, infos[i].Cluster, positions[i].XAdvance, positions[i].YAdvance,
                positions[i].XOffset, positions[i].YOffset, fallbackHandle));
        }
        return glyphs;
    }
}
