/*
 * Chooses weight and style variants within the font group that holds a given font, resolved
 * through the shared typeface library. FindFont filters by the fonts' bold and italic flags, and
 * ToggleBold and ToggleItalic build fallback chains on top of it. WithBoldItalic instead treats
 * weights above Medium as bold and picks the nearest weight through FindFontInGroup. Each call
 * returns either the chosen font's FontInfo or the input when no group is found.
 */
using System.Windows;
using Pro.Common.Collections;

namespace Pro.Text;

public static class FontHelper
{
    /// <summary>
    /// Non-bold requests take the lightest matching weight, and bold requests take the weight
    /// nearest Bold. The result is null for a null group or when no font matches both flags.
    /// </summary>
    public static Font FindFont(FontGroup fontGroup, bool isBold, bool isItalic)
    {
        if (fontGroup == null) return null;

        Font font;
        if (!isBold)
        {
            if (!isItalic) font = fontGroup.Fonts.Where(f => !f.Info.IsBold && !f.Info.IsItalic).OrderBy(f => f.Info.Weight.ToOpenTypeWeight()).FirstOrDefault();
            else font = fontGroup.Fonts.Where(f => !f.Info.IsBold && f.Info.IsItalic).OrderBy(f => f.Info.Weight.ToOpenTypeWeight()).FirstOrDefault();
        }
        else
        {
            if (!isItalic) font = fontGroup.Fonts.Where(f => f.Info.IsBold && !f.Info.IsItalic).OrderBy(f => Math.Abs(f.Info.Weight.ToOpenTypeWeight() - FontWeights.Bold.ToOpenTypeWeight())).FirstOrDefault();
            else font = fontGroup.Fonts.Where(f => f.Info.IsBold && f.Info.IsItalic).OrderBy(f => Math.Abs(f.Info.Weight.ToOpenTypeWeight() - FontWeights.Bold.ToOpenTypeWeight())).FirstOrDefault();
        }
        return font;
    }

    public static bool IsBoldAvailable(this FontInfo info) => IsBoldAvailable(info.GetFontGroup());

    public static bool IsBoldAvailable(this FontGroup group)
    {
        if (group == null) return false;

        var weights = group.Fonts.Select(f => f.Info.Weight);

        // True only when the group has a weight below SemiBold and one at or above it, so
        // switching is possible both ways.
        return weights.Any(f => f < FontWeights.SemiBold) && weights.Any(f => f >= FontWeights.SemiBold);
    }

    public static bool IsItalicAvailable(this FontInfo info) => IsItalicAvailable(info.GetFontGroup());

    public static bool IsItalicAvailable(this FontGroup group) => group?.Fonts.Any(f => f.Info.IsItalic) == true;

    public static FontInfo ToggleBold(this FontInfo currentFontInfo)
    {
        var fontGroup = currentFontInfo.GetFontGroup();
        if (fontGroup is null) return currentFontInfo;

        var isBold = currentFontInfo.IsBold;
        var isItalic = currentFontInfo.IsItalic;

        // Falls back first to the toggled weight without italic, then to the group's first font.
        var target = FindFont(fontGroup, !isBold, isItalic) ?? FindFont(fontGroup, !isBold, false) ?? fontGroup.Fonts[0];
        return target.Info;
    }

    public static FontInfo ToggleItalic(this FontInfo currentFontInfo)
    {
        var fontGroup = currentFontInfo.GetFontGroup();
        if (fontGroup is null) return currentFontInfo;

        var isBold = currentFontInfo.IsBold;
        var isItalic = currentFontInfo.IsItalic;

        // Falls back first to non-bold with the toggled italic state, then to the group's first
        // font.
        var target = FindFont(fontGroup, isBold, !isItalic) ?? FindFont(fontGroup, false, !isItalic) ?? fontGroup.Fonts[0];
        return target.Info;
    }

    public static FontInfo WithBoldItalic(this FontInfo fontInfo, bool? bold, bool? italic)
    {
        var isCoreBold = fontInfo.IsCoreBold();
        // A null argument keeps the current state; with no change, the input is returned without a
        // group lookup.
        var newBold = bold ?? isCoreBold;
        var newItalic = italic ?? fontInfo.IsItalic;

        if (newBold == isCoreBold && newItalic == fontInfo.IsItalic) return fontInfo;

        var fontGroup = fontInfo.GetFontGroup();
        if (fontGroup is null) return fontInfo;

        // When boldness changes, the requested weight is dropped in favour of Bold or Normal.
        // Changing a Medium 500 font to bold targets 700.
        var forceBold = newBold != isCoreBold;
        var targetWeight = fontInfo.Weight.ToOpenTypeWeight();

        // Tries the requested style, then the old boldness if it was changing, then the old italic
        // state if italic was changing, and finally the group's first font.
        var target = FindFontInGroup(fontGroup, newBold, newItalic, targetWeight, forceBold)
            ?? (forceBold ? FindFontInGroup(fontGroup, isCoreBold, newItalic, targetWeight, forceBold) : null)
            ?? (newItalic != fontInfo.IsItalic ? FindFontInGroup(fontGroup, newBold, fontInfo.IsItalic, targetWeight, forceBold) : null)
            ?? fontGroup.Fonts.FirstOrDefault();

        return target?.Info ?? fontInfo;
    }

    /// <summary>
    /// Weights above Medium count as bold, so SemiBold 600 counts as bold.
    /// </summary>
    public static bool IsCoreBold(this FontInfo info) => info.Weight.ToOpenTypeWeight() > FontWeights.Medium.ToOpenTypeWeight();

    private static Font FindFontInGroup(FontGroup group, bool isBold, bool isItalic, int targetWeight, bool weightUnspecified)
    {
        // weightUnspecified replaces targetWeight with 700 for bold or 400 for non-bold.
        var target = weightUnspecified ? (isBold ? FontWeights.Bold.ToOpenTypeWeight(): FontWeights.Normal.ToOpenTypeWeight()) : targetWeight;
        var candidates = group.Fonts.Where(f => f.Info.IsCoreBold() == isBold && f.Info.IsItalic == isItalic).ToArray();

        // For a forced bold, weights in 601..700 are preferred; for example, 700 wins over 800
        // even when both are bold candidates.
        if (weightUnspecified && isBold)
        {
            var bold = candidates.Where(f =>
            {
                var weight = f.Info.Weight.ToOpenTypeWeight();
                return weight > FontWeights.SemiBold.ToOpenTypeWeight() && weight <= FontWeights.Bold.ToOpenTypeWeight();
            }).OrderBy(f => Math.Abs(f.Info.Weight.ToOpenTypeWeight() - target)).FirstOrDefault();
            if (bold is not null) return bold;
        }

        return candidates.OrderBy(f => Math.Abs(f.Info.Weight.ToOpenTypeWeight() - target)).FirstOrDefault();
    }

    public static FontGroup GetFontGroup(this FontInfo fontInfo) => fontInfo.GetFont().GetFontGroup();
    public static FontInfo GetStyledFontVariant(this FontInfo fontInfo)
    {
        var font = SharedTypefaceLibrary.Library.FindFont(fontInfo, out var isValidGlyph);
        // The found font's info is used only when isValidGlyph is false; otherwise the input is
        // returned unchanged.
        return !isValidGlyph ? font.Info : fontInfo;
    }
    private static Font GetFont(this FontInfo info) => SharedTypefaceLibrary.Library.FindFont(info);
    private static FontGroup GetFontGroup(this Font font) => SharedTypefaceLibrary.Library.AvailableTypefaces.FindFontGroup(font);
}
