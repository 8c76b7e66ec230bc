/*
 * Wraps a natively shaped text run and turns its per-character shaping results into
 * ShapedCharacter objects. The constructor or SetText passes the codepoints, font, fallback
 * provider callback, features and optical size to the native engine, which holds the shaped data
 * behind Handle. GetCharInfo asks the engine about one index and maps the returned cluster back to
 * a UTF-16 range in Text through the lazily built CodeUnitOffsets table. It then lets the caller's
 * callback supply sizing data and caches the result. SetText reshapes in place and drops both
 * caches, since they describe the previous text.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Pro.Common.Mathematics;
using Pro.Common.Strings;

namespace Pro.Text
{
    /// <summary>
    /// A run of text shaped by the native text engine.
    /// </summary>
    internal class ShapedTextRun : InternalBase
    {
        /// <summary>
        /// Each native entry point name is this prefix plus the method name, for example
        /// TextRun_GetLength.
        /// </summary>
        private const string ImportPrefix = "TextRun_";

        /// <summary>
        /// Indexed like GetCharInfo's index and allocated with Length slots on first lookup; slots
        /// not yet requested stay null.
        /// </summary>
        private ShapedCharacter[] _shapedCharacters;
        private int[] _codeUnitOffsets;

        /// <summary>
        /// Converts the text to codepoints once, so the same array goes to the native engine and
        /// into Codepoints.
        /// </summary>
        public ShapedTextRun(Font font, FallbackFontProvider fallbackFontProvider, string text, TextFeature features, double opticalSize = 0d)
            : this(font, fallbackFontProvider, text, StringExtensions.ToCodepoints(text).ToArray(), features, opticalSize)
        {
        }

        /// <summary>
        /// The native run is created in the base constructor call, before any property here is
        /// assigned.
        /// </summary>
        private ShapedTextRun(Font font, FallbackFontProvider fallbackFontProvider, string text, uint[] codepoints, TextFeature features, double opticalSize)
            : base(NativeMethods.CreateTextRunWithOpticalSize(font.Handle, fallbackFontProvider.ProviderCallback, codepoints, codepoints.Length, features, opticalSize))
        {
            Font = font;
            FallbackFontProvider = fallbackFontProvider;
            Text = text;
            Codepoints = codepoints;
            OpticalSize = opticalSize;
        }

        /// <summary>
        /// Called once per uncached character with its UTF-16 start and resolved font; the returned
        /// size and script level become scalars on the ShapedCharacter.
        /// </summary>
        public delegate void CharacterDataCallback(int codeUnitIndex, Font font, out int indexOffset, out double characterSize, out int scriptLevel, out double lineHeight);

        public Font Font { get; private set; }

        public FallbackFontProvider FallbackFontProvider { get; private set; }

        public string Text { get; private set; }

        public uint[] Codepoints { get; private set; }

        public double OpticalSize { get; private set; }

        public int Length
        {
            get
            {
                EnsureValid();
                return NativeMethods.GetLength(Handle);
            }
        }

        /// <summary>
        /// UTF-16 offset of each codepoint in <see cref="Text"/>, followed by the total length.
        /// </summary>
        private int[] CodeUnitOffsets
        {
            // Assumes Codepoints holds exactly the runes of Text, so the array size matches the
            // loop. For "a😀b" the rune lengths 1, 2 and 1 give [0, 1, 3, 4].
            get
            {
                if (_codeUnitOffsets == null)
                {
                    _codeUnitOffsets = new int[Codepoints.Length + 1];
                    int codepointIndex = 0;
                    int codeUnitOffset = 0;
                    foreach (Rune rune in Text.EnumerateRunes())
                    {
                        _codeUnitOffsets[codepointIndex++] = codeUnitOffset;
                        codeUnitOffset += rune.Utf16SequenceLength;
                    }
                    _codeUnitOffsets[codepointIndex] = codeUnitOffset;
                }
                return _codeUnitOffsets;
            }
        }

        public ShapedCharacter GetCharInfo(int index, CharacterDataCallback characterDataCallback)
        {
            EnsureValid();
            // Indices outside 0..Length-1 give null, so an empty run returns null for every index.
            if (!MathHelper.IsInRangeInclusive(index, 0, Length - 1))
            {
                return null;
            }

            // Null both when the cache array does not exist yet and when this slot was never
            // filled.
            ShapedCharacter character = _shapedCharacters?.ElementAtOrDefault(index);
            if (character != null)
            {
                return character;
            }

            NativeMethods.GetCharInfo(Handle, index,
                out uint glyphIndex, out uint cluster, out bool isRTL, out int bidiLevel,
                out double xAdvance, out double yAdvance, out double xOffset, out double yOffset,
                out bool didFallback, out nint typefaceHandle);

            // When the engine fell back, the provider turns the engine's typeface handle into a
            // Font.
            Font font = didFallback ? FallbackFontProvider.GetFont(typefaceHandle) : Font;
            // The cluster is used as a codepoint index. With the table above, cluster 1 gives
            // start 1 and length 3 - 1 = 2, and the trailing total makes cluster + 1 valid for the
            // last codepoint.
            int codeUnitIndex = CodeUnitOffsets[(int)cluster];
            int codeUnitLength = CodeUnitOffsets[(int)cluster + 1] - codeUnitIndex;

            characterDataCallback(codeUnitIndex, font, out int indexOffset, out double characterSize, out int scriptLevel, out double lineHeight);

            // The vertical offset is stored with its sign flipped relative to the engine's value.
            character = new ShapedCharacter(
                glyphIndex,
                codeUnitIndex,
                codeUnitLength,
                indexOffset,
                isRTL,
                bidiLevel,
                new Vector2<double>(xAdvance, yAdvance),
                new Vector2<double>(xOffset, -yOffset),
                lineHeight,
                font,
                font.GetScalar(characterSize),
                font.ScriptInfo.GetSizeScalar(scriptLevel),
                OpticalSize);

            // The result is cached after the callback, so a later call for the same index returns
            // this object without calling the callback again.
            _shapedCharacters ??= new ShapedCharacter[Length];
            _shapedCharacters[index] = character;
            return character;
        }

        public void SetText(Font font, FallbackFontProvider fallbackFontProvider, string text, uint[] codepoints, TextFeature features, double opticalSize = 0d)
        {
            EnsureValid();
            NativeMethods.SetTextWithOpticalSize(Handle, font.Handle, fallbackFontProvider.ProviderCallback, codepoints, codepoints.Length, features, opticalSize);
            Font = font;
            FallbackFontProvider = fallbackFontProvider;
            Text = text;
            Codepoints = codepoints;
            OpticalSize = opticalSize;
            // Both caches describe the previous text, so keeping them would return stale
            // characters and offsets.
            _shapedCharacters = null;
            _codeUnitOffsets = null;
        }

        protected override void Destroy()
        {
            NativeMethods.DestroyTextRun(Handle);
        }

        /// <summary>
        /// Cdecl imports from PTW.dll; codepoint arrays are passed as arrays together with an
        /// explicit length.
        /// </summary>
        private static class NativeMethods
        {
            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "CreateTextRunWithOpticalSize", CallingConvention = CallingConvention.Cdecl)]
            public static extern nint CreateTextRunWithOpticalSize(nint typeface, FallbackFontProvider.FallbackFontCallback fallbackTypefaceProvider, [MarshalAs(UnmanagedType.LPArray)] uint[] codepoints, int length, TextFeature features, double opticalSize);

            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "DestroyTextRun", CallingConvention = CallingConvention.Cdecl)]
            public static extern void DestroyTextRun(nint handle);

            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "SetTextWithOpticalSize", CallingConvention = CallingConvention.Cdecl)]
            public static extern void SetTextWithOpticalSize(nint handle, nint typeface, FallbackFontProvider.FallbackFontCallback fallbackTypefaceProvider, [MarshalAs(UnmanagedType.LPArray)] uint[] codepoints, int length, TextFeature features, double opticalSize);

            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetLength", CallingConvention = CallingConvention.Cdecl)]
            public static extern int GetLength(nint handle);

            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetCharInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void GetCharInfo(nint handle, int index, out uint glyphIndex, out uint cluster, out bool isRTL, out int bidiLevel, out double xAdvance, out double yAdvance, out double xOffset, out double yOffset, out bool didFallback, out nint typefaceHandle);
        }
    }
}
