/*
 * Turns one element style request into a NativeElementStyle, checking fields in a fixed order and
 * throwing an "invalid_arguments" AutomationException at the first bad value, so a rejected
 * request returns no partial result. Colours, chord text, fonts and video inputs are resolved
 * through the delegates on services, and the helpers that read gradients, shadows, builds and data
 * links receive the same object. Optional fields that need to tell "not given" apart from
 * "cleared" are stored as a Set flag plus a value. A missing font only adds a warning and never
 * rejects. The build_out checks rely on build_in having been read first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Text;

using Pro.CoreApplication.Automation;
using Pro.DO;
using Path = System.IO.Path;

#nullable enable

namespace ProPresenter.Controller.Automation;

public static partial class AutomationElementStyle
{
    /// <summary>
    /// Reads the requested style fields of one element into native values. Each field is
    /// validated as it is read, and the first invalid one rejects the whole request.
    /// </summary>
    public static async Task<NativeElementStyle> StyleElement(NativeElementStyleRequest fields, NativeStyleServices services)
    {
        // Geometry is copied unchanged. Each check below uses a pattern on a nullable value, so an
        // omitted field matches no pattern and passes: Width null is accepted, and Width 0 is
        // rejected.
        var result = new NativeElementStyle
        {
            X = fields.X,
            Y = fields.Y,
            Width = fields.Width,
            Height = fields.Height
        };
        if (result.Width is <= 0 || result.Height is <= 0)
            throw new AutomationException("invalid_arguments", "width and height must be greater than 0");

        result.Rotation = fields.Rotation;
        result.Opacity = fields.Opacity;
        // The range is inclusive, so 0 and 1 pass, 1.5 fails and null is skipped.
        if (result.Opacity is < 0 or > 1)
            throw new AutomationException("invalid_arguments", "opacity must be between 0 and 1");
        result.Hidden = fields.Hidden;

        (result.FillColorSet, result.FillColor) = await NativeColor(fields.FillColor);
        // Request words are mapped to enum members through the table given here, with the field
        // name passed for error reporting. For example, "middle" maps to DocumentAlignment.Middle.
        result.VerticalAlignment = NativeName<DocumentAlignment>(fields.VerticalAlignment, "vertical_alignment",
            new()
            {
                ["top"] = DocumentAlignment.Top,
                ["middle"] = DocumentAlignment.Middle,
                ["bottom"] = DocumentAlignment.Bottom
            });
        // The request names differ from the enum names. For example, "fit_height" maps to
        // AdjustContainerHeight and "grow_and_shrink" maps to UpOrDown.
        result.TextScaling = NativeName<ScaleMode>(fields.TextScaling, "text_scaling",
            new()
            {
                ["none"] = ScaleMode.None,
                ["fit_height"] = ScaleMode.AdjustContainerHeight,
                ["grow"] = ScaleMode.Up,
                ["shrink"] = ScaleMode.Down,
                ["grow_and_shrink"] = ScaleMode.UpOrDown
            });
        // A gradient is read only when one is given. Otherwise FillGradient keeps its initial
        // value.
        if (fields.FillGradient is { } fillGradient)
            result.FillGradient = await NativeGradientAsync(fillGradient, "fill_gradient", services.Color);
        // Media paths are only trimmed here. Nothing checks that the files exist.
        result.ImagePath = fields.FillImage?.Trim();
        result.VideoPath = fields.FillVideo?.Trim();
        result.VideoLoop = fields.VideoLoop;

        (result.StrokeColorSet, result.StrokeColor) = await NativeColor(fields.StrokeColor);
        result.StrokeWidth = fields.StrokeWidth;
        // A width of 0 is allowed. Only negative widths are rejected.
        if (result.StrokeWidth is < 0)
            throw new AutomationException("invalid_arguments", "stroke_width can't be negative");

        (result.ShadowSet, result.Shadow) = await ReadShadowAsync(fields.Shadow, "shadow", services.Color);
        (result.TextShadowSet, result.TextShadow) = await ReadShadowAsync(fields.TextShadow, "text_shadow", services.Color);

        if (fields.Shape is { } requestedShapeValue)
        {
            // The shape name is trimmed before the membership test, so a padded name still
            // matches, and the trimmed form is what gets stored.
            result.Shape = requestedShapeValue.Trim();
            if (!NativeShapeNames.Contains(result.Shape))
                throw new AutomationException("invalid_arguments", $"shape must be one of {string.Join(", ", NativeShapeNames)}");
        }

        // The radius is clamped before the shape check, so 0.8 becomes 0.5 and -0.2 becomes 0. A
        // radius sent with no shape passes, because Shape is null.
        result.CornerRadius = fields.CornerRadius is { } cornerRadius ? Math.Clamp(cornerRadius, 0, 0.5) : null;

        // Only a rounded rectangle's stored shape carries a corner radius.
        if (result.CornerRadius != null && result.Shape is not (null or "rounded_rectangle"))
            throw new AutomationException("invalid_arguments",
                $"corner_radius applies only to a rounded_rectangle");

        // Every newline form, such as "\r\n", becomes "\n", so later text handling sees a single
        // line separator.
        result.Text = fields.Text?.ReplaceLineEndings("\n");
        result.Font = fields.Font?.Trim();
        result.FontSize = fields.FontSize;
        // An omitted size passes, and 0 or a negative size is rejected.
        if (result.FontSize is <= 0)
            throw new AutomationException("invalid_arguments", "font_size must be greater than 0");

        // The text colour has no Set flag, unlike fill and stroke, so leaving it out and clearing
        // it both leave TextColor null.
        result.TextColor = fields.TextColor switch
        {
            { } color => await services.Color(color.Trim()),
            _ => null
        };

        result.Alignment = NativeName<ParagraphAlignment>(fields.Alignment, "alignment",
            new()
            {
                ["left"] = ParagraphAlignment.Left,
                ["center"] = ParagraphAlignment.Center,
                ["right"] = ParagraphAlignment.Right,
                ["justified"] = ParagraphAlignment.Justified
            });
        result.Bold = fields.Bold;
        result.Italic = fields.Italic;

        // The element-wide character styling is built from six request fields plus the colour
        // resolver. Runs further down get their own copy of this styling.
        result.Characters = await NativeCharacterStyleAsync(fields.Underline, fields.UnderlineColor,
            fields.Strikethrough, fields.CharacterSpacing, fields.Capitalization, fields.Superscript, services.Color);
        (result.HighlightSet, result.Highlight) =
            await NativeColor(fields.TextBackgroundColor);

        // An outline value that is empty or null counts as not given, so OutlineSet stays false
        // and Outline is not resolved.
        if (fields.TextOutline is { } outline && !outline.IsEmpty && !outline.IsNull)
        {
            result.OutlineSet = true;
            result.Outline = await NativeOutlineAsync(outline, services.Color);
        }

        if (fields.TextGradient is { } textGradient)
            result.TextGradient = await NativeGradientAsync(textGradient, "text_gradient", services.Color);
        result.TextEffect = fields.TextEffect?.Trim();
        // "none" is accepted as an explicit value alongside the three effects, and null means the
        // field was not sent.
        if (result.TextEffect is not (null or "background_blur" or "background_invert" or "cut_out" or "none"))
            throw new AutomationException("invalid_arguments",
                $"text_effect must be one of none, cut_out, background_blur, background_invert");
        result.LineHeight = fields.LineHeight;
        result.LineSpacing = fields.LineSpacing;
        result.SpacingBefore = fields.ParagraphSpacingBefore;
        result.SpacingAfter = fields.ParagraphSpacingAfter;
        // "bullet" and "number" are aliases for the "disc" and "decimal" markers. Any other
        // trimmed text is kept as a marker name and checked below.
        switch (fields.List?.Trim())
        {
            case null:
                break;
            case "bullet":
                result.List = "disc";
                break;
            case "number":
                result.List = "decimal";
                break;
            case var list:
                result.List = list;
                break;
        }

        // "none" skips the lookup. Any other marker must resolve to a list level, or the request
        // fails.
        if (result.List is not (null or "none") && NativeListLevel(result.List) == null)
            throw new AutomationException("invalid_arguments",
                $"list must be none, bullet, number, or a marker name");

        if (fields.TextRuns is { } nativeRuns)
        {
            // Omitting text_runs is fine, but sending an empty array is an error.
            if (nativeRuns.Length == 0)
                throw new AutomationException("invalid_arguments", "text_runs must be a non-empty array");

            var runs = new List<NativeTextRun>();
            foreach (var run in nativeRuns)
            {
                // A null entry or a run without text rejects the whole request, not just that run.
                if (run?.Text == null) throw new AutomationException("invalid_arguments", "Each of text_runs needs text");
                // Each run's colour and character style are awaited one run at a time, so runs
                // keep their request order.
                runs.Add(
                    new(run.Text.ReplaceLineEndings("\n"),
                        run.Font?.Trim(),
                        run.FontSize,
                        run.Bold,
                        run.Italic,
                        run.TextColor switch
                        {
                            { } color => await services.Color(color.Trim()),
                            _ => null
                        },
                        await NativeCharacterStyleAsync(run.Underline, run.UnderlineColor, run.Strikethrough,
                            run.CharacterSpacing, run.Capitalization, run.Superscript, services.Color)));
            }

            // The runs are stored in request order. Text built from them below depends on that
            // order.
            result.Runs = runs.ToArray();

            // Without an explicit body, the text is the runs joined together.
            result.Text ??= string.Join("", runs.Select(run => run.Text));
        }

        // Chord text is parsed only when given, after trimming.
        if (fields.ChordPro is { } chordText)
            result.Chords = await services.Chords(chordText.Trim());
        result.ShowChords = fields.ShowChords;

        result.ChordColor = fields.ChordColor switch
        {
            { } color => await services.Color(color.Trim()),
            _ => null
        };
        result.ChordNotation = NativeName<ChordProNotationType>(fields.ChordNotation, "chord_notation",
            new()
            {
                ["chords"] = ChordProNotationType.Chords,
                ["numbers"] = ChordProNotationType.Numbers,
                ["numerals"] = ChordProNotationType.Numerals,
                ["do_re_mi"] = ChordProNotationType.DoReMi
            });
        // The set ignores case, so two spellings of a font that differ only in case produce one
        // warning.
        var warnedFonts = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        // The element font is checked first, then each run font. OfType drops the null entries
        // left by runs that set no font.
        foreach (var font in (result.Runs?.Select(run => run.Font) ?? Array.Empty<string>())
                 .Prepend(result.Font).OfType<string>())
        {
            // A missing font never throws. FontMissing is called for every occurrence, but each
            // font name warns only once.
            if (services.FontMissing(font) && warnedFonts.Add(font))
                result.Warnings.Add(
                    $"Font '{font}' is not installed. The requested family is preserved; Windows will render with its existing fallback.");
        }

        result.Name = fields.Name?.Trim();
        result.Locked = fields.Locked;
        result.AspectRatioLocked = fields.AspectRatioLocked;

        result.Flip = NativeName<ElementFlipMode>(fields.Flip, "flip",
            new()
            {
                ["none"] = ElementFlipMode.None,
                ["horizontal"] = ElementFlipMode.Horizontal,
                ["vertical"] = ElementFlipMode.Vertical,
                ["both"] = ElementFlipMode.Both
            });
        result.Scrolling = NativeScrollingRequest(fields.Scrolling);
        // The margins are stored in the order left, right, top, bottom, and any reader of Margins
        // must use that order.
        if (fields.TextMargins is { } textMargins)
            result.Margins =
            [
                textMargins.Left,
                textMargins.Right,
                textMargins.Top,
                textMargins.Bottom];

        // For example, "single_line" maps to RemoveLineReturns and "one_word_per_line" maps to
        // SingleWordPerLine.
        result.LineTransform = NativeName<TextTransform>(fields.LineTransform, "line_transform",
            new()
            {
                ["none"] = TextTransform.None,
                ["single_line"] = TextTransform.RemoveLineReturns,
                ["replace_line_returns"] = TextTransform.ReplaceLineReturns,
                ["one_word_per_line"] = TextTransform.SingleWordPerLine,
                ["one_character_per_line"] = TextTransform.SingleCharacterPerLine
            });
        result.LineTransformDelimiter = fields.LineTransformDelimiter;
        result.LineMask = NativeLineMaskRequest(fields.LineMask);
        if (fields.WebUrl is { } lookupUrl)
        {
            var trimmed = lookupUrl.Trim();
            if (!trimmed.Contains("://", StringComparison.Ordinal)) trimmed = $"https://{trimmed}";
            if (!Uri.TryCreate(trimmed, UriKind.Absolute, out var uri) ||
                uri.Scheme is not ("http" or "https"))
                throw new AutomationException("invalid_arguments", "web_url must be an http or https address");
            result.WebUrl = trimmed;
        }

        // The trimmed input name is resolved through the service when the request is read.
        if (fields.VideoInput is { } input) result.VideoInput = services.VideoInput(input.Trim());
        // IsSpecified separates a field that was sent from one that was left out, so only a sent
        // data link is read.
        if (fields.DataLink.IsSpecified)
            result.DataLink =
                NativeDataLinkRequest(fields.DataLink.Value!, services);
        // The arrange words map to z-order moves. For example, "forward" maps to
        // ZOrderDirection.Forward.
        result.Arrange = NativeName<ZOrderDirection>(fields.Arrange, "arrange",
            new()
            {
                ["front"] = ZOrderDirection.Front,
                ["back"] = ZOrderDirection.Back,
                ["forward"] = ZOrderDirection.Forward,
                ["backward"] = ZOrderDirection.Backward
            });

        if (fields.Align is { } align && !align.IsEmpty && !align.IsNull)
        {
            // Either one value or an array is accepted. A single value is wrapped so that both
            // forms take the same path.
            var sides = TryReadArray(align, out var nodes) ? nodes! : [align];
            result.Align = sides.Select(side =>
            {
                // Every entry must be one of the six side names. A non-string entry or any other
                // word rejects the whole list.
                if (!TryGetString(side, out var value) ||
                    value is not ("left" or "center" or "right" or "top" or "middle" or "bottom"))
                    throw new AutomationException("invalid_arguments",
                        $"align must list sides such as left, center, or top");
                return value;
            }).ToArray();
        }

        if (fields.BuildIn.IsSpecified)
        {
            // The flag is set even if the build reads as null, so a sent build_in that is empty
            // still counts as given.
            result.BuildInSet = true;
            result.BuildIn = NativeBuildRequest(fields.BuildIn.Value!, "build_in", services);
        }

        if (fields.BuildOut.IsSpecified)
        {
            result.BuildOutSet = true;
            // The build_out rules below only apply when the build is not null.
            result.BuildOut = NativeBuildRequest(fields.BuildOut.Value!, "build_out", services);
            if (result.BuildOut != null)
            {
                // Delivery settings are only valid on build_in.
                if (result.BuildOut.Delivery != null)
                    throw new AutomationException("invalid_arguments",
                        $"delivery applies only to build_in");
                if (result.BuildOut.IsTextAnimation)
                    throw new AutomationException("invalid_arguments",
                        $"A text animation can only build in");
                // This check depends on BuildIn having been read above. It forbids pairing a
                // text-animation build_in with any build_out.
                if (result.BuildIn is { IsTextAnimation: true })
                    throw new AutomationException("invalid_arguments",
                        $"A text animation build_in can't have a build_out");
            }
        }

        // The result only comes back once every field has passed its checks. Font warnings travel
        // with it in Warnings.
        return result;

        // Any string, even a blank one, counts as given; a blank one clears the colour.
        async Task<(bool Set, Color? Value)> NativeColor(string? value)
            => value is null ? (false, null) : (true, value.Trim() is { Length: > 0 } trimmed ? await services.Color(trimmed) : null);
    }
}
