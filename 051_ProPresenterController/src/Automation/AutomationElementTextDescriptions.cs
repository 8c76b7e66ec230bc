/*
 * Turns a shape element's text into a flat automation description made of snake_case names, hex
 * colours and rounded numbers. DescribeNativeElementText takes the element-wide style from the run
 * settings it gets at 0, or from the document defaults, and from the settings of the document's
 * first item. It converts these through RunStyle and NativeListName and passes the text to
 * DescribeNativeTextRuns. DescribeNativeTextRuns walks every run, merges neighbouring text whose
 * style records are equal, and notes chord annotations by character offset. Most settings that
 * equal their default come back as null, so the caller can leave them out.
 */
using System.Text;
using System.Windows.Media;
using Pro.CoreApplication.Automation;
using Pro.Text;
using Pro.Text.Fills;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using static ProPresenter.Controller.Automation.AutomationElementDescriptions;

namespace ProPresenter.Controller.Automation;

public static class AutomationElementTextDescriptions
{
    public static NativeTextDescription DescribeNativeElementText(ClosedBezierPath element)
    {
        var document = element.Text;
        // Element-wide styling uses the run settings returned for 0; when that call returns null,
        // the document's default run settings are used instead.
        var activeRunSettings = document.GetActiveRunSettings(0, false) ?? document.Attributes.RunSettings;
        // An empty document has no first item, so the default paragraph settings are used.
        var paragraphSettings = document.FirstOrDefault()?.Settings ?? document.Attributes.ParagraphSettings;
        var style = RunStyle(activeRunSettings);

        // Any scale mode not listed here, including future ones, is reported as "none".
        string scaleMode = document.Settings.ScaleMode switch
        {
            ScaleMode.AdjustContainerHeight => "fit_height",
            ScaleMode.Up => "grow",
            ScaleMode.Down => "shrink",
            ScaleMode.UpOrDown => "grow_and_shrink",
            _ => "none",
        };

        // This holds the highlight colour as hex, and stays null when no highlight colour is set.
        var headroom = activeRunSettings.HighlightColor is { } h ? AutomationArguments.Hex(h) : null;

        // An outline is reported for any nonzero stroke thickness, and Math.Abs reports a
        // thickness of -2 as width 2.
        var outline = activeRunSettings.StrokeThickness != 0
            ? new NativeTextOutlineDescription(AutomationArguments.Hex(activeRunSettings.StrokeColor), Math.Abs(activeRunSettings.StrokeThickness))
            : null;

        // The gradient angle is converted to Cartesian degrees and rounded to a whole degree.
        // Non-gradient fills give null here.
        var gradient = activeRunSettings.Fill is GradientTextFill g
            ? new NativeTextGradientDescription(
                g.ColorStops.Select(color => AutomationArguments.Hex(color)).ToArray(),
                (g.Angle.ToCartesianDegrees()).NativeRound(0),
                g.StretchToDocumentBounds)
            : null;

        // Only the three special fills get a name. Plain and gradient fills leave fillType null,
        // since a gradient is described separately above.
        var fillType = activeRunSettings.Fill switch
        {
            CutOutTextFill => "cut_out",
            BackgroundBlurTextFill => "background_blur",
            BackgroundInvertTextFill => "background_invert",
            _ => null,
        };

        // The paragraph's own spacing is read only in Multiple mode; every other spacing mode is
        // reported as 1.0.
        var lineSpacing = paragraphSettings.SpacingMode == LineSpacingMode.Multiple ? paragraphSettings.LineSpacing : 1.0;
        // A zero multiple becomes null. The other spacing values below follow the same rule: zero
        // becomes null, and anything else is rounded to two decimals.
        var lineSpacingNative = lineSpacing != 0 ? (double?)lineSpacing.NativeRound(2) : null;
        var additionalLineSpacing = paragraphSettings.AdditionalLineSpacing != 0 ? (double?)paragraphSettings.AdditionalLineSpacing.NativeRound(2) : null;
        var beforeParagraph = paragraphSettings.BeforeParagraph != 0 ? (double?)paragraphSettings.BeforeParagraph.NativeRound(2) : null;
        var afterParagraph = paragraphSettings.AfterParagraph != 0 ? (double?)paragraphSettings.AfterParagraph.NativeRound(2) : null;
        var listName = NativeListName(document, paragraphSettings);

        var (textRuns, chords) = DescribeNativeTextRuns(document);

        var margins = document.Settings.Margins;
        // Margins are reported only when at least one side is nonzero; all four at zero gives
        // null.
        var textMargins = margins.Left != 0 || margins.Right != 0 || margins.Top != 0 || margins.Bottom != 0
            ? new NativeTextMarginsDescription(margins.Left, margins.Right, margins.Top, margins.Bottom)
            : null;

        var textTransform = (string?)null;
        // The delimiter stays unspecified unless the transform is ReplaceLineReturns. For ReplaceLineReturns it is present
        // even when the delimiter itself is empty.
        var textTransformDelimiter = OptionalField<string>.Unspecified;
        // TextTransform.None leaves textTransform null. Transforms not named below fall back to
        // their generic enum name.
        if (document.Settings.Transform != TextTransform.None)
        {
            textTransform = document.Settings.Transform switch
            {
                TextTransform.RemoveLineReturns => "single_line",
                TextTransform.ReplaceLineReturns => "replace_line_returns",
                TextTransform.SingleWordPerLine => "one_word_per_line",
                TextTransform.SingleCharacterPerLine => "one_character_per_line",
                _ => NativeEnumName(document.Settings.Transform),
            };
            if (document.Settings.Transform == TextTransform.ReplaceLineReturns)
            {
                textTransformDelimiter = OptionalField<string>.Present(document.Settings.TransformDelimiter);
            }
        }

        // A line mask is described only when one exists and is enabled.
        var lineMask = element.LineFillMask is { IsEnabled: true } lf
            ? new NativeLineMaskDescription(true, NativeEnumName(lf.MaskStyle), lf.HeightOffset, lf.WidthOffset, lf.VerticalOffset, lf.HorizontalOffset)
            : null;

        bool? chordProEnabled = null;
        string? chordProColor = null;
        string? chordProNotation = null;
        // All three ChordPro fields stay null when ChordPro is off. When it is on, a missing
        // colour falls back to ChordPro.DefaultColor.
        if (document.Settings.ChordPro.Enabled)
        {
            chordProEnabled = true;
            chordProColor = AutomationArguments.Hex(document.Settings.ChordPro.Color ?? ChordPro.DefaultColor);
            chordProNotation = NativeEnumName(document.Settings.ChordPro.Notation);
        }

        // Scrolling is described only when a scroller exists and ShouldScrollText is set. Its
        // numeric values are rounded to three decimals.
        var scrolling = element.TextScroller is { ShouldScrollText: true } s
            ? new NativeScrollingDescription(
                true,
                NativeEnumName(s.ScrollDirection),
                s.ScrollRate.NativeRound(3),
                s.StartsOffScreen,
                s.ShouldRepeat,
                s.RepeatDistance.NativeRound(3),
                s.FadeLeft.NativeRound(3),
                s.FadeRight.NativeRound(3))
            : null;

        // The arguments are positional, so their order must match the parameter order of
        // NativeTextDescription.
        return new NativeTextDescription(
            style.Font,
            style.FontSize,
            style.Bold,
            style.Italic,
            style.TextColor,
            style.Underline,
            style.UnderlineColor,
            style.Strikethrough,
            style.CharacterSpacing,
            style.Capitalization,
            style.Superscript,
            document.AllText,
            document.Settings.Shadow.IsEnabled,
            NativeEnumName(paragraphSettings.Alignment),
            NativeEnumName(document.Settings.Alignment),
            scaleMode,
            headroom,
            outline,
            gradient,
            fillType,
            lineSpacingNative,
            additionalLineSpacing,
            beforeParagraph,
            afterParagraph,
            listName,
            textRuns,
            chords,
            textMargins,
            textTransform,
            textTransformDelimiter,
            lineMask,
            chordProEnabled,
            chordProColor,
            chordProNotation,
            scrolling);
    }

