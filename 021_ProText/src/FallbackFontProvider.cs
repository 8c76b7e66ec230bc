using System.Runtime.InteropServices;
using System.Text;
using Pro.Common.Collections;
using Pro.Common.Logging;

namespace Pro.Text;

/// <summary>
/// Provides callback methods for falling back onto differnt fonts when required glyphs are missing from
/// of any the requested fonts.
/// </summary>
public class FallbackFontProvider
{
    /// <summary>
    /// Defines a callback that finds a font to use when a particular character in text is not available.
    /// </summary>
    /// <param name="codepoints">A pointer to an array of <strong>UTF-32</strong> codpoints that are needed for trun rendering.</param>
    /// <param name="length">The number of codepoints in the array.</param>
    /// <param name="attemptCount">The number of attempts to find a suitable fallback since the last successfuly rendering operations.</param>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate nint FallbackFontCallback(uint* codepoints, int length, int attemptCount);

    internal FallbackFontCallback ProviderCallback { get; }
    private readonly List<Font> _allFonts = [];
    private readonly List<FontData> _registeredFonts = [];

    public unsafe FallbackFontProvider()
    {
        // Holding the delegate in a property keeps it reachable as long as the provider is, which
        // native code needs while it may still call through the function pointer.
        ProviderCallback = OnFallbackFontRequested;
    }

    public void RegisterFont(uint rangeStart, uint rangeEnd, Font font)
    {
        // Each font is kept once here so GetFont can map a handle back to it, while the same font
        // may be registered for several ranges.
        if (!_allFonts.Contains(font))
        {
            _allFonts.Add(font);
        }
        // Ranges are inclusive at both ends, and registration order decides which matching font
        // each attempt returns.
        _registeredFonts.Add(new(rangeStart, rangeEnd, font));
    }

    public Font? FindFallbackFont(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return null;
        }
        // Math.Max turns a negative index into zero, so text with no qualifying character falls
        // back to its first character.
        var charIndex = Math.Max(0, text.FindIndex(IsValidCharacter));

        Rune.DecodeFromUtf16(text.AsSpan(charIndex), out var rune, out var charsConsumed);
        return OnFindFallbackFont((uint)rune.Value, 0);
    }

    public Font? FindFallbackFont(ReadOnlySpan<uint> codepoints, int attemptCount)
    {
        // The trun rendering process attempts to form complete codepoints from the text, but there remains cases
        // where missing characters are a surrogate pair. In this scenario, we need to leave the missing surrogate
        // out of the codepoints. So we'll test whether the character is missing from the font, and ignore it if it
        // is, so that only the other pair gets provided to the rendering process. 
        var firstIndex = -1;
        // The first valid codepoint is kept as a fallback, but the first one whose text passes
        // IsValidCharacter wins; for [0x20, 0x41] the result is index 1.
        for (var i = 0; i < codepoints.Length; i++)
        {
            if (Rune.IsValid(codepoints[i]))
            {
                if (firstIndex < 0)
                {
                    firstIndex = i;
                }
                // Rune.IsValid above rejects surrogate and out-of-range values, which
                // ConvertFromUtf32 would throw on.
                if (char.ConvertFromUtf32((int)codepoints[i]).Any(IsValidCharacter))
                {
                    firstIndex = i;
                    break;
                }
            }
        }

        if (firstIndex >= 0)
        {
            return OnFindFallbackFont(codepoints[firstIndex], attemptCount);
        }
        return null;
    }

    private unsafe nint OnFallbackFontRequested(uint* codepoints, int length, int attemptCount)
    {
        if (codepoints == default || length <= 0)
        {
            return nint.Zero;
        }

        // Exceptions are logged and become a zero handle so none propagates into the native
        // caller.
        try
        {
            return FindFallbackFont(new ReadOnlySpan<uint>(codepoints, length), attemptCount)?.Handle ?? nint.Zero;
        }
        catch (Exception exception)
        {
            Log.Error(exception);
            return nint.Zero;
        }
    }

    private static bool IsValidCharacter(char character)
    {
        return !char.IsPunctuation(character) &&
               !char.IsWhiteSpace(character) &&
               !char.IsControl(character) &&
               character != '\u200B' &&
               !Pro.Common.Strings.StringExtensions.NonBreakingSpaces.Contains(character);
    }

    private Font? OnFindFallbackFont(uint codepoint, int attemptCount)
    {
        // attemptCount skips that many matches in registration order; once attempts exceed the
        // matches the result is null.
        return _registeredFonts.Where(d => codepoint >= d.RangeStart && codepoint <= d.RangeEnd)
                               .Skip(attemptCount)
                               .FirstOrDefault()?.Font;
    }

    /// <summary>
    /// First throws when no registered font has this handle.
    /// </summary>
    internal Font GetFont(nint typefaceHandle) => _allFonts.First(f => f.Handle == typefaceHandle);

    private class FontData(uint rangeStart, uint rangeEnd, Font font)
    {
        public uint RangeStart { get; } = rangeStart;
        public uint RangeEnd { get; } = rangeEnd;
        public Font Font { get; } = font;
    }
}
