/*
 * Builds an RTF document as a flat token list. A derived writer calls PrepareWrite, then the
 * protected Start, End, Change, Set and Insert methods, each of which appends formatting or text
 * tokens to _tokens and registers any font, color or list it refers to, and finally CompleteWrite.
 * CompleteWrite wraps the body in a header built from those registries: version, character set,
 * code page, font table, color tables and list tables. It then hands the tree to TokenWriter for
 * the final string. FontData and FontTable give each distinct font an index, and LevelData and
 * ListData hold the list definitions read back when the list tables are written.
 */
using Pro.Common;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Text.RTF.Tokens;
using static Pro.Text.RTF.Tokens.DefaultCharacterSet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;
using Pro.Common.Logging;

namespace Pro.Text.RTF
{
    public abstract partial class DocumentWriter
    {
        /// <summary>
        /// Lets StartParagraph skip the break before the first paragraph; PrepareWrite sets it back
        /// to true for each document.
        /// </summary>
        private bool _isFirstParagraph = true;

        /// <summary>
        /// Matches a run of opening braces, a run of digits and a run of closing braces, such as
        /// "{0}", "{{1}}" or "{{{2}}}". The brace counts decide in CompleteWrite whether the digits
        /// are a placeholder or literal text.
        /// </summary>
        [GeneratedRegex(@"(\{+)([0-9]+)(\}+)")]
        private static partial Regex PlaceholderRegex();

        /// <summary>
        /// Must come before any other writer call for a document. It clears the font, color and
        /// list registries and the body tokens, so anything registered earlier is dropped. Calling
        /// it twice without CompleteWrite in between throws.
        /// </summary>
        protected void PrepareWrite()
        {
            if (_writeInProgress)
                throw new InvalidOperationException("Previous write was not completed");

            _writeInProgress = true;
            _isFirstParagraph = true;

            _fontTable.Clear();
            _colorTable.Clear();
            _listTable.Clear();
            _tokens.Clear();
        }