    /// <summary>
    /// Being a record, NativeRunStyle compares by value. DescribeNativeTextRuns relies on that
    /// equality to merge neighbouring runs that share a style.
    /// </summary>
    private sealed record NativeRunStyle(
        string Font,
        double FontSize,
        bool Bold,
        bool Italic,
        string TextColor,
        bool? Underline,
        string? UnderlineColor,
        bool? Strikethrough,
        double? CharacterSpacing,
        string? Capitalization,
        int? Superscript);

    /// <summary>
    /// The font name prefers OriginalFont when it is set, but bold and italic always come from
    /// Font. Flags that are off and zero values become null, and an underline colour is kept only
    /// while underline is on.
    /// </summary>
    private static NativeRunStyle RunStyle(RunSettings settings)
    {
        var fontName = (settings.OriginalFont ?? settings.Font).SystemFamilyName;
        var fontSize = settings.CharacterSize.NativeRound(1);
        var bold = settings.Font.IsBold;
        var italic = settings.Font.IsItalic;
        var textColor = AutomationArguments.Hex(settings.Fill.PrimaryColor);
        var underline = settings.Underline ? (bool?)true : null;
        var underlineColor = settings.Underline && settings.UnderlineColor is { } uc ? AutomationArguments.Hex(uc) : null;
        var strikethrough = settings.Strikethrough ? (bool?)true : null;
        var characterSpacing = settings.CharacterSpacing != 0 ? (double?)settings.CharacterSpacing.NativeRound(2) : null;
        var capitalization = settings.CapitalizationType != CapitalizationType.None ? NativeEnumName(settings.CapitalizationType) : null;
        int? superscript = settings.ScriptLevel != 0 ? (int?)settings.ScriptLevel : null;
        return new NativeRunStyle(fontName, fontSize, bold, italic, textColor, underline, underlineColor, strikethrough, characterSpacing, capitalization, superscript);
    }

