/*
 * Turns per-character underline or strikethrough flags into drawn line segments for one text line.
 * The caller passes each character of a line in order to HandleCharacter and then calls
 * HandleLineEnd. Between calls the handler keeps the current run's first character, last
 * character, last non-whitespace character and fill. A run is closed and drawn when offset,
 * thickness or fill changes, when a character has the line off, or at the line end. The next
 * enabled character then starts a new run.
 */
#region Using Directives

using Pro.Common;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;

using System.Windows.Media;

#endregion

namespace Pro.Text
{
    internal class LineHandler
    {
        public enum LineType
        {
            Strikethrough,
            Underline
        }

        public delegate Brush? BrushProviderDelegate(TextFillBase fill, Rect<double> lineBounds, Rect<double> fillGroupBounds);
        public delegate void DrawLineDelegate(Rect<double> rect, Brush brush);

        private readonly LineType _lineType;
        private readonly DrawLineDelegate _drawLine;
        private readonly Brush? _overrideBrush;
        private readonly BrushProviderDelegate? _brushProvider;
        /// <summary>
        /// When this is given and returns false for a character, the line is off for that character
        /// whatever the character's own flag says.
        /// </summary>
        private readonly Predicate<Character>? _enabledPredicate;
        private TextFillBase? _lineFill;
        private Character? _firstCharacter;
        private Character? _lastSoftCharacter;
        /// <summary>
        /// Starts as the first character even if that character is whitespace, and is replaced by
        /// each non-whitespace character after it.
        /// </summary>
        private Character? _lastHardCharacter;

        public LineHandler(LineType lineType, DrawLineDelegate drawLine, Brush? overrideBrush, BrushProviderDelegate? brushProvider, Predicate<Character>? enabledPredicate)
        {
            _lineType = lineType;
            _drawLine = drawLine;
            _overrideBrush = overrideBrush;
            _brushProvider = brushProvider;
            _enabledPredicate = enabledPredicate;
        }

        public void HandleCharacter(Line line, Character character)
        {
            var fill = GetLineFill(character);

            // If a character has a more pronounced line offset than the given
            // line, assume that that character is part of a subsequent line
            var hasDescender = _lineType == LineType.Underline && character.GlyphBounds.Bottom > line.Baseline + GetOffset(character);
            
            // An underlined character whose glyph reaches below the underline position counts as
            // off. It ends the run at that character instead of being drawn through.
            var isLineEnabled = IsLineEnabled(character) && !hasDescender;
            
            if (_firstCharacter != null)
            {
                if (isLineEnabled)
                {
                    // Offset and thickness come from the run's first character, and any difference
                    // between the doubles starts a new run. Fill splits runs only when there is no
                    // override brush.
                    if (GetOffset(_firstCharacter) != GetOffset(character) ||
                        GetThickness(_firstCharacter) != GetThickness(character) ||
                        (_overrideBrush == null && _lineFill != fill))
                    {
                        EndLine(line, true, null, false);
                        StartLine(character, fill);
                    }
                    else
                    {
                        ContinueLine(character);
                    }
                }
                else
                {
                    // A disabled character ends the run through the last character seen, trailing
                    // whitespace included, and does not start a new run itself.
                    EndLine(line, true, character, hasDescender);
                }
            }
            else
            {
                if (!isLineEnabled)
                    return;

                StartLine(character, fill);
            }
        }

        public void HandleLineEnd(Line line)
        {
            if (_firstCharacter != null)
                EndLine(line, false);
        }

        private void StartLine(Character character, TextFillBase lineFill)
        {
            _lineFill = lineFill;
            _firstCharacter = character;
            _lastSoftCharacter = character;
            _lastHardCharacter = character;
        }

        private void ContinueLine(Character character)
        {
            _lastSoftCharacter = character;

            if (!character.IsWhitespace)
                _lastHardCharacter = character;
        }