        /// <summary>
        /// Turns the registries and body tokens collected since PrepareWrite into one group and
        /// returns the string TokenWriter makes from it. The tables are built here, after the body,
        /// because body methods register fonts, colors and lists as they add tokens.
        /// </summary>
        protected string CompleteWrite()
        {
            if (!_writeInProgress)
                throw new InvalidOperationException("Prepare write was never called");

            var doc = new Tokens.Group();
            doc.Tokens.Add(new DocumentVersion());
            doc.Tokens.Add(new DefaultCharacterSet
            {
                DefaultSet = DefaultCharacterSet.CharacterSet.ANSI
            });
            doc.Tokens.Add(new CodePage
            {
                IsGlobal = true,
                Page = DocumentCodePage
            });

            // Writes one entry per registered font index, each ended by a delimiter token. An
            // entry holds the index, an unknown family, the charset and code page only when set,
            // and then the name. The name goes through AddTextTokens so characters above 0x7F are
            // written as Unicode tokens.
            var fontGroup = new Tokens.Group();
            fontGroup.Tokens.Add(new Tokens.FontTable());
            foreach (int index in _fontTable.Indices)
            {
                var fontData = _fontTable.GetFontData(index);

                fontGroup.Tokens.Add(new Tokens.Font
                {
                    FontIndex = index
                });

                fontGroup.Tokens.Add(new Tokens.FontFamily
                {
                    Family = Tokens.FontFamily.FamilyType.Unknown
                });

                // Fonts added by SwitchFont carry no charset or code page, so only fonts loaded
                // with explicit values get these tokens.
                if (fontData.CharacterSet != null)
                {
                    fontGroup.Tokens.Add(new FontCharacterSet
                    {
                        CharacterSet = fontData.CharacterSet.Value
                    });
                }

                if (fontData.CodePage != null)
                {
                    fontGroup.Tokens.Add(new CodePage
                    {
                        Page = fontData.CodePage.Value
                    });
                }

                AddTextTokens(fontGroup.Tokens, fontData.Name);
                fontGroup.Tokens.Add(new GroupDelimiter());
            }
            doc.Tokens.Add(fontGroup);

            var colorGroup = new Tokens.Group();
            var expandedColorGroup = new Tokens.Group();
            colorGroup.Tokens.Add(new Tokens.ColorTable());
            expandedColorGroup.Tokens.Add(new ExtendedMarker());
            expandedColorGroup.Tokens.Add(new ExpandedColorTable());
            // The delimiters added right after each table marker, before any color, write an empty
            // first entry. The loop starts at 1 to match, so table index 0 has no components, and
            // EndUnderlineColor's index 0 refers to it.
            colorGroup.Tokens.Add(new GroupDelimiter());
            expandedColorGroup.Tokens.Add(new GroupDelimiter());
            // Entries are written in index order, so a body token's ColorIndex matches the
            // position of its entry. Each color appears twice: as byte red, green and blue
            // components in the plain table, and as NormalizeComponent values of red, green, blue
            // and alpha in the expanded one.
            for (int i = 1; i < _colorTable.EntryCount; ++i)
            {
                var color = _colorTable.GetColor(i);

                colorGroup.Tokens.Add(new ColorComponent
                {
                    Component = ColorComponent.ComponentType.Red,
                    Value = color.R
                });
                colorGroup.Tokens.Add(new ColorComponent
                {
                    Component = ColorComponent.ComponentType.Green,
                    Value = color.G
                });
                colorGroup.Tokens.Add(new ColorComponent
                {
                    Component = ColorComponent.ComponentType.Blue,
                    Value = color.B
                });
                colorGroup.Tokens.Add(new GroupDelimiter());

                expandedColorGroup.Tokens.Add(new ColorSpaceGenericRGB());
                expandedColorGroup.Tokens.Add(new ExpandedColorComponent
                {
                    Value = color.R.NormalizeComponent()
                });
                expandedColorGroup.Tokens.Add(new ExpandedColorComponent
                {
                    Value = color.G.NormalizeComponent()
                });
                expandedColorGroup.Tokens.Add(new ExpandedColorComponent
                {
                    Value = color.B.NormalizeComponent()
                });
                expandedColorGroup.Tokens.Add(new ExpandedColorComponent
                {
                    Value = color.A.NormalizeComponent()
                });
                expandedColorGroup.Tokens.Add(new GroupDelimiter());
            }
            doc.Tokens.Add(colorGroup);
            doc.Tokens.Add(expandedColorGroup);

            // Builds two parallel groups. The list table holds each list's definition and levels,
            // and the override table holds one override entry per list whose index is the list ID.
            var listGroup = new Tokens.Group();
            var listOverrideGroup = new Tokens.Group();
            listGroup.Tokens.Add(new ExtendedMarker());
            listGroup.Tokens.Add(new Tokens.ListTable());
            listOverrideGroup.Tokens.Add(new ExtendedMarker());
            listOverrideGroup.Tokens.Add(new ListOverrideTable());
            foreach (var listData in _listTable.ListData)
            {
                var list = new Tokens.Group();
                list.Tokens.Add(new Tokens.List());
                list.Tokens.Add(new ListID
                {
                    ID = listData.ID
                });
                list.Tokens.Add(new ListTemplate
                {
                    TemplateID = listData.ID
                });
                list.Tokens.Add(new ListHybrid());
                foreach (var levelListData in listData.Levels)
                {
                    var levelData = new Tokens.Group();
                    levelData.Tokens.Add(new ListLevel());
                    // The number type and the justification are each written twice, once with
                    // IsImportant false and once with it true; every level is left-justified.
                    levelData.Tokens.Add(new LevelNumberType
                    {
                        Numbering = levelListData.NumberType,
                        IsImportant = false
                    });
                    levelData.Tokens.Add(new LevelNumberType
                    {
                        Numbering = levelListData.NumberType,
                        IsImportant = true
                    });
                    levelData.Tokens.Add(new LevelJustification
                    {
                        Justification = LevelJustification.JustificationType.Left,
                        IsImportant = false
                    });
                    levelData.Tokens.Add(new LevelJustification
                    {
                        Justification = LevelJustification.JustificationType.Left,
                        IsImportant = true
                    });
                    levelData.Tokens.Add(new LevelFollow
                    {
                        Follow = levelListData.Follow
                    });
                    levelData.Tokens.Add(new LevelStartAt
                    {
                        StartingNumber = levelListData.StartNumber
                    });

                    var levelText = new Tokens.Group();
                    levelText.Tokens.Add(new LevelText());
                    levelText.Tokens.Add(new LevelTemplate
                    {
                        TemplateID = listData.ID
                    });

                    var levelNumbers = new Tokens.Group();
                    levelNumbers.Tokens.Add(new LevelNumbers());

                    // Collapses doubled braces to single ones, so "{{" in a format stands for one
                    // literal brace.
                    var unescape = new Func<string, string>(value => value.Replace("{{", "{").Replace("}}", "}"));
                    // Splits the numbering format into literal sections and placeholder numbers.
                    // Each entry in text is the literal text before a placeholder, possibly empty,
                    // plus an optional trailing section; placeholders keeps the digits of each
                    // placeholder in order.
                    var format = levelListData.NumberingFormat;
                    int offset = 0;
                    string braces = string.Empty;
                    var text = new List<string>();
                    var placeholders = new List<int>();

                    var captures = PlaceholderRegex().Matches(format).Cast<Match>();

                    foreach (var match in captures)
                    {
                        var lbraces = match.Groups[1];
                        var ph = match.Groups[2];
                        var rbraces = match.Groups[3];

                        // An odd brace run on either side means one brace belongs to a placeholder
                        // and the rest are escaped pairs. "{0}" is a placeholder, "{{0}}" is the
                        // literal text "{0}", and "{{{0}}}" is a placeholder wrapped in literal
                        // braces.
                        bool hasPlaceholder = (lbraces.Length % 2 == 1) || (rbraces.Length % 2 == 1);

                        string lb = unescape(lbraces.Value);
                        string rb = unescape(rbraces.Value);

                        if (hasPlaceholder)
                        {
                            // The regex allows only digits here, but int.Parse throws
                            // OverflowException for a digit run beyond int range.
                            placeholders.Add(int.Parse(ph.Value));
                            // Drops the placeholder's own brace after unescaping: "{{{" unescapes
                            // to "{{", and this leaves "{".
                            lb = lb.Substring(1);
                            rb = rb.Substring(1);
                        }

                        // Literal text between the previous match and this one, unescaped.
                        string fs = unescape(format.Substring(offset, match.Index - offset));
                        braces += fs + lb;

                        if (hasPlaceholder)
                        {
                            // Closes the section before this placeholder, even when it is empty.
                            // This gives text one section per placeholder, so sections and
                            // placeholders alternate when written.
                            text.Add(braces);
                            braces = string.Empty;
                        }
                        else
                        {
                            braces += ph.Value;
                        }
                        // Right braces left after a placeholder start the next section.
                        braces += rb;

                        offset = match.Index + match.Length;
                    }
                    // Text after the last match becomes a trailing section; an empty one is not
                    // added.
                    if (offset < format.Length)
                        braces += unescape(format.Substring(offset));
                    if (!string.IsNullOrEmpty(braces))
                        text.Add(braces);

                    // Leading byte of the level text: total literal characters plus one per
                    // placeholder. For "{0}.{1}" the sections are "" and "." with placeholders 0
                    // and 1, giving 1 + 2 = 3. The byte cast keeps only the low eight bits.
                    levelText.Tokens.Add(new HexCharacter
                    {
                        EncodedCharacter = (byte)(text.Sum(s => s.Length) + placeholders.Count)
                    });

                    // Reused as a running count of characters written so far. Placeholders are
                    // counted in it.
                    offset = 0;
                    // Writes the next queued placeholder number as a byte in the level text and
                    // records its position in the level numbers group.
                    var writePlaceholder = new Action(() =>
                    {
                        if (placeholders.Any())
                        {
                            int p = placeholders.First();
                            placeholders.RemoveAt(0);
                            levelText.Tokens.Add(new HexCharacter
                            {
                                EncodedCharacter = (byte)p
                            });
                            // The level number is that count plus one. For "{0}.{1}" the
                            // numbers are 1 and then 3.
                            levelNumbers.Tokens.Add(new HexCharacter
                            {
                                EncodedCharacter = (byte)(++offset)
                            });
                        }
                    });

                    // Each section's text is followed by the placeholder that came after it in the
                    // format.
                    foreach (string section in text)
                    {
                        offset += section.Length;
                        AddTextTokens(levelText.Tokens, section);
                        writePlaceholder();
                    }
                    writePlaceholder();

                    levelText.Tokens.Add(new GroupDelimiter());
                    levelNumbers.Tokens.Add(new GroupDelimiter());

                    levelData.Tokens.Add(levelText);
                    levelData.Tokens.Add(levelNumbers);
                    list.Tokens.Add(levelData);
                }
                listGroup.Tokens.Add(list);

                var listOverride = new Tokens.Group();
                listOverride.Tokens.Add(new ListOverride());
                listOverride.Tokens.Add(new ListID
                {
                    ID = listData.ID
                });
                // The override has no override entries. It only ties ListIndex = ID to the list
                // with the same ID, which is the index ChangeList writes.
                listOverride.Tokens.Add(new ListOverrideCount { Count = 0 });
                listOverride.Tokens.Add(new ListIndex
                {
                    Index = listData.ID
                });
                listOverrideGroup.Tokens.Add(listOverride);
            }
            doc.Tokens.Add(listGroup);
            doc.Tokens.Add(listOverrideGroup);

            // Declares one fallback character after each Unicode character. This matches the
            // single UnicodePlaceholder that AddTextTokens writes after every UnicodeCharacter
            // token.
            doc.Tokens.Add(new UnicodeCharacterPlaceholder { CharacterCount = UnicodePlaceholder.Length });
            doc.Tokens.AddRange(_tokens);

            // Cleared before TokenWriter runs. If anything earlier in this method throws, such as
            // int.Parse above, the flag stays set and the next PrepareWrite throws.
            _writeInProgress = false;
            return TokenWriter.WriteDocument(doc);
        }