    /// <summary>
    /// A negative or out-of-range list or level index yields null. Small and large bullet variants
    /// share one name, and unknown bullets or numbering schemes give null.
    /// </summary>
    public static string? NativeListName(TextDocument document, ParagraphSettings paragraph)
    {
        var levels = paragraph.ListIndex >= 0
            ? document.ListSettingsCollection.ElementAtOrDefault(paragraph.ListIndex)?.Levels
            : null;
        var level = paragraph.LevelIndex >= 0 && levels is not null
            ? levels.ElementAtOrDefault(paragraph.LevelIndex)
            : null;
        if (level is null)
            return null;

        if (level.IsBullet)
        {
            return level.BulletType switch
            {
                BulletType.SmallCircle or
                BulletType.Circle => "disc",
                BulletType.SmallOpenCircle or
                BulletType.OpenCircle => "circle",
                BulletType.SmallSquare or
                BulletType.Square => "square",
                BulletType.SmallOpenSquare or
                BulletType.OpenSquare => "box",
                BulletType.Checkmark or
                BulletType.HeavyCheckmark => "check",
                BulletType.Diamond or
                BulletType.OpenDiamond => "diamond",
                BulletType.Dash or
                BulletType.HyphenDash => "hyphen",
                _ => null,
            };
        }

        var type = level.NumberingScheme switch
        {
            NumberingScheme.Arabic => "decimal",
            NumberingScheme.LowercaseLetter => "lower_alpha",
            NumberingScheme.UppercaseLetter => "upper_alpha",
            NumberingScheme.LowercaseRomanNumeral => "lower_roman",
            NumberingScheme.UppercaseRomanNumeral => "upper_roman",
            _ => null,
        };
        // A ")" suffix adds "_parentheses" when the prefix is "(" and "_parenthesis" otherwise.
        // For example, lower roman with "(" and ")" gives "lower_roman_parentheses", while Arabic
        // with a "." suffix stays "decimal".
        return type is null ? null : type + (level.Suffix == ")" ? (level.Prefix == "(" ? "_parentheses" : "_parenthesis") : "");
    }