        private void EndLine(Line line, bool isHard, Character? finalCharacterEncountered = null, bool hasDescender = false)
        {
            var firstCharacter = _firstCharacter!;
            // A run ended mid-line reaches the last character seen; a run ended at the line end
            // reaches the last non-whitespace character. For example, Ab followed by a space and
            // an undecorated c ends after the space, but Ab followed by a space and the line end
            // ends after b.
            var lastCharacter = isHard ? _lastSoftCharacter : _lastHardCharacter;

            _lastHardCharacter.ThrowWhenNull(nameof(_lastHardCharacter));
            _firstCharacter.ThrowWhenNull(nameof(_firstCharacter));
            lastCharacter.ThrowWhenNull(nameof(lastCharacter));
            firstCharacter.ThrowWhenNull(nameof(firstCharacter));

            // This is true only for a run that began on whitespace and held nothing else. Such a
            // run is dropped without drawing.
            if (_lastHardCharacter!.IsWhitespace)
            {
                _lineFill = null;
                _firstCharacter = null;
                _lastSoftCharacter = null;
                _lastHardCharacter = null;
                return;
            }

            // The line lies at baseline plus the first character's offset, measured from the line
            // top.
            var offset = GetOffset(_firstCharacter!);
            var top = line.Top + line.Baseline + offset;

            var start = new Vector2<double>(firstCharacter.Position.X, top);
            var thickness = GetThickness(firstCharacter);

            Vector2<double> end;

            // Extend an underline's end point to nicely encapsulate any descenders it's overlapping
            if (finalCharacterEncountered != null && hasDescender)
                end = new Vector2<double>(finalCharacterEncountered.Position.X - thickness * 0.85, top);
            else
                end = new Vector2<double>(lastCharacter!.Position.X + lastCharacter.CharInfo.Advance.X, top);

            // The rectangle is centred on top. A first X of 10, an end X of 46 and a thickness of
            // 2 give a rectangle 36 wide and 2 high, starting 1 above top.
            var rect = new Rect<double>(start.X, start.Y - thickness / 2, end.X - start.X, thickness);
            // An override brush wins, then the provider, then a solid brush of the fill's primary
            // colour when the fill isn't transparent. If every option gives null, nothing is
            // drawn, but the run is still reset.
            var brush = _overrideBrush ?? _brushProvider?.Invoke(_lineFill!, rect, firstCharacter.FillGroupBounds) ?? (_lineFill?.IsTransparent == false ? new SolidColorBrush(_lineFill!.PrimaryColor) : null);

            if (brush != null)
                _drawLine?.Invoke(rect, brush);

            _lineFill = null;
            _firstCharacter = null;
            _lastSoftCharacter = null;
            _lastHardCharacter = null;
        }

        private bool IsLineEnabled(Character character)
        {
            if (_enabledPredicate?.Invoke(character) == false)
                return false;

            switch (_lineType)
            {
                case LineType.Strikethrough:
                    return character.IsStrickenthrough;
                case LineType.Underline:
                    return character.IsUnderlined;
            }

            throw new NotSupportedException();
        }

        private double GetOffset(Character character)
        {
            switch (_lineType)
            {
                case LineType.Strikethrough:
                    return character.StrikethroughOffset;
                case LineType.Underline:
                    return character.UnderlineOffset;
            }

            throw new NotSupportedException();
        }

        private double GetThickness(Character character)
        {
            switch (_lineType)
            {
                case LineType.Strikethrough:
                    return character.StrikethroughThickness;
                case LineType.Underline:
                    return character.UnderlineThickness;
            }

            throw new NotSupportedException();
        }

        private TextFillBase GetLineFill(Character character)
        {
            switch (_lineType)
            {
                case LineType.Strikethrough:
                    return character.LineFill;
                case LineType.Underline:
                    return character.UnderlineFill;
            }

            throw new NotSupportedException();
        }
    }
}