        /// <summary>
        /// Records a level for the list under listIndex; it becomes tokens only when CompleteWrite
        /// builds the list table.
        /// </summary>
        protected void AddLevel(int listIndex, FollowType follow,
            NumberingScheme numberingScheme, string numberingFormat, bool isBullet, int startNumber)
        {
            _listTable.AddLevel(listIndex, follow, numberingScheme, numberingFormat, isBullet, startNumber);
        }

        protected void AddList(int listIndex)
        {
            _listTable.AddList(listIndex);
        }

        /// <summary>
        /// Center, right and decimal stops get a kind token before the position; any other type
        /// writes only the position.
        /// </summary>
        protected void AddTabStop(double position, TabStopType type)
        {
            switch (type)
            {
                case TabStopType.Center:
                    _tokens.Add(new TabStopCenter());
                    break;
                case TabStopType.Right:
                    _tokens.Add(new TabStopRight());
                    break;
                case TabStopType.Decimal:
                    _tokens.Add(new TabStopDecimal());
                    break;
            }
            _tokens.Add(new Tokens.TabStop { Position = position });
        }

        protected void ChangeFontSize(double fontSize)
        {
            AddFontSizeTokens(_tokens, fontSize);
        }

        protected void ChangeAlignment(ParagraphAlignment alignment)
        {
            _tokens.Add(new Alignment { ParagraphAlignment = alignment });
        }

