/*
 * Bundles the styling and content of one text element into a single value with init-only
 * properties. It covers the font and size, style flags, colors, alignment, spacing, list style,
 * per-run descriptions, chord display, margins, line transform and mask, and scrolling. Outline,
 * gradient, margins, mask and scrolling are held as their own nested description types.
 */
namespace ProPresenter.Controller.Automation;

using Pro.CoreApplication.Automation;

/// <summary>
/// As a positional record it compares by value. TextRuns is an array, though, so two instances are
/// equal only if they also share the same array instance; matching runs are not enough. The
/// nullable members, such as Underline, Strikethrough, Superscript, LineHeight and ShowChords, can
/// hold null, while Bold, Italic and TextShadow always hold true or false.
/// </summary>
public sealed record NativeTextDescription(string Font,

                                           double FontSize,

                                           bool Bold,

                                           bool Italic,

                                           string TextColor,

                                           bool? Underline,

                                           string UnderlineColor,

                                           bool? Strikethrough,

                                           double? CharacterSpacing,

                                           string Capitalization,

                                           int? Superscript,

                                           string Text,

                                           bool TextShadow,

                                           string Alignment,

                                           string VerticalAlignment,

                                           string TextScaling,

                                           string TextBackgroundColor,

                                           NativeTextOutlineDescription TextOutline,

                                           NativeTextGradientDescription TextGradient,

                                           string TextEffect,

                                           double? LineHeight,

                                           double? LineSpacing,

                                           double? ParagraphSpacingBefore,

                                           double? ParagraphSpacingAfter,

                                           string List,

                                           NativeTextRunDescription[] TextRuns,

                                           string ChordPro,

                                           NativeTextMarginsDescription TextMargins,

                                           string LineTransform,

                                           OptionalField<string> LineTransformDelimiter,

                                           NativeLineMaskDescription LineMask,

                                           bool? ShowChords,

                                           string ChordColor,

                                           string ChordNotation,

                                           NativeScrollingDescription Scrolling);
