/*
 * Draws text by hand and shortens it until its wrapped height fits the control, marking the cut
 * with an ellipsis. A change to the text, mode, alignment, line height, font or foreground drops
 * the cached FormattedText and invalidates the visual, and so does every arrange pass. OnRender
 * then calls UpdateText with the actual size. UpdateText rebuilds the cache by trimming whole
 * words from the beginning, middle or end, or single characters when no whitespace is left. The
 * result is drawn at the left edge and shifted down for middle or bottom vertical alignment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Text;
using Pro.UI;

namespace Pro.UI.Controls
{
    public class TruncatedTextblock : ContentControl
    {
        /// <summary>
        /// Inserted at the cut point; it is part of the measured string, so its width counts when
        /// checking whether the text fits.
        /// </summary>
        private const string ReplaceString = "…";

        /// <summary>
        /// Cache of the laid-out text; null means it must be rebuilt before drawing, and it stays
        /// null when Text is empty or whitespace, in which case nothing is drawn.
        /// </summary>
        private FormattedText? _formattedText = null;

        public static readonly DependencyProperty LineHeightProperty =
            TextBlock.LineHeightProperty.AddOwner(typeof(TruncatedTextblock),
            new FrameworkPropertyMetadata(TextPropertiesChanged));

        public static readonly DependencyProperty HorizontalTextAlignmentProperty =
            DependencyProperty.Register(nameof(HorizontalTextAlignment), typeof(ParagraphAlignment),
            typeof(TruncatedTextblock), new FrameworkPropertyMetadata(ParagraphAlignment.Left,
            TextPropertiesChanged));

        public static readonly DependencyProperty VerticalTextAlignmentProperty =
            DependencyProperty.Register(nameof(VerticalTextAlignment), typeof(DocumentAlignment),
            typeof(TruncatedTextblock), new FrameworkPropertyMetadata(DocumentAlignment.Top,
            TextPropertiesChanged));

        public static readonly DependencyProperty TextProperty =
            TextBlock.TextProperty.AddOwner(typeof(TruncatedTextblock),
            new FrameworkPropertyMetadata(TextPropertiesChanged));

        public static readonly DependencyProperty TruncatingModeProperty =
            DependencyProperty.Register(nameof(TruncatingMode), typeof(TruncatingMode),
            typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TruncatingMode.End,
            TextPropertiesChanged));

        public double LineHeight
        {
            get => (double)GetValue(LineHeightProperty);

            set => SetValue(LineHeightProperty, value);
        }

        public ParagraphAlignment HorizontalTextAlignment
        {
            get => (ParagraphAlignment)GetValue(HorizontalTextAlignmentProperty);

            set => SetValue(HorizontalTextAlignmentProperty, value);
        }

        public DocumentAlignment VerticalTextAlignment
        {
            get => (DocumentAlignment)GetValue(VerticalTextAlignmentProperty);

            set => SetValue(VerticalTextAlignmentProperty, value);
        }

        public string? Text
        {
            get => (string?)GetValue(TextProperty);

            set => SetValue(TextProperty, value);
        }

        public TruncatingMode TruncatingMode
        {
            get => (TruncatingMode)GetValue(TruncatingModeProperty);

            set => SetValue(TruncatingModeProperty, value);
        }

        /// <summary>
        /// Shared change callback for every property that affects the text layout; it only clears
        /// the cache and leaves the refit to the next render.
        /// </summary>
        private static void TextPropertiesChanged(DependencyObject callerObject,
            DependencyPropertyChangedEventArgs e)
        {
            var control = (TruncatedTextblock)callerObject;

            control.OnTextPropertiesChanged();
        }

        /// <summary>
        /// Font and foreground properties come from Control, so their metadata is overridden to
        /// hook the same callback; without it a font change would keep drawing the stale cached
        /// text.
        /// </summary>
        static TruncatedTextblock()
        {
            FontFamilyProperty.OverrideMetadata(typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TextPropertiesChanged));
            FontStyleProperty.OverrideMetadata(typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TextPropertiesChanged));
            FontWeightProperty.OverrideMetadata(typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TextPropertiesChanged));
            FontStretchProperty.OverrideMetadata(typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TextPropertiesChanged));
            FontSizeProperty.OverrideMetadata(typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TextPropertiesChanged));
            ForegroundProperty.OverrideMetadata(typeof(TruncatedTextblock), new FrameworkPropertyMetadata(TextPropertiesChanged));
        }

        public TruncatedTextblock()
        {
            // Text taller than the control, such as a single character that still doesn't fit, or
            // a middle-aligned layout with a negative offset, is clipped instead of spilling
            // outside.
            ClipToBounds = true;
        }

        /// <summary>
        /// Clearing the cache on each arrange makes a resize refit from the full Text instead of
        /// reusing a layout measured for the old size.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            OnTextPropertiesChanged();

            return base.ArrangeOverride(arrangeBounds);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // Rebuilds only when the cache was cleared; the width wraps the lines and the height
            // bounds the truncation.
            UpdateText(new Vector2<Double>(ActualWidth, ActualHeight));

            if (_formattedText != null)
            {
                Vector2<Double> position = Vector2<Double>.Zero;

                // Top leaves Y at 0, while middle and bottom offset by the spare height: a control
                // 40 high with text 16 high gives 12 for middle and 24 for bottom. Horizontal
                // alignment is already applied inside the FormattedText.
                if (VerticalTextAlignment == DocumentAlignment.Middle)
                {
                    position.Y = (ActualHeight - _formattedText.Height) / 2;
                }
                else if (VerticalTextAlignment == DocumentAlignment.Bottom)
                {
                    position.Y = ActualHeight - _formattedText.Height;
                }

                drawingContext.DrawText(_formattedText, (Point)position);
            }
        }

        private void OnTextPropertiesChanged()
        {
            _formattedText = null;

            InvalidateVisual();
        }

        private void UpdateText(Vector2<Double> maxSize)
        {
            // Returning early when a fitted layout is cached makes repeated renders without
            // changes cost nothing.
            if (_formattedText != null || String.IsNullOrWhiteSpace(Text))
            {
                return;
            }

            // The text hasn't been truncated yet.
            Boolean textTruncated = false;

            // Trimming keeps edge whitespace from being taken as a word boundary by the removal
            // steps below.
            String text = Text.Trim();

            Int32 truncationAnchorIndex = -1;

            // Each pass lays out the current text, with the ellipsis once something was cut. It
            // stops when the text fits or is down to one character, and otherwise removes one more
            // piece. The loop only ends through the break, because reaching the condition means
            // the height still exceeds maxSize.Y.
            do
            {
                // The anchor is where the shortened string was cut, so the ellipsis lands exactly
                // in the gap.
                String fittedText = textTruncated ? text.Insert(truncationAnchorIndex, ReplaceString) : text;

                _formattedText = CreateFormattedText(fittedText, maxSize.X);

                // Can't be made any smaller.
                if ((text.Length <= 1) || (_formattedText.Height <= maxSize.Y))
                {
                    break;
                }

                // A character will be removed from the text.
                textTruncated = true;

                switch (TruncatingMode)
                {
                    case TruncatingMode.Beginning:
                        // For the start truncation,
                        // set text to everything after the first whitespace character,
                        // else all characters after the first.
                        Int32 firstWhitespaceIndex = text.FindIndex(Char.IsWhiteSpace, 0);

                        if (firstWhitespaceIndex >= 0)
                        {
                            // Drops the first word and the whitespace after it: "alpha beta gamma"
                            // becomes "beta gamma", drawn on the next pass as "…beta gamma".
                            text = text.Substring(firstWhitespaceIndex + 1).TrimStart();
                        }
                        else
                        {
                            text = text.Substring(1);
                        }

                        truncationAnchorIndex = 0;

                        break;
                    case TruncatingMode.Middle:
                        // Worked case "one two three four" (length 18): anchor 9, next whitespace
                        // 13 and previous 7, so Remove(7, 6) cuts " three" and the next pass draws
                        // "one two… four".
                        truncationAnchorIndex = text.Length / 2;

                        // From the center index, try to find the next whitespace and the previous whitespace.
                        Int32 nextWhitespaceIndex = text.FindIndex(Char.IsWhiteSpace, truncationAnchorIndex);
                        Int32 previousWhitespaceIndex = this.FindPreviousIndex(text, truncationAnchorIndex - 1,
                            Char.IsWhiteSpace);

                        // If both were found, remove the substring between the indexes (including the first).
                        if ((previousWhitespaceIndex >= 0) && (nextWhitespaceIndex >= 0))
                        {
                            text = text.Remove(previousWhitespaceIndex, nextWhitespaceIndex - previousWhitespaceIndex);

                            truncationAnchorIndex = previousWhitespaceIndex;

                            break;
                        }
                        // If only the previous whitespace was found, continue from that index to find another one.
                        if (previousWhitespaceIndex >= 0)
                        {
                            // With only a space left of center, this cuts the word before it, or
                            // everything up to that space if no earlier space exists: "alpha
                            // betagamma" becomes "betagamma", drawn as "…betagamma".
                            nextWhitespaceIndex = previousWhitespaceIndex;

                            previousWhitespaceIndex = this.FindPreviousIndex(text, nextWhitespaceIndex - 1,
                                Char.IsWhiteSpace);

                            // If two whitespaces are found, remove the substring between them (including the first).
                            if (previousWhitespaceIndex >= 0)
                            {
                                text = text.Remove(previousWhitespaceIndex, nextWhitespaceIndex - previousWhitespaceIndex);

                                truncationAnchorIndex = previousWhitespaceIndex;
                            }
                            // Else, this is the beginning of the string, set text to everything after the next whitespace.
                            else
                            {
                                text = text.Substring(nextWhitespaceIndex).TrimStart();

                                truncationAnchorIndex = 0;
                            }
                        }
                        // If only the next whitespace was found, continue from that index to find another one.
                        else if (nextWhitespaceIndex >= 0)
                        {
                            // With only a space right of center, this cuts from it to the
                            // following space, or everything from it on if none follows:
                            // "alphabeta gamma" becomes "alphabeta", drawn as "alphabeta…".
                            previousWhitespaceIndex = nextWhitespaceIndex;

                            nextWhitespaceIndex = text.FindIndex(Char.IsWhiteSpace, previousWhitespaceIndex + 1);

                            // If two whitespaces are found, remove the substring between them (including the first).
                            if (nextWhitespaceIndex >= 0)
                            {
                                text = text.Remove(previousWhitespaceIndex, nextWhitespaceIndex - previousWhitespaceIndex);

                                truncationAnchorIndex = previousWhitespaceIndex;
                            }
                            // Else, this is the end of the string, set text to everything before the previous whitespace.
                            else
                            {
                                text = text.Substring(0, previousWhitespaceIndex).TrimEnd();

                                truncationAnchorIndex = text.Length;
                            }
                        }
                        // Else this is a string without any whitespaces, remove the character from the center.
                        else
                        {
                            // With no whitespace, one center character goes and the anchor stays
                            // put; it is still a valid insert index because Length was at least 2
                            // here.
                            text = text.Remove(truncationAnchorIndex, 1);
                        }

                        break;
                    case TruncatingMode.End:
                        // For the end truncation,
                        // set text to everything before the last whitespace character, else all characters but the last.
                        Int32 lastWhitespaceIndex = this.FindPreviousIndex(text, text.Length - 1, Char.IsWhiteSpace);

                        if (lastWhitespaceIndex >= 0)
                        {
                            // "alpha beta gamma" becomes "alpha beta", drawn on the next pass as
                            // "alpha beta…".
                            text = text.Substring(0, lastWhitespaceIndex).TrimEnd();
                        }
                        else
                        {
                            text = text.Substring(0, text.Length - 1);
                        }

                        truncationAnchorIndex = text.Length;


                        break;
                }
            }
            while (_formattedText == null || _formattedText.Height > maxSize.Y);
        }

        private FormattedText CreateFormattedText(String text, Double maxWidth)
        {
            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

            // Laid out at the control's width so that FormattedText wraps lines and its Height
            // covers the wrapped text; a NaN LineHeight is passed on as 0.
            return new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface,
                FontSize, Foreground)
            {
                LineHeight = Double.IsNaN(LineHeight) ? 0 : LineHeight,
                TextAlignment = this.GetTextAlignment(),
                MaxTextWidth = maxWidth,
                /*
                 * Text cannot be trimmed since this control is in charge of doing the trimming.
                 * Set to none in order to prevent the FormattedText class from truncating the text again.
                 */
                Trimming = TextTrimming.None
            };
        }

        private TextAlignment GetTextAlignment()
        {
            switch (this.HorizontalTextAlignment)
            {
                case ParagraphAlignment.Left:
                    return TextAlignment.Left;
                case ParagraphAlignment.Center:
                    return TextAlignment.Center;
                case ParagraphAlignment.Right:
                    return TextAlignment.Right;
                case ParagraphAlignment.Justified:
                    return TextAlignment.Justify;
            }

            // Any alignment other than these four throws, and that would surface while rendering.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Scans backward from startingIndex inclusive and returns the first match or -1; a
        /// negative start, such as anchor 0 minus 1, skips the loop and gives -1.
        /// </summary>
        private Int32 FindPreviousIndex(String text, Int32 startingIndex, Predicate<Char> predicate)
        {
            for (Int32 i = startingIndex; i >= 0; i--)
            {
                if (predicate(text[i]))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