        protected void ChangeParagraphSpacing(bool isBefore, double spacing)
        {
            _tokens.Add(new ParagraphSpacing
            {
                IsBefore = isBefore,
                Spacing = spacing
            });
        }

        protected void ChangeCharacterSpacing(double spacing)
        {
            _tokens.Add(new CharacterSpacing { Spacing = spacing });
        }

        protected void SetLigaturesEnabled(bool value)
        {
            _tokens.Add(new Ligatures { IsActive = value });
        }

        /// <summary>
        /// Absolute spacing is negated and multiple spacing is scaled by 12, so Absolute 14 becomes
        /// -14 and Multiple 1.5 becomes 18. Any other mode keeps the value and is written with the
        /// absolute mode.
        /// </summary>
        protected void ChangeLineSpacing(LineSpacingMode lineSpacingMode, double spacing)
        {
            var spacingMode = Tokens.LineSpacingMode.SpacingMode.Absolute;
            switch (lineSpacingMode)
            {
                case LineSpacingMode.Absolute:
                    spacing *= -1;
                    spacingMode = Tokens.LineSpacingMode.SpacingMode.Absolute;
                    break;
                case LineSpacingMode.Multiple:
                    spacing *= 12;
                    spacingMode = Tokens.LineSpacingMode.SpacingMode.Multiple;
                    break;
            }

            _tokens.Add(new LineSpacing
            {
                Spacing = spacing
            });
            _tokens.Add(new Tokens.LineSpacingMode
            {
                Mode = spacingMode
            });
        }