    public static (NativeTextRunDescription[]? Runs, string? Chords) DescribeNativeTextRuns(TextDocument document)
    {
        var runs = new List<(StringBuilder Text, NativeRunStyle Style)>();
        // Each chord index is a character offset into the unannotated AllText.
        var chords = new List<(int Index, string Annotation)>();
        int position = 0;
        string? previousChord = null;
        var text = document.AllText;

        void Append(string value, NativeRunStyle style)
        {
            // Empty pieces are dropped, so they never start a new run or break a merge.
            if (value.Length == 0) return;
            if (runs.Count > 0 && runs[^1].Style == style)
            {
                runs[^1].Text.Append(value);
                return;
            }

            runs.Add((new StringBuilder(value), style));
        }

        document.IterateAllRuns((range, run) =>
        {
            var style = RunStyle(run.Settings);
            // Text between the previous run's end and this run's start takes the previous run's
            // style, or this run's style when no run exists yet. For example, with runs [0,5) and
            // [7,10), characters 5 to 7 merge into the first run.
            if (range.Start > position)
            {
                var gapStyle = runs.Count > 0 ? runs[^1].Style : style;
                Append(text[position..range.Start], gapStyle);
            }

            Append(text[range.Start..range.End], style);

            var chord = run.Settings.ChordAnnotation;
            // A chord is recorded at the run start only when it is non-empty and differs from the
            // previous run's annotation, so one chord spread over consecutive runs appears once.
            if (chord is { Length: > 0 } && chord != previousChord)
            {
                chords.Add((range.Start, chord));
            }

            // This is updated even when the annotation is null. A chord that repeats after a run
            // without one is therefore recorded again.
            previousChord = run.Settings.ChordAnnotation;
            position = range.End;
        });

        // Text after the last run takes the last run's style, or the document's default style when
        // there were no runs.
        if (position < text.Length)
        {
            Append(text[position..], runs.Count > 0 ? runs[^1].Style : RunStyle(document.Attributes.RunSettings));
        }

        NativeTextRunDescription[]? textRuns = null;
        // Runs are listed only when the styling actually varies, which means more than one merged
        // run. At most the first 50 are kept.
        if (runs.Count > 1)
        {
            textRuns = runs.Take(50)
                .Select(run => new NativeTextRunDescription(
                    run.Style.Font,
                    run.Style.FontSize,
                    run.Style.Bold,
                    run.Style.Italic,
                    run.Style.TextColor,
                    run.Style.Underline,
                    run.Style.UnderlineColor,
                    run.Style.Strikethrough,
                    run.Style.CharacterSpacing,
                    run.Style.Capitalization,
                    run.Style.Superscript,
                    run.Text.ToString()))
                .ToArray();
        }

        string? chordRawText = null;
        if (chords.Count > 0)
        {
            var builder = new StringBuilder(text);
            // Inserting from the highest offset down keeps the lower offsets valid. For example,
            // with "Amazing" and chords "G" at 0 and "C" at 6, the result is "[G]Amazin[C]g".
            foreach (var (index, annotation) in chords.AsEnumerable().Reverse())
            {
                builder.Insert(index, "[" + annotation + "]");
            }
            // Zero-width spaces (U+200B) are removed only after the brackets are inserted, so the
            // offsets still match the original text.
            chordRawText = builder.ToString().Replace("\u200b", "", StringComparison.Ordinal);
        }

        return (textRuns, chordRawText);
    }
}
