/*
 * Picks fallback fonts by code point from fonts registered against code point ranges. A lookup
 * filters registrations in the order they were added and skips attemptCount matches, so repeated
 * attempts walk through later candidates. The same lookup serves managed text through
 * FindFallbackFont and native callers through a Cdecl callback that returns a font handle. GetFont
 * maps such a handle back to a registered font. _allFonts holds each font once, while
 * _registeredFonts can hold several ranges for one font.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Pro.Common.Collections;
using Pro.Common.Strings;

using TypographyFont = Pro.Common.Graphics.Typography.Font.Font;
#nullable enable
namespace Pro.Text;

public class FallbackFontProvider
{
    #region Classes

    private class FontData(uint rangeStart, uint rangeEnd, TypographyFont font)
    {
        #region Properties

        public uint RangeStart { get; } = rangeStart;
        public uint RangeEnd { get; } = rangeEnd;
        public TypographyFont? Font { get; } = font;

        #endregion
    }

    #endregion

    #region Properties

    internal FallbackFontCallback ProviderCallback { get; }

    #endregion

    #region Public Members

    public unsafe FallbackFontProvider()
    {
        // Keeping the delegate in a property keeps it reachable for the provider's lifetime, which
        // a function pointer built from it depends on.
        this.ProviderCallback = OnFallbackFontRequested;
    }

    public void RegisterFont(uint rangeStart, uint rangeEnd, TypographyFont font)
    {
        if(!this._allFonts.Contains(font))
        {
            this._allFonts.Add(font);
        }

        // A font may be registered for several ranges. The order of registration sets the priority
        // among overlapping ranges.
        this._registeredFonts.Add(new FontData(rangeStart, rangeEnd, font));
    }

    public TypographyFont? FindFallbackFont(string text)
    {
        if(string.IsNullOrEmpty(text))
        {
            return null;
        }

        // Math.Max clamps a negative result to 0, so decoding then starts at the first character.
        int index = Math.Max(0, text.FindIndex(IsValidCharacter));
        // Reads a surrogate pair as one code point. Invalid UTF-16 yields the replacement
        // character instead of throwing.
        _ = System.Text.Rune.DecodeFromUtf16(text.AsSpan(index), out System.Text.Rune result, out _);

        return OnFindFallbackFont((uint)result.Value, attemptCount: 0);
    }

    #endregion

    #region Implementation

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate nint FallbackFontCallback(uint* codepoints, int length, int attemptCount);

    private readonly List<TypographyFont> _allFonts = [];
    private readonly List<FontData> _registeredFonts = [];
    private unsafe nint OnFallbackFontRequested(uint* codepoints, int length, int attemptCount)
    {
        // A null pointer or empty array returns a zero handle, meaning no font.
        if ((nint)codepoints == 0 || length <= 0)
        {
            return nint.Zero;
        }

        // Typically, only one code point will be passed, but some languages may pass more than one to handle diacriticals
        // and other small details.
        //
        // Find the first codepoint that is kind of meaningful
        int currentIndex = 0;
        for(int index = 0; index < length; ++index)
        {
            // IsValid runs first because ConvertFromUtf32 throws for surrogate values and values
            // above the Unicode range. If no code point qualifies, currentIndex stays 0.
            if(System.Text.Rune.IsValid((int)codepoints[index]) &&
               char.ConvertFromUtf32((int)codepoints[index]).Any(IsValidCharacter))
            {
                currentIndex = index;
                break;
            }
        }

        TypographyFont? result = OnFindFallbackFont(codepoints[currentIndex], attemptCount);

        return result == null ? nint.Zero : result.Handle;
    }

    static bool IsValidCharacter(char character)
    {
        return !char.IsPunctuation(character) &&
               !char.IsWhiteSpace(character) &&
               !char.IsControl(character) &&
               character != '\u200b' &&
               !StringExtensions.NonBreakingSpaces.Contains(character);
    }

    private TypographyFont? OnFindFallbackFont(uint codepoint, int attemptCount)
    {
        // For example, with two fonts registered for the same range, attempt 0 returns the first,
        // attempt 1 the second, and attempt 2 returns null.
        FontData? result =
            this._registeredFonts.Where(d => codepoint >= d.RangeStart && codepoint <= d.RangeEnd).Skip(attemptCount)
                .FirstOrDefault();

        return result?.Font;
    }

    internal TypographyFont GetFont(nint typefaceHandle)
    {
        // First throws InvalidOperationException when no registered font has this handle.
        return this._allFonts.First(f => f.Handle == typefaceHandle);
    }

    #endregion
}