        protected void ChangeLevel(int levelIndex)
        {
            _tokens.Add(new LevelIndex { Index = levelIndex });
        }

        /// <summary>
        /// Writes the list's ID as the index, matching the override entries CompleteWrite builds.
        /// When GetListData returns null the index is 0, the same as ResetList.
        /// </summary>
        protected void ChangeList(int listIndex)
        {
            var listData = _listTable.GetListData(listIndex);
            _tokens.Add(new ListIndex { Index = listData?.ID ?? 0 });
        }

        protected void ChangeAdditionalLineSpacing(double spacing)
        {
            _tokens.Add(new AdditionalLineSpacing { Spacing = spacing });
        }

        protected void ChangeShadowBlurRadius(double radius)
        {
            _tokens.Add(new ShadowRadius { Radius = radius });
        }

        /// <summary>
        /// Color setters register the color in the color table and write its index. The table is
        /// emitted in CompleteWrite, so these indices refer only to the current write.
        /// </summary>
        protected void ChangeShadowColor(Color color)
        {
            _tokens.Add(new ShadowColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        protected void ChangeShadowOpacity(double opacity)
        {
            _tokens.Add(new ShadowOpacity { Opacity = opacity });
        }

        protected void ChangeShadowPosition(double x, double y)
        {
            _tokens.Add(new ShadowPosX { X = x });
            _tokens.Add(new ShadowPosY { Y = y });
        }

        protected void ChangeUnderline(BarType underline)
        {
            _tokens.Add(new Underline { UnderlineType = underline });
        }

        protected void StartUnderlineColor(Color color)
        {
            _tokens.Add(new UnderlineColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        /// <summary>
        /// Index 0 is the empty first entry that CompleteWrite writes at the start of the color
        /// table.
        /// </summary>
        protected void EndUnderlineColor()
        {
            _tokens.Add(new UnderlineColor
            {
                ColorIndex = 0
            });
        }

        protected void StartHighlightColor(Color color)
        {
            _tokens.Add(new HighlightColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        protected void StartBackgroundColor(Color color)
        {
            _tokens.Add(new BackgroundColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        /// <summary>
        /// Ending a highlight writes the index of HighlightColor.DefaultColor, registering that
        /// color if needed, rather than index 0.
        /// </summary>
        protected void EndHighlightColor()
        {
            _tokens.Add(new HighlightColor
            {
                ColorIndex = _colorTable.GetIndex(HighlightColor.DefaultColor, canCoalesce: false)
            });
        }

        protected void EndBackgroundColor()
        {
            _tokens.Add(new BackgroundColor
            {
                ColorIndex = _colorTable.GetIndex(BackgroundColor.DefaultColor, canCoalesce: false)
            });
        }

        protected void EndBold()
        {
            _tokens.Add(new Bold { IsActive = false });
        }

        protected void EndItalic()
        {
            _tokens.Add(new Italic { IsActive = false });
        }

        protected void EndUnderline()
        {
            _tokens.Add(new Underline { UnderlineType = BarType.None });
        }

        protected void EndScript()
        {
            _tokens.Add(new ClearScript());
        }

        protected void EndShadow()
        {
            _tokens.Add(new Tokens.Shadow { IsActive = false });
        }

        protected void EndStrikethrough()
        {
            _tokens.Add(new Strikethrough { IsActive = false });
        }

        protected void InsertPlainText(string text)
        {
            AddTextTokens(_tokens, text);
        }

        protected void InsertTabs(int tabCount)
        {
            for (int i = 0; i < tabCount; ++i)
            {
                _tokens.Add(new TabCharacter());
            }
        }

        protected void ResetParagraphSettings()
        {
            _tokens.Add(new ParagraphReset());
        }

        protected void ResetRunSettings()
        {
            _tokens.Add(new RunReset());
        }

        protected void ResetList()
        {
            _tokens.Add(new ListIndex { Index = 0 });
        }

        protected void SetPaperWidth(double width)
        {
            _tokens.Add(new PaperWidth { Width = width });
        }

        protected void SetLeftMargin(double margin)
        {
            _tokens.Add(new Margin
            {
                Edge = Margin.MarginEdge.Left,
                Value = margin
            });
        }

        protected void SetRightMargin(double margin)
        {
            _tokens.Add(new Margin
            {
                Edge = Margin.MarginEdge.Right,
                Value = margin
            });
        }

        protected void SetTopMargin(double margin)
        {
            _tokens.Add(new Margin
            {
                Edge = Margin.MarginEdge.Top,
                Value = margin
            });
        }

        protected void SetBottomMargin(double margin)
        {
            _tokens.Add(new Margin
            {
                Edge = Margin.MarginEdge.Bottom,
                Value = margin
            });
        }

        protected void SetLeftIndent(double indent)
        {
            _tokens.Add(new LeftIndent { Indentation = indent });
        }

        protected void SetFirstLineIndent(double indent)
        {
            _tokens.Add(new FirstLineIndent { Indentation = indent });
        }

        protected void SetRightIndent(double indent)
        {
            _tokens.Add(new RightIndent { Indentation = indent });
        }

        protected void SetFillColor(Color color)
        {
            _tokens.Add(new FillColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        protected void SetStrikethroughColor(Color color)
        {
            _tokens.Add(new StrikethroughColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        protected void SetStrokeColor(Color color)
        {
            _tokens.Add(new StrokeColor
            {
                ColorIndex = _colorTable.GetIndex(color, canCoalesce: false)
            });
        }

        protected void SetStrokeThickness(double thickness)
        {
            _tokens.Add(new StrokeThickness { Thickness = thickness });
        }

        /// <summary>
        /// Puts the list marker text, its fill color and its size in a group of its own, added as
        /// one token apart from the body's run tokens.
        /// </summary>
        protected void SetListTextSettings(Color bulletColor, double bulletSize, string listText)
        {
            var listGroup = new Tokens.Group();
            listGroup.Tokens.Add(new ListText());
            listGroup.Tokens.Add(new FillColor
            {
                ColorIndex = _colorTable.GetIndex(bulletColor, canCoalesce: false)
            });
            AddFontSizeTokens(listGroup.Tokens, bulletSize);
            AddTextTokens(listGroup.Tokens, listText);
            _tokens.Add(listGroup);
        }

        protected void StartBold()
        {
            _tokens.Add(new Bold { IsActive = true });
        }

        protected void StartItalic()
        {
            _tokens.Add(new Italic { IsActive = true });
        }

        protected void StartUnderline()
        {
            _tokens.Add(new Underline { UnderlineType = BarType.Solid });
        }

        /// <summary>
        /// Writes a break before every paragraph except the first of a write, so no break leads the
        /// body.
        /// </summary>
        protected void StartParagraph()
        {
            if (_isFirstParagraph)
                _isFirstParagraph = false;
            else
                _tokens.Add(new ParagraphBreak());
        }

        protected void StartShadow()
        {
            _tokens.Add(new Tokens.Shadow { IsActive = true });
        }

        protected void StartStrikethrough()
        {
            _tokens.Add(new Strikethrough { IsActive = true });
        }

        protected void StartSubscript(int level)
        {
            _tokens.Add(new Tokens.Subscript { Level = level });
        }

        protected void StartSuperscript(int level)
        {
            _tokens.Add(new Tokens.Superscript { Level = level });
        }

        /// <summary>
        /// Registers the name with no charset or code page. FontData equality includes those
        /// fields, so a font loaded under the same name with a charset gets a separate index.
        /// </summary>
        protected void SwitchFont(string name)
        {
            _tokens.Add(new Tokens.Font
            {
                FontIndex = _fontTable.GetIndex(new FontData(null, null, name))
            });
        }

        /// <summary>
        /// FontSizeMilli is added only when the size is not a multiple of 0.5, within 1e-6. For
        /// example, 11.5 doubles to 23 and adds nothing, while 11.25 doubles to 22.5 and adds the
        /// extra token.
        /// </summary>
        private static void AddFontSizeTokens(List<IToken> tokens, double fontSize)
        {
            tokens.Add(new FontSize { CharacterSize = fontSize });

            if (Math.Abs(fontSize * 2 - Math.Round(fontSize * 2)) > 1e-6)
            {
                tokens.Add(new FontSizeMilli { CharacterSize = fontSize });
            }
        }

        /// <summary>
        /// Splits text into PlainText runs of characters up to 0x7F and writes each character above
        /// 0x7F as a UnicodeCharacter token followed by the "?" fallback. The check is per UTF-16
        /// code unit, so a surrogate pair gives two tokens. For "aéb" the tokens are "a", é, "?",
        /// "b"; empty text adds nothing.
        /// </summary>
        private void AddTextTokens(List<IToken> tokenCollection, string text)
        {
            int start = -1;
            // Called with the index of the run's last character; does nothing when no run is open.
            void finishRun(int end)
            {
                if (start < 0)
                    return;
                tokenCollection.Add(new PlainText(text.SubstringRange(start, end)));
                start = -1;
            }
            for (int i = 0; i < text.Length; ++i)
            {
                char c = text[i];

                if (c > 0x7f)
                {
                    finishRun(i - 1);
                    tokenCollection.Add(new UnicodeCharacter { Character = c });
                    tokenCollection.Add(new PlainText(UnicodePlaceholder));
                }
                else if (start < 0)
                {
                    start = i;
                }
            }
            finishRun(text.Length - 1);
        }

        /// <summary>
        /// Registries filled while writing and read back by CompleteWrite; _tokens holds the body
        /// in write order.
        /// </summary>
        private readonly FontTable _fontTable = new();
        private readonly ColorTable _colorTable = new();
        private readonly ListTable _listTable = new();
        private readonly List<IToken> _tokens = new();

        /// <summary>
        /// Fallback text written after each Unicode character; its length is the count declared in
        /// the document header.
        /// </summary>
        private const string UnicodePlaceholder = "?";
        private const DefaultCharacterSet.CharacterSet DocumentCharacterSet = DefaultCharacterSet.CharacterSet.ANSI;
        /// <summary>
        /// Written once, in CompleteWrite, as the document's global code page.
        /// </summary>
        private const int DocumentCodePage = 1252;

        private bool _writeInProgress;
    }

    /// <summary>
    /// Key for a font made of charset, code page and name, none of which can change after
    /// construction. The hash is computed once from the same three fields that Equals compares.
    /// </summary>
    public class FontData : IEquatable<FontData>
    {
        private readonly int _hashCode;

        public FontData(int? characterSet, int? codePage, string name)
        {
            CharacterSet = characterSet;
            CodePage = codePage;
            Name = name;
            _hashCode = HashCodeHelper.GenerateHashCode(CharacterSet, CodePage, Name);
        }

        public int? CharacterSet { get; }

        public int? CodePage { get; }

        public string Name { get; }

        public override int GetHashCode()
        {
            return _hashCode;
        }

        public override bool Equals(object obj)
        {
            return obj is FontData other && Equals(other);
        }

        public bool Equals(FontData other)
        {
            // Names compare with string ==, which is ordinal and case-sensitive, so "Serif" and
            // "serif" are different fonts.
            if (other is not null &&
                   CharacterSet == other.CharacterSet &&
                   CodePage == other.CodePage &&
                   Name == other.Name)
            {
                return true;
            }

            return false;
        }

        public static bool operator ==(FontData lhs, FontData rhs) => lhs.NullableEquals(rhs);
        public static bool operator !=(FontData lhs, FontData rhs) => !lhs.NullableEquals(rhs);
    }

    /// <summary>
    /// Two-way map between font indices and font data. Each index holds one font, and the reverse
    /// map keeps the first index given to each font. When the same data is loaded at two indices,
    /// GetIndex returns the first.
    /// </summary>
    internal class FontTable
    {
        /// <summary>
        /// Returned for an index with no entry; its name falls back to an empty string when the
        /// default font has none.
        /// </summary>
        private static readonly FontData DefaultFontData = new(null, null, RunSettings.DefaultFont.PSName ?? string.Empty);

        private readonly Dictionary<int, FontData> _fonts = new();
        private readonly Dictionary<FontData, int> _indices = new();

        public IEnumerable<int> Indices => _fonts.Keys;

        /// <summary>
        /// Loads a font at a given index; a duplicate index is logged and ignored, keeping the
        /// first font.
        /// </summary>
        public void LoadFont(int? characterSet, int? codePage, string family, int index)
        {
            if (_fonts.ContainsKey(index))
            {
                Log.Error("{0} font was already defined at index {1}", family, index);
                return;
            }

            AddFont(new FontData(characterSet, codePage, family), index);
        }

        /// <summary>
        /// Unknown font data is added under a new index, so the caller gets an index either way.
        /// </summary>
        public int GetIndex(FontData fontData)
        {
            if (!_indices.TryGetValue(fontData, out int value))
                return AddFont(fontData);

            return value;
        }

        public FontData GetFontData(int index)
        {
            if (!_fonts.TryGetValue(index, out var value))
                return DefaultFontData;

            return value;
        }

        public void Clear()
        {
            _fonts.Clear();
            _indices.Clear();
        }

        /// <summary>
        /// Without an index, the font goes one past the largest index in use, or 0 when the table
        /// is empty; with indices 0 and 5, the next is 6. An explicit index that is already taken
        /// throws.
        /// </summary>
        private int AddFont(FontData fontData, int index = -1)
        {
            if (index < 0)
                index = Indices.Any() ? Indices.Max() + 1 : 0;

            if (_fonts.ContainsKey(index))
                throw new InvalidOperationException("Font index is already defined");

            _fonts.Add(index, fontData);

            if (!_indices.ContainsKey(fontData))
                _indices.Add(fontData, index);

            return index;
        }
    }

    /// <summary>
    /// One level of a list as CompleteWrite writes it. NumberingFormat uses {n} placeholders, with
    /// doubled braces as literal braces.
    /// </summary>
    internal class LevelData
    {
        public LevelData(
            FollowType follow, Tokens.LevelNumberType.NumberType numberType, string numberingFormat, int startNumber)
        {
            Follow = follow;
            NumberType = numberType;
            NumberingFormat = numberingFormat;
            StartNumber = startNumber;
        }

        public FollowType Follow { get; }

        public Tokens.LevelNumberType.NumberType NumberType { get; }

        public string NumberingFormat { get; }

        public int StartNumber { get; }
    }

    /// <summary>
    /// A list's ID is written as its list ID, its template ID and its override index; Levels are
    /// written in list order.
    /// </summary>
    internal class ListData
    {
        public ListData(int listID)
        {
            ID = listID;
        }

        public int ID { get; }

        public List<LevelData> Levels { get; } = new List<LevelData>();
    }
}
