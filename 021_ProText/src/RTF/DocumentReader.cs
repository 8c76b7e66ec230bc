/*
 * Turns a parsed RTF token tree into a stream of calls on protected virtual hooks, which a
 * subclass overrides to build its own document model. Every hook does nothing by default, and
 * AddList returns -1 by default. ParseData is the entry point. It caches the font, color, expanded
 * color and list tables, then walks the root group while leaving those table groups out.
 * ParseGroup recurses into each nested group between PushSettings and PopSettings, and it carries
 * the current text encoding, which a font switch can change for the rest of that group. List
 * override indices from the list tables are later resolved by ListIndex tokens through ChangeList.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Text.RTF.Tokens;

namespace Pro.Text.RTF;

public abstract class DocumentReader
{
    /// <summary>
    /// Font cache filled by ParseFontTable and read by FontIndex tokens in the body; ParseData also
    /// reads entry 0 to set the starting font.
    /// </summary>
    private readonly FontTable _fontTable = new();
    /// <summary>
    /// Color cache filled first by the standard table and then by the expanded table; color-index
    /// tokens in the body resolve through it.
    /// </summary>
    private readonly ColorTable _colorTable = new();

    /// <summary>
    /// Maps a list ID from the list table to the index that AddList returned for that list.
    /// </summary>
    private readonly Dictionary<int, int> _listTableLookup = new();
    /// <summary>
    /// Maps an override index, as used by ListIndex tokens in the body, to a list index taken from
    /// _listTableLookup.
    /// </summary>
    private readonly Dictionary<int, int> _listOverrideTableLookup = new();

    /// <summary>
    /// Used for font names and body text when the root group holds no global code page token.
    /// </summary>
    private static readonly Encoding DefaultEncoding = CharacterSet.Ansi.GetEncoding();

    /// <summary>
    /// A negative result makes ParseListGroup skip the list, its levels and its ID. With this
    /// default no list is registered, so every ListIndex token in the body ends in ResetList.
    /// </summary>
    protected virtual int AddList() => -1;
    /// <summary>
    /// Called once per list-level group, in document order, for the list index that AddList
    /// returned; numberingFormat holds "{n}" placeholders built by ParseLevelGroup.
    /// </summary>
    protected virtual void AddLevel(int listIndex, FollowType follow, NumberingScheme numberingScheme, string numberingFormat, bool isBullet, int startNumber)
    {
    }
    protected virtual void AddTabStop(double position, TabStopType type = TabStopType.Left)
    {
    }
    protected virtual void ChangeAdditionalLineSpacing(double spacing)
    {
    }
    protected virtual void ChangeAlignment(ParagraphAlignment alignment)
    {
    }
    protected virtual void ChangeCharacterSpacing(double spacing)
    {
    }
    protected virtual void ChangeFontSize(double fontSize)
    {
    }
    protected virtual void ChangeLevel(int levelIndex)
    {
    }
    /// <summary>
    /// Receives Absolute or Relative for a plain spacing value depending on its sign, or Multiple
    /// with the value already divided by 12.
    /// </summary>
    protected virtual void ChangeLineSpacing(LineSpacingMode spacingMode, double spacing)
    {
    }
    protected virtual void ChangeList(int listIndex)
    {
    }
    protected virtual void ChangePaperWidth(double width)
    {
    }
    protected virtual void ChangeLeftMargin(double margin)
    {
    }
    protected virtual void ChangeRightMargin(double margin)
    {
    }
    protected virtual void ChangeTopMargin(double margin)
    {
    }
    protected virtual void ChangeBottomMargin(double margin)
    {
    }
    /// <summary>
    /// isBefore tells whether the spacing goes before or after the paragraph, as carried by the
    /// ParagraphSpacing token.
    /// </summary>
    protected virtual void ChangeParagraphSpacing(bool isBefore, double spacing)
    {
    }
    protected virtual void ChangeShadowBlurRadius(double radius)
    {
    }
    protected virtual void ChangeShadowColor(Color color)
    {
    }
    protected virtual void ChangeShadowOpacity(double opacity)
    {
    }
    /// <summary>
    /// Only called when an X token and a Y token sit next to each other; a lone X or Y is ignored.
    /// </summary>
    protected virtual void ChangeShadowPosition(double x, double y)
    {
    }
    protected virtual void ChangeUnderline(BarType underline)
    {
    }
    protected virtual void StartUnderlineColor(Color color)
    {
    }
    protected virtual void EndUnderlineColor()
    {
    }
    protected virtual void StartHighlightColor(Color color)
    {
    }
    protected virtual void StartBackgroundColor(Color color)
    {
    }
    protected virtual void EndHighlightColor()
    {
    }
    protected virtual void EndBackgroundColor()
    {
    }
    protected virtual void EndBold()
    {
    }
    protected virtual void EndItalic()
    {
    }
    protected virtual void EndParagraph()
    {
    }
    protected virtual void EndScript()
    {
    }
    protected virtual void EndShadow()
    {
    }
    protected virtual void EndStrikethrough()
    {
    }
    /// <summary>
    /// Receives literal text, decoded hex runs, Unicode characters with their fallback removed, and
    /// typographic characters that stand in for quote and dash tokens.
    /// </summary>
    protected virtual void InsertPlainText(string text)
    {
    }
    protected virtual void InsertTab()
    {
    }
    /// <summary>
    /// Paired with PushSettings around every nested group that is parsed, so settings changed
    /// inside a group end when it closes.
    /// </summary>
    protected virtual void PopSettings()
    {
    }
    // Pushes a new group of settings
    protected virtual void PushSettings()
    {
    }
    /// <summary>
    /// Called when a ListIndex token is zero or names no known override.
    /// </summary>
    protected virtual void ResetList()
    {
    }
    protected virtual void ResetParagraphSettings()
    {
    }
    // Resets the run-level settings
    protected virtual void ResetRunSettings()
    {
    }
    protected virtual void SetFirstLineIndent(double indent)
    {
    }
    protected virtual void SetFillColor(Color color)
    {
    }
    protected virtual void SetLeftIndent(double indent)
    {
    }
    protected virtual void SetRightIndent(double indent)
    {
    }
    protected virtual void SetStrikethroughColor(Color color)
    {
    }
    protected virtual void SetStrokeColor(Color color)
    {
    }
    protected virtual void SetStrokeThickness(double thickness)
    {
    }
    /// <summary>
    /// SetBulletColor and SetBulletSize come only from list-text groups, which are read for these
    /// values and never inserted as text.
    /// </summary>
    protected virtual void SetBulletColor(Color color)
    {
    }
    protected virtual void SetBulletSize(double fontSize)
    {
    }
    protected virtual void StartBold()
    {
    }
    protected virtual void StartItalic()
    {
    }
    protected virtual void StartParagraph()
    {
    }
    protected virtual void StartShadow()
    {
    }
    protected virtual void StartStrikethrough()
    {
    }
    protected virtual void StartSubscript(int level)
    {
    }
    protected virtual void StartSuperscript(int level)
    {
    }
    protected virtual void SwitchFont(string name)
    {
    }
    protected virtual void EnableLigatures(bool value)
    {
    }
    #region Parsing
    // Parses and caches the font and color table. Must be called before reading document, when possible
    protected void ParseData(Group rootGroup)
    {
        _fontTable.Clear();
        _colorTable.Clear();
        _listTableLookup.Clear();
        _listOverrideTableLookup.Clear();
        // Only direct children of the root group are searched, and only the first match of each
        // table type is used.
        var fontGroup = rootGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.FontTable);
        var colorGroup = rootGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.ColorTable);
        var expandedColorGroup = rootGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.ExpandedColorTable);
        var listGroup = rootGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.ListTable);
        var listOverrideGroup = rootGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.ListOverrideTable);
        var styleSheetGroup = rootGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.StyleSheet);

        // The font table is the only required table; the color, expanded color, list and style
        // sheet groups may be missing.
        if (fontGroup == null)
            throw new InvalidOperationException("Failed to locate the font table");

        // The global code page sets the starting encoding for both font names and body text; a
        // font with its own code page or character set can replace it later inside a group.
        var globalCodePage = rootGroup.Tokens.FirstOrDefaultOf<CodePage>(c => c.IsGlobal);
        var encoding = globalCodePage != null ? globalCodePage.GetEncoding(): DefaultEncoding;

        // The Mac flag is passed down so that tab tokens are removed from list-text groups and a
        // "{0}" level format is not treated as a bullet.
        var macRTF = rootGroup.Tokens.FirstOrDefaultOf<MacRTF>(t => t.TokenType == TokenType.MacRTF) != null;

        // The font table must be parsed before the SwitchFont call below, which reads font 0 from
        // it.
        ParseFontTable(fontGroup, encoding);

        if (colorGroup != null)
            ParseColorTable(colorGroup);

        // We reset the indexing since the expanded color table adds to it
        _colorTable.ResetLoadIndex();

        // Expanded colors load from index 0 again, so an entry here lines up with the standard
        // entry of the same index.
        if (expandedColorGroup != null)
            ParseExpandedColorTable(expandedColorGroup);

        // Lists are only parsed when both tables exist, because body text reaches a list only
        // through the override mapping.
        if (listGroup != null && listOverrideGroup != null)
            ParseListTable(listGroup, listOverrideGroup, macRTF);

        // Sets the starting font to font 0 before any body token runs, so text that comes before
        // any font token still has a font.
        SwitchFont(_fontTable.GetFontData(0).Name);

        // RTF Sample Documents claim that parsing the root group is sufficient
        ParseGroup(rootGroup, encoding, new[] { fontGroup, colorGroup, expandedColorGroup, listGroup, listOverrideGroup, styleSheetGroup }, macRTF);
    }

    // Parses a group of tokens
    private void ParseGroup(Group rootGroup, Encoding encoding, IEnumerable<Group>? ignoredGroups, bool macRTF, int placeholderCount = 1)
    {
        // Used to allow the tokens to perform bookkeeping aside from processing their specific type of data
        bool shouldSkip = false;

        // Tracks whether this call has started a paragraph. The first break only starts one, and
        // each later break ends the previous paragraph before starting the next. For example,
        // break, "a", break, "b" gives Start, "a", End, Start, "b", and the final End after the
        // loop.
        bool newParagraphStarted = false;

        // Characters encoded as hex, such as Unicode characters, must be cached
        var encodedCharacters = new List<byte>();

        // Decodes every buffered byte in one call, so a multibyte character spread over several
        // hex tokens decodes as a whole. It uses the encoding that is current when the run ends.
        void parseEncodedCharacters()
        {
            if (!encodedCharacters.Any())
                return;

            InsertPlainText(encoding.GetString(encodedCharacters.ToArray()));
            encodedCharacters.Clear();
        }

        // The number of hex tokens that follow a Unicode character as its fallback bytes; they are
        // dropped rather than buffered.
        int hexCharactersToSkip = 0;

        // An index loop is used so a case can look ahead at the next token and set shouldSkip to
        // consume it.
        for (var i = 0; i < rootGroup.Tokens.Count; i++)
        {
            // Drops the token that the previous step already consumed through lookahead.
            if (shouldSkip)
            {
                shouldSkip = false;
                continue;
            }

            // Null on the last token; a case that needs a partner token then does nothing.
            IToken? nextToken = i < rootGroup.Tokens.Count - 1 ? rootGroup.Tokens[i + 1] : null;
            IToken token = rootGroup.Tokens[i];

            // Any non-hex token ends a hex run. The run is flushed as text and any pending
            // fallback skip is cancelled.
            if (token.TokenType != TokenType.HexCharacter)
            {
                // This is always the last hex character
                parseEncodedCharacters();
                hexCharactersToSkip = 0;
            }
            else if (hexCharactersToSkip > 0)
            {
                // Example: with placeholderCount 2, a Unicode character followed by two hex tokens
                // sets the skip to 2, and both hex tokens are dropped here.
                hexCharactersToSkip--;
                continue;
            }

            switch (token.TokenType)
            {
                case TokenType.Group:
                    var group = (Group)token;

                    // This removes tab tokens from the group's own token list, so the tree itself
                    // is changed before the group is read.
                    if (macRTF && group.GroupType is TokenType.TabCharacter or TokenType.ListText)
                        group.Tokens.RemoveAll(x => x is TabCharacter);

                    // List-text groups only supply bullet color and size, and are never walked as
                    // content.
                    if (group.GroupType == TokenType.ListText)
                        ParseListText(group);
                    else if (ignoredGroups?.Contains(group) != true)
                    {
                        // Nested calls get null for ignoredGroups, so no filtering happens below
                        // the root and a nested group never closes a paragraph it did not start.
                        // placeholderCount and encoding are passed by value, so changes made
                        // inside the group do not carry back out.
                        PushSettings();
                        ParseGroup(group, encoding, null, macRTF, placeholderCount);
                        PopSettings();
                    }
                    break;
                case TokenType.AdditionalLineSpacing:
                    ChangeAdditionalLineSpacing(((AdditionalLineSpacing)token).Spacing);
                    break;
                case TokenType.PlainText:
                    InsertPlainText(((PlainText)token).Text);
                    break;
                case TokenType.TabCharacter:
                    InsertTab();
                    break;
                case TokenType.GroupDelimiter:
                    InsertPlainText(";");
                    break;
                case TokenType.LeftQuote:
                    InsertPlainText("\u2018");
                    break;
                case TokenType.RightQuote:
                    InsertPlainText("\u2019");
                    break;
                case TokenType.Alignment:
                    ChangeAlignment(((Alignment)token).ParagraphAlignment);
                    break;
                case TokenType.Bold:
                    if (((Bold)token).IsActive)
                        StartBold();
                    else
                        EndBold();
                    break;
                case TokenType.ClearScript:
                    EndScript();
                    break;
                case TokenType.CharacterSpacing:
                    ChangeCharacterSpacing(((CharacterSpacing)token).Spacing);
                    break;
                case TokenType.FillColor:
                    // This should actually fill the paragraph, but since we want to keep the paragraph settings separated from run-levels, we ignore this
                    SetFillColor(_colorTable.GetColor(((FillColor)token).ColorIndex));
                    break;
                case TokenType.FirstLineIndent:
                    SetFirstLineIndent(((FirstLineIndent)token).Indentation);
                    break;
                case TokenType.FontIndex:
                    // From here on the encoding applies to the rest of this group and to the
                    // groups nested after it. A code page on the font takes precedence over its
                    // character set, and a font with neither keeps the current encoding.
                    var fontData = _fontTable.GetFontData(((Tokens.Font)token).FontIndex);
                    SwitchFont(fontData.Name);
                    if (fontData.CodePage != null)
                    {
                        encoding = Encoding.GetEncoding(fontData.CodePage.Value);
                    }
                    else if (fontData.CharacterSet != null)
                    {
                        encoding = fontData.CharacterSet.Value.GetEncoding();
                    }
                    break;
                case TokenType.FontSize:
                    ChangeFontSize(((FontSize)token).CharacterSize);
                    break;
                case TokenType.FontSizeMilli:
                    ChangeFontSize(((FontSizeMilli)token).CharacterSize);
                    break;
                case TokenType.HexCharacter:
                    // Hex bytes are only buffered here; they become text when the run ends or the
                    // group ends.
                    encodedCharacters.Add(((HexCharacter)token).EncodedCharacter);
                    break;
                case TokenType.Italic:
                    if (((Italic)token).IsActive)
                        StartItalic();
                    else
                        EndItalic();
                    break;
                case TokenType.LeftIndent:
                    SetLeftIndent(((LeftIndent)token).Indentation);
                    break;
                case TokenType.LevelIndex:
                    ChangeLevel(((LevelIndex)token).Index);
                    break;
                case TokenType.LineSpacing:
                    {
                        // A line spacing token may be followed by a mode token. Without one, the
                        // value is treated as Absolute mode.
                        var spacingValue = ((LineSpacing)token).Spacing;
                        var spacingMode = Tokens.LineSpacingMode.SpacingMode.Absolute;

                        if (nextToken != null && nextToken.TokenType == TokenType.LineSpacingMode)
                        {
                            spacingMode = ((Tokens.LineSpacingMode)nextToken).Mode;
                            // The mode token has been used here, so the next loop pass skips it.
                            shouldSkip = true;
                        }

                        switch (spacingMode)
                        {
                            case Tokens.LineSpacingMode.SpacingMode.Absolute:
                                // The sign selects the mode and the magnitude is passed on. For
                                // example, -14 gives Absolute 14 and 14 gives Relative 14.
                                ChangeLineSpacing(
                                    spacingValue < 0 ? LineSpacingMode.Absolute : LineSpacingMode.Relative,
                                    Math.Abs(spacingValue));
                                break;
                            case Tokens.LineSpacingMode.SpacingMode.Multiple:
                                // We assume 12pt line spacing as the standard and convert accordingly 
                                ChangeLineSpacing(LineSpacingMode.Multiple, spacingValue / 12);
                                break;
                        }
                    }
                    break;
                case TokenType.ListIndex:
                    {
                        var index = ((ListIndex)token).Index;

                        // Index 0, or an index with no override entry, clears the list instead of
                        // switching it.
                        if (index > 0 && _listOverrideTableLookup.TryGetValue(index, out var overrideListIndex))
                            ChangeList(overrideListIndex);
                        else
                            ResetList();
                    }
                    break;
                case TokenType.PaperWidth:
                    ChangePaperWidth(((PaperWidth)token).Width);
                    break;
                case TokenType.Margin:
                    var margin = (Margin)token;

                    switch (margin.Edge)
                    {
                        case Margin.MarginEdge.Left:
                            ChangeLeftMargin(margin.Value);
                            break;
                        case Margin.MarginEdge.Right:
                            ChangeRightMargin(margin.Value);
                            break;
                        case Margin.MarginEdge.Top:
                            ChangeTopMargin(margin.Value);
                            break;
                        case Margin.MarginEdge.Bottom:
                            ChangeBottomMargin(margin.Value);
                            break;
                    }

                    break;
                case TokenType.ParagraphBreak:
                    // No paragraph is ended on the first break of this group, because none was
                    // started yet.
                    if (newParagraphStarted)
                        EndParagraph();

                    StartParagraph();
                    newParagraphStarted = true;
                    break;
                case TokenType.ParagraphReset:
                    ResetParagraphSettings();
                    break;
                case TokenType.ParagraphSpacing:
                    var spacing = (ParagraphSpacing)token;
                    ChangeParagraphSpacing(spacing.IsBefore, spacing.Spacing);
                    break;
                case TokenType.RightIndent:
                    SetRightIndent(((RightIndent)token).Indentation);
                    break;
                case TokenType.RunReset:
                    ResetRunSettings();
                    break;
                case TokenType.Shadow:
                    if (((Tokens.Shadow)token).IsActive)
                        StartShadow();
                    else
                        EndShadow();
                    break;
                case TokenType.ShadowColor:
                    ChangeShadowColor(_colorTable.GetColor(((ShadowColor)token).ColorIndex));
                    break;
                case TokenType.ShadowOpacity:
                    ChangeShadowOpacity(((ShadowOpacity)token).Opacity);
                    break;
                case TokenType.ShadowPosX:
                    // X and Y may come in either order; the pair is read from whichever token
                    // comes first and the partner is skipped.
                    if (nextToken?.TokenType == TokenType.ShadowPosY)
                    {
                        shouldSkip = true;
                        ChangeShadowPosition(((ShadowPosX)token).X, ((ShadowPosY)nextToken).Y);
                    }
                    break;
                case TokenType.ShadowPosY:
                    if (nextToken?.TokenType == TokenType.ShadowPosX)
                    {
                        shouldSkip = true;
                        ChangeShadowPosition(((ShadowPosX)nextToken).X, ((ShadowPosY)token).Y);
                    }
                    break;
                case TokenType.ShadowRadius:
                    ChangeShadowBlurRadius(((ShadowRadius)token).Radius);
                    break;
                case TokenType.Strikethrough:
                    if (((Strikethrough)token).IsActive)
                        StartStrikethrough();
                    else
                        EndStrikethrough();
                    break;
                case TokenType.StrikethroughColor:
                    SetStrikethroughColor(_colorTable.GetColor(((StrikethroughColor)token).ColorIndex));
                    break;
                case TokenType.StrokeColor:
                    SetStrokeColor(_colorTable.GetColor(((StrokeColor)token).ColorIndex));
                    break;
                case TokenType.StrokeThickness:
                    // A negative thickness is passed on as its positive magnitude.
                    SetStrokeThickness(MathHelper.Abs(((StrokeThickness)token).Thickness));
                    break;
                case TokenType.Subscript:
                    StartSubscript(((Subscript)token).Level);
                    break;
                case TokenType.Superscript:
                    StartSuperscript(((Superscript)token).Level);
                    break;
                case TokenType.TabStop:
                    // A bare tab stop token with no alignment token before it is a left tab.
                    AddTabStop(((Tokens.TabStop)token).Position, TabStopType.Left);
                    break;
                case TokenType.TabStopCenter:
                case TokenType.TabStopRight:
                case TokenType.TabStopDecimal:
                    // An alignment token only has effect when the next token is the tab stop
                    // holding its position. Otherwise the alignment is dropped, and that later
                    // stop, if any, becomes a left tab.
                    var tabStop = nextToken as Tokens.TabStop;

                    if (tabStop == null)
                        break;

                    var position = tabStop.Position;
                    var type = token.TokenType switch
                    {
                        TokenType.TabStopCenter => TabStopType.Center,
                        TokenType.TabStopRight => TabStopType.Right,
                        TokenType.TabStopDecimal => TabStopType.Decimal,
                        _ => TabStopType.Left,
                    };

                    AddTabStop(position, type);
                    // The position token has been consumed here, so it is not added a second time
                    // as a left tab.
                    shouldSkip = true;
                    break;
                case TokenType.Underline:
                    ChangeUnderline(((Underline)token).UnderlineType);
                    break;
                case TokenType.UnderlineColor:
                    {
                        var index = ((UnderlineColor)token).ColorIndex;
                        var color = _colorTable.GetColor(index);

                        // Index 0, or an entry equal to the token type's default color, ends the
                        // underline color instead of starting one. The highlight and background
                        // cases below follow the same rule.
                        if (index > 0 && color != UnderlineColor.DefaultColor)
                            StartUnderlineColor(color);
                        else
                            EndUnderlineColor();
                    }
                    break;
                case TokenType.HighlightColor:
                    {
                        var index = ((HighlightColor)token).ColorIndex;
                        var color = _colorTable.GetColor(index);

                        if (index > 0 && color != HighlightColor.DefaultColor)
                            StartHighlightColor(color);
                        else
                            EndHighlightColor();
                    }
                    break;
                case TokenType.BackgroundColor:
                    {
                        var index = ((BackgroundColor)token).ColorIndex;
                        var color = _colorTable.GetColor(index);

                        if (index > 0 && color != BackgroundColor.DefaultColor)
                            StartBackgroundColor(color);
                        else
                            EndBackgroundColor();
                    }
                    break;
                case TokenType.UnicodeCharacter:
                    // The character is inserted first, then placeholderCount fallback characters
                    // are removed from what follows. For example, with a count of 1 and a next
                    // text of "?rest", only "rest" is inserted and the text token is skipped.
                    InsertPlainText(((UnicodeCharacter)token).Character.ToString());

                    if (placeholderCount > 0)
                    {
                        if (nextToken?.TokenType == TokenType.PlainText)
                        {
                            var fallbackText = ((PlainText)nextToken).Text;
                            // When the fallback text is no longer than the count, the substring is
                            // empty and nothing more is inserted.
                            var text = fallbackText.Substring(Math.Min(placeholderCount, fallbackText.Length));

                            if (!string.IsNullOrEmpty(text))
                                InsertPlainText(text);

                            shouldSkip = true;
                        }
                        else if (nextToken?.TokenType == TokenType.HexCharacter)
                        {
                            // Fallback given as hex bytes is dropped through the hex skip counter
                            // instead of being decoded.
                            hexCharactersToSkip = placeholderCount;
                        }
                    }

                    break;
                case TokenType.UnicodeCharacterPlaceholder:
                    // The count applies to later Unicode characters in this group and in groups
                    // nested after it.
                    placeholderCount = ((UnicodeCharacterPlaceholder)token).CharacterCount;
                    break;
                case TokenType.EmDash:
                    InsertPlainText("\u2014");
                    break;
                case TokenType.NonBreakingSpace:
                    InsertPlainText(" ");
                    break;
                case TokenType.Ligatures:
                    EnableLigatures(((Ligatures)token).IsActive);
                    break;
            }
        }

        // Flushes a hex run that lasts until the group ends, since no non-hex token came after it
        // to trigger the flush.
        parseEncodedCharacters();
        // Closes the last paragraph started within this group; the root group (the only one given
        // ignored groups) closes the last paragraph even when no \par started it.
        if (newParagraphStarted || ignoredGroups != null)
            EndParagraph();
    }

    // Parses the font table group to store a cache that is used when inserting text
    private void ParseFontTable(Group fontGroup, Encoding encoding, int placeholderCount = 1)
    {
        // Nested groups are replaced in place by their tokens, so everything in a font entry is
        // scanned as one flat clause. This changes the font table group itself.
        FlattenGroup(fontGroup);

        // Split clauses at group delimiters
        var fontClauses = fontGroup.Tokens.Skip(1).Split(t => t.TokenType == TokenType.GroupDelimiter, splitBefore: true);

        foreach (var clause in fontClauses)
        {
            // Per-clause values; a clause that keeps the -1 index or an empty name is not loaded.
            int fontIndex = -1;
            int? characterSet = null;
            int? codePage = null;
            string family = string.Empty;
            bool shouldSkip = false;

            // Characters encoded as hex, such as Unicode characters, must be cached
            var encodedCharacters = new List<byte>();

            // Hex bytes in a font name are decoded with the encoding passed in, which is the
            // global one, not the font's own code page.
            void parseEncodedCharacters()
            {
                if (encodedCharacters.Empty())
                    return;

                family += encoding.GetString(encodedCharacters.ToArray());
                encodedCharacters.Clear();
            }

            foreach (var token in clause)
            {
                if (shouldSkip)
                {
                    shouldSkip = false;
                    continue;
                }

                IToken? nextToken = clause.GetNext(token);

                if (token.TokenType != TokenType.HexCharacter)
                {
                    // This is always the last hex character
                    parseEncodedCharacters();
                }

                switch (token.TokenType)
                {
                    case TokenType.FontIndex:
                        fontIndex = ((Tokens.Font)token).FontIndex;
                        break;
                    case TokenType.FontCharacterSet:
                        characterSet = ((FontCharacterSet)token).CharacterSet;
                        break;
                    case TokenType.CodePage:
                        codePage = ((CodePage)token).Page;
                        break;
                    case TokenType.PlainText:
                        // Name pieces are trimmed one by one and joined, so spaces around each
                        // text piece are lost.
                        family += ((PlainText)token).Text.Trim();
                        break;
                    case TokenType.HexCharacter:
                        encodedCharacters.Add(((HexCharacter)token).EncodedCharacter);
                        break;
                    case TokenType.UnicodeCharacter:
                        family += ((UnicodeCharacter)token).Character;

                        if (placeholderCount > 0)
                        {
                            if (nextToken is PlainText nextPlainText)
                                family += nextPlainText.Text.Substring(Math.Min(placeholderCount, nextPlainText.Text.Length));
                        }

                        break;
                    case TokenType.UnicodeCharacterPlaceholder:
                        placeholderCount = ((UnicodeCharacterPlaceholder)token).CharacterCount;
                        break;
                }
            }

            parseEncodedCharacters();

            // Filters out clauses without an index or name, such as an empty trailing clause after
            // the last delimiter.
            if (fontIndex >= 0 && !string.IsNullOrEmpty(family))
                _fontTable.LoadFont(characterSet, codePage, family, fontIndex);
        }
    }

    // Parses the color table group to store a cache that is used when setting colors
    private void ParseColorTable(Group colorGroup)
    {
        // The group's first token is skipped and the rest is split into one clause per color
        // entry.
        var colorClauses = colorGroup.Tokens.Skip(1).Split(t => t.TokenType == TokenType.GroupDelimiter, splitBefore: true);

        foreach (var clause in colorClauses)
        {
            // A component missing from a clause keeps the default color's value. An empty clause
            // therefore loads the default color, which keeps each later color at its own index.
            byte r = ColorTable.DefaultColor.R;
            byte g = ColorTable.DefaultColor.G;
            byte b = ColorTable.DefaultColor.B;

            foreach (var component in clause.OfType<ColorComponent>())
            {
                switch (component.Component)
                {
                    case ColorComponent.ComponentType.Red:
                        r = component.Value;
                        break;
                    case ColorComponent.ComponentType.Green:
                        g = component.Value;
                        break;
                    case ColorComponent.ComponentType.Blue:
                        b = component.Value;
                        break;
                }
            }

            // Standard colors always take the default color's alpha.
            _colorTable.LoadRGBAColor(r, g, b, ColorTable.DefaultColor.A);
        }
    }

    // Parses the expanded color table group to store a cache that is used when setting colors
    private void ParseExpandedColorTable(Group expandedColorGroup)
    {
        // The group's first two tokens are skipped before the rest is split into clauses.
        var expandedColorClauses = expandedColorGroup.Tokens.Skip(2).Split(t => t.TokenType == TokenType.GroupDelimiter, splitBefore: true);

        // The presumption is that the expanded color table only contains expanded colors. We don't need to check for the others because MS Word only produces files with standard and expanded color tables
        foreach (var clause in expandedColorClauses)
        {
            // There may have been standard colors which were already handled by the standard color table i.e. an expanded color table of the form {\csgenericrgb0 } normally follows a standard color table of form {\colortbl ;...}
            if (!clause.Any())
            {
                // An empty clause still loads an entry, so expanded indices stay lined up with the
                // standard table that was loaded before.
                _colorTable.LoadDefaultColor();
                continue;
            }

            // Normalized components in the range 0-1 are expected
            var components = clause.OfType<ExpandedColorComponent>().Select(c => c.Value).ToArray();

            // Missing components read as 0 for color channels and 1 for alpha. For example, a
            // grayscale clause with only 0.5 gives gray 0.5 with alpha 1.
            double getNormalizedValue(int index, bool isAlpha = false)
            {
                if (index >= components.Length)
                    return isAlpha ? 1 : 0;

                return components[index];
            }

            // The first token of a clause names the color space, and the component values follow
            // it.
            switch (clause[0].TokenType)
            {
                case TokenType.ColorSpaceGrayscale:
                    _colorTable.LoadGrayscaleColor(
                        getNormalizedValue(0),
                        getNormalizedValue(1, true));
                    break;
                case TokenType.ColorSpaceCMYK:
                    _colorTable.LoadCMYKAColor(
                        getNormalizedValue(0),
                        getNormalizedValue(1),
                        getNormalizedValue(2),
                        getNormalizedValue(3),
                        getNormalizedValue(4, true));
                    break;
                case TokenType.ColorSpaceSRGB:
                case TokenType.ColorSpaceGenericRGB:
                case TokenType.ColorSpaceP3:
                    _colorTable.LoadNormalizedRGBAColor(
                        getNormalizedValue(0),
                        getNormalizedValue(1),
                        getNormalizedValue(2),
                        getNormalizedValue(3, true));
                    break;
                default:
                    _colorTable.LoadDefaultColor();

                    // The expanded color table is unfinished. Not bothering with this corner case for now. So we use the default color to fill in
                    break;
            }
        }
    }

    /// <summary>
    /// Replaces each nested group, at any depth, with its tokens in their place; for example {a {b
    /// {c}}} becomes a b c. Inner groups are flattened first, so the tokens inserted contain no
    /// groups. The loop runs over a snapshot because the list changes while it runs.
    /// </summary>
    private void FlattenGroup(Group rootGroup)
    {
        foreach (var group in rootGroup.Tokens.ToArray().OfType<Group>())
        {
            FlattenGroup(group);

            var index = rootGroup.Tokens.IndexOf(group);
            rootGroup.Tokens.RemoveAt(index);
            rootGroup.Tokens.InsertRange(index, group.Tokens);
        }
    }

    /// <summary>
    /// Lists are parsed before overrides so the ID lookup is filled when the overrides are
    /// resolved. An override whose list ID is unknown is dropped, and a repeated override index
    /// makes Dictionary.Add throw.
    /// </summary>
    private void ParseListTable(Group listGroup, Group listOverrideGroup, bool macRTF)
    {
        // Parse the main list group
        foreach (var group in listGroup.Tokens.OfType<Group>().Where(g => g.GroupType == TokenType.List))
            ParseListGroup(group, macRTF);

        // Parse the list override group
        foreach (var group in listOverrideGroup.Tokens.OfType<Group>().Where(g => g.GroupType == TokenType.ListOverride))
        {
            var listID = group.Tokens.FirstOrDefaultOf<ListID>();
            var listIndex = group.Tokens.FirstOrDefaultOf<ListIndex>();

            if (listID != null && listIndex != null && _listTableLookup.TryGetValue(listID.ID, out var mappedListIndex))
                _listOverrideTableLookup.Add(listIndex.Index, mappedListIndex);
        }
    }

    private void ParseListGroup(Group listGroup, bool macRTF)
    {
        // I haven't seen them end up as separate tables
        if (!listGroup.Tokens.AnyOf<ListHybrid>())
            return;

        // Creates the list before its levels, so every AddLevel call gets a valid list index.
        int listIndex = AddList();

        if (listIndex < 0)
            return;

        // Parse the list-level group
        foreach (var group in listGroup.Tokens.OfType<Group>().Where(g => g.GroupType == TokenType.ListLevel))
            ParseLevelGroup(group, listIndex, macRTF);

        var id = listGroup.Tokens.FirstOrDefaultOf<ListID>();

        // Registering the same list ID twice makes Dictionary.Add throw.
        if (id != null)
            _listTableLookup.Add(id.ID, listIndex);
    }

    private void ParseLevelGroup(Group levelGroup, int listIndex, bool macRTF)
    {
        // Defaults used when a level has no follow, number type, start or format tokens.
        var follow = FollowType.Tab;
        var numbering = NumberingScheme.Arabic;
        string format = string.Empty;
        bool isBullet = false;
        int startNumber = 1;

        var followToken = levelGroup.Tokens.FirstOrDefaultOf<LevelFollow>();
        var numberTypeToken = levelGroup.Tokens.FirstOrDefaultOf<LevelNumberType>();
        var startNumberToken = levelGroup.Tokens.FirstOrDefaultOf<LevelStartAt>();
        var numberFormat = levelGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.LevelNumbers);
        var levelText = levelGroup.Tokens.FirstOrDefaultOf<Group>(g => g.GroupType == TokenType.LevelText);

        if (followToken != null)
            follow = followToken.Follow;

        if (numberTypeToken != null)
            numbering = ParseNumberingType(numberTypeToken.Numbering, out isBullet);

        if (startNumberToken != null)
            startNumber = startNumberToken.StartingNumber;

        if (numberFormat != null && levelText != null)
        {
            var numericalPlaceholders = new List<int>();

            // The hex bytes of the numbers group are 1-based offsets into the level text;
            // subtracting 1 makes them 0-based.
            numericalPlaceholders.AddRange(numberFormat.Tokens.OfType<HexCharacter>().Select(h => h.EncodedCharacter - 1));

            // The first hex token of the level text holds the text length, and only the tokens
            // after it form the text.
            var levelNumberPlaceholder = levelText.Tokens.FirstOf<HexCharacter>();
            var text = string.Empty;

            foreach (var token in levelText.Tokens.Skip(levelText.Tokens.IndexOf(levelNumberPlaceholder) + 1))
            {
                switch (token.TokenType)
                {
                    case TokenType.PlainText:
                        text += ((PlainText)token).Text;
                        break;
                    case TokenType.HexCharacter:
                        // A hex token adds the decimal digits of its byte value, so a byte of 0
                        // adds "0".
                        text += ((HexCharacter)token).EncodedCharacter;
                        break;
                    case TokenType.UnicodeCharacter:
                        text += ((UnicodeCharacter)token).Character;
                        break;
                }
            }

            // Cuts the text to the length given by the leading hex byte.
            text = text.Substring(0, Math.Min(text.Length, levelNumberPlaceholder.EncodedCharacter));

            // Each placeholder wraps one character in braces. Working from the highest offset down
            // keeps earlier offsets valid. Example: text "0." with offset 0 becomes "{0}.".
            foreach (var index in numericalPlaceholders.OrderByDescending(p => p))
                text = text.Insert(index + 1, "}").Insert(index, "{");

            format = text;
        }

        // MS Word refuses to let you create bullets without Symbol font, so this is my workaround
        if (macRTF && format == "{0}")
            isBullet = false;

        // Passes the level on with its defaults or parsed values; format stays empty when the
        // numbers or text group is missing.
        AddLevel(listIndex, follow, numbering, format, isBullet, startNumber);
    }

    private void ParseListText(Group group)
    {
        // Only the first fill color and font size tokens of the list-text group are read.
        var fillColorToken = group.Tokens.FirstOrDefaultOf<FillColor>();
        var fontSizeMilliToken = group.Tokens.FirstOrDefaultOf<FontSizeMilli>();
        var fontSizeToken = group.Tokens.FirstOrDefaultOf<FontSize>();

        if (fillColorToken != null)
            SetBulletColor(_colorTable.GetColor(fillColorToken.ColorIndex));

        // The size in thousandths takes precedence over the plain font size when both are present.
        if (fontSizeMilliToken != null)
            SetBulletSize(fontSizeMilliToken.CharacterSize);
        else if (fontSizeToken != null)
            SetBulletSize(fontSizeToken.CharacterSize);
    }

    /// <summary>
    /// Maps the level number type to a numbering scheme. Bullet returns Arabic and sets isBullet to
    /// true, and any type not listed also falls back to Arabic.
    /// </summary>
    private NumberingScheme ParseNumberingType(LevelNumberType.NumberType numberType, out bool isBullet)
    {
        isBullet = false;

        switch (numberType)
        {
            case LevelNumberType.NumberType.Arabic:
                return NumberingScheme.Arabic;
            case LevelNumberType.NumberType.ArabicWithLeadingZero:
                return NumberingScheme.ArabicWithLeadingZero;
            case LevelNumberType.NumberType.OrdinalNumber:
                return NumberingScheme.OrdinalNumber;
            case LevelNumberType.NumberType.UppercaseRomanNumeral:
                return NumberingScheme.UppercaseRomanNumeral;
            case LevelNumberType.NumberType.LowercaseRomanNumeral:
                return NumberingScheme.LowercaseRomanNumeral;
            case LevelNumberType.NumberType.UppercaseLetter:
                return NumberingScheme.UppercaseLetter;
            case LevelNumberType.NumberType.LowercaseLetter:
                return NumberingScheme.LowercaseLetter;
            case LevelNumberType.NumberType.LowercaseRussianAlphabet:
                return NumberingScheme.LowercaseRussianAlphabet;
            case LevelNumberType.NumberType.UppercaseRussianAlphabet:
                return NumberingScheme.UppercaseRussianAlphabet;
            case LevelNumberType.NumberType.LowercaseGreekNumerals:
                return NumberingScheme.LowercaseGreekNumerals;
            case LevelNumberType.NumberType.UppercaseGreekNumerals:
                return NumberingScheme.UppercaseGreekNumerals;
            case LevelNumberType.NumberType.Bullet:
                isBullet = true;
                return NumberingScheme.Arabic;
            default:
                return NumberingScheme.Arabic;
        }
    }
    #endregion
}
