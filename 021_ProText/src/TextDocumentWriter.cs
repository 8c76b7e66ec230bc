/*
 * Turns a TextDocument into the string returned by the inherited DocumentWriter's CompleteWrite.
 * WriteDocument calls PrepareWrite, registers every list and its levels, and writes the paper
 * width and margins. It then goes through each paragraph: tab stops, list membership, indents and
 * spacing, then each run. For a run, only attributes that differ from the previous run in the same
 * paragraph are written, and then its text or tabs. WriteRunText chooses between an explicit glyph
 * index and plain text for a text run.
 */
using System.Windows;
using Pro.Common.Collections;
using Pro.Text.RTF;
using Pro.Text.Runs;

namespace Pro.Text;

public class TextDocumentWriter : DocumentWriter
{
    /// <summary>
    /// Upper bound for a character that may keep an explicit glyph index; a single character above
    /// 0x7F falls back to plain text.
    /// </summary>
    const char MaxAsciiCharacter = '\x007F';

    /// <summary>
    /// The calls are bracketed by PrepareWrite and CompleteWrite; everything written in between
    /// goes into the string CompleteWrite returns.
    /// </summary>
    public string WriteDocument(TextDocument document)
    {
        PrepareWrite();

        // Lists must be registered with the writer prior to setting margins, columns, or other list dependent objects
        for (int i = 0; i < document.ListSettingsCollection.Count; i++)
        {
            // The list is registered under its position in ListSettingsCollection, which is the
            // same number ChangeList later receives from a paragraph's ListIndex.
            AddList(i);

            var listSettings = document.ListSettingsCollection[i];

            for (int j = 0; j < listSettings.Levels.Count; j++)
            {
                var levelSettings = listSettings.Levels[j];

                // Levels are added in collection order for list i; the level's position j is not
                // passed.
                AddLevel(i, levelSettings.Follow, levelSettings.NumberingScheme, levelSettings.NumberingFormat, levelSettings.IsBullet, levelSettings.StartNumber);
            }
        }

        // Page geometry is written once, before any paragraph.
        SetPaperWidth(document.Settings.LayoutWidth);
        SetLeftMargin(document.Settings.Margins.Left);
        SetRightMargin(document.Settings.Margins.Right);
        SetTopMargin(document.Settings.Margins.Top);
        SetBottomMargin(document.Settings.Margins.Bottom);

        // Unlike lastSettings, this value carries across paragraphs.
        // The first run of each paragraph writes the value again after the paragraph reset.
        uint lastStylisticAlternates = 0;
        foreach (var paragraph in document)
        {
            StartParagraph();
            // The reset comes right after StartParagraph, so tab stops, list and indent values
            // from the previous paragraph are not carried over.
            ResetParagraphSettings();

            ParagraphSettings paragraphSettings = paragraph.Settings;
            // This initial value is never compared, because firstSettings forces every run
            // attribute of the first run to be written.
            RunSettings lastSettings = Constants.DefaultRunSettings;
            bool firstSettings = true;

            paragraphSettings.TabStops.ForEach(s => AddTabStop(s.Position, s.Type));

            if (paragraphSettings.IsPartOfList)
            {
                // When ListIndex is past the end of ListSettingsCollection, a new LevelSettings
                // holding only the level index is used instead of reading the collection.
                ChangeList(paragraphSettings.ListIndex);
                ChangeLevel(paragraphSettings.LevelIndex);

                // Do NOT use GetOrCreateLevelSettings here - it must be read-only!
                LevelSettings levelSettings = paragraphSettings.ListIndex >= document.ListSettingsCollection.Count ? 
                    new LevelSettings
                    {
                        LevelIndex = paragraphSettings.LevelIndex
                    } :
                    document.ListSettingsCollection[paragraphSettings.ListIndex].Levels.GetLevelSettings(paragraphSettings.LevelIndex);

                // A list paragraph needs at least one run, because its first run supplies the
                // bullet colour when BulletColor is null and the base size: BulletScalar 0.8 with
                // CharacterSize 12 gives 9.6. The flat text gets the paragraph's index within the
                // document.
                SetListTextSettings(paragraphSettings.BulletColor ?? paragraph[0].Settings.Fill.PrimaryColor, paragraphSettings.BulletScalar * paragraph[0].Settings.CharacterSize, levelSettings.GetFlatText(document.IndexOf(paragraph)));
            }

            SetLeftIndent(paragraphSettings.LeftIndent);
            SetFirstLineIndent(paragraphSettings.FirstLineIndent);
            SetRightIndent(paragraphSettings.RightIndent);
            ChangeAlignment(paragraphSettings.Alignment);
            // true selects spacing before the paragraph, false spacing after it.
            ChangeParagraphSpacing(true, paragraphSettings.BeforeParagraph);
            ChangeParagraphSpacing(false, paragraphSettings.AfterParagraph);
            ChangeLineSpacing(paragraphSettings.SpacingMode, paragraphSettings.LineSpacing);
            ChangeAdditionalLineSpacing(paragraphSettings.AdditionalLineSpacing);

            foreach (var tr in paragraph)
            {
                RunSettings settings = tr.Settings;

                // The font name is chosen in this order: PS name, full name, then family and face
                // joined by a space, e.g. "Arial" and "Bold" give "Arial Bold".
                if (firstSettings || settings.Font != lastSettings.Font)
                {
                    if (!string.IsNullOrWhiteSpace(settings.Font.PSName))
                        SwitchFont(settings.Font.PSName);
                    else if (!string.IsNullOrWhiteSpace(settings.Font.FullName))
                        SwitchFont(settings.Font.FullName);
                    else
                        SwitchFont(settings.Font.SystemFamilyName + " " + settings.Font.SystemFaceName);
                }

                // Bold is tracked apart from the font switch, so moving between two fonts with the
                // same IsCoreBold result writes no bold change.
                if (firstSettings || settings.Font.IsCoreBold() != lastSettings.Font.IsCoreBold())
                {
                    if (settings.Font.IsCoreBold())
                        StartBold();
                    else
                        EndBold();
                }

                if (firstSettings || settings.Font.IsItalic != lastSettings.Font.IsItalic)
                {
                    if (settings.Font.IsItalic)
                        StartItalic();
                    else
                        EndItalic();
                }

                if (firstSettings || settings.Underline != lastSettings.Underline)
                {
                    if (settings.Underline)
                        StartUnderline();
                    else
                        EndUnderline();
                }

                if (firstSettings || settings.Strikethrough != lastSettings.Strikethrough)
                {
                    if (settings.Strikethrough)
                        StartStrikethrough();
                    else
                        EndStrikethrough();
                }

                if (firstSettings || settings.CharacterSize != lastSettings.CharacterSize)
                    ChangeFontSize(settings.CharacterSize);

                if (firstSettings || settings.CharacterSpacing != lastSettings.CharacterSpacing)
                    ChangeCharacterSpacing(settings.CharacterSpacing);

                if (firstSettings || settings.LigaturesEnabled != lastSettings.LigaturesEnabled)
                    SetLigaturesEnabled(settings.LigaturesEnabled);

                // After the first run, only a real change from the last
                // written value emits it.
                if (firstSettings || settings.StylisticAlternates != lastStylisticAlternates)
                {
                    // Only this line updates lastStylisticAlternates; lastSettings is not used for
                    // this comparison.
                    SetStylisticAlternates(settings.StylisticAlternates);
                    lastStylisticAlternates = settings.StylisticAlternates;
                }

                // Fills compare through TextFillBase equality, but only PrimaryColor is written.
                if (firstSettings || settings.Fill != lastSettings.Fill)
                    SetFillColor(settings.Fill.PrimaryColor);

                if (firstSettings || settings.StrokeThickness != lastSettings.StrokeThickness)
                    SetStrokeThickness(settings.StrokeThickness);

                if (firstSettings || settings.StrokeColor != lastSettings.StrokeColor)
                    SetStrokeColor(settings.StrokeColor);

                // The sign selects the script: 2 gives StartSuperscript(2), -2 gives
                // StartSubscript(2), and 0 ends it.
                if (firstSettings || settings.ScriptLevel != lastSettings.ScriptLevel)
                {
                    int scriptLevel = settings.ScriptLevel;

                    if (scriptLevel > 0)
                        StartSuperscript(scriptLevel);
                    else if (scriptLevel < 0)
                        StartSubscript(-scriptLevel);
                    else
                        EndScript();
                }

                // The nullable values compare by value; a change to null ends the underline
                // colour.
                if (!firstSettings && settings.UnderlineColor == lastSettings.UnderlineColor)
                    ; // No change
                else if (settings.UnderlineColor.HasValue)
                    StartUnderlineColor(settings.UnderlineColor.Value);
                else
                    EndUnderlineColor();

                if (!firstSettings && settings.HighlightColor == lastSettings.HighlightColor)
                    ; // No change
                else if (settings.HighlightColor.HasValue)
                {
                    // Write both highlight and background colors, since readers support one or the other
                    StartHighlightColor(settings.HighlightColor.Value);
                    StartBackgroundColor(settings.HighlightColor.Value);
                }
                else
                {
                    EndHighlightColor();
                    EndBackgroundColor();
                }

                // A run of any other type writes no content, but the attributes written above for
                // it still take effect.
                switch (tr.RunType)
                {
                    case RunType.Text:
                        WriteRunText(((TextRun)tr).Text, settings);
                        break;
                    case RunType.Tab:
                        InsertTabs(((TabRun)tr).TabCount);
                        break;
                    default:
                        break;
                }

                // Updated after every run, whatever its type, so the next run is compared with
                // this one.
                lastSettings = settings;
                firstSettings = false;
            }
        }

        return CompleteWrite();
    }

    /// <summary>
    /// Writes a text run, keeping an explicit glyph index only when it still applies to the text.
    /// </summary>
    void WriteRunText(string text, RunSettings runSettings)
    {
        if (runSettings.ExplicitGlyph is not { } glyphOverride)
        {
            InsertPlainText(text);

            return;
        }

        // The glyph index is kept only when its font is still the run's PS font and the text is
        // one ASCII character, e.g. "A" in the same font goes to InsertGlyphText.
        if (glyphOverride.FontName == runSettings.Font.PSName && 
            text.Length == 1 &&
            text[0] <= MaxAsciiCharacter)
        {
            InsertGlyphText(text, glyphOverride.GlyphIndex);

            return;
        }

        // Any other override logs a warning and loses the glyph, writing the text as plain
        // characters.
        Common.Logging.Log.Warning("Cannot preserve explicit glyph when its font or text has changed.");

        InsertPlainText(text);
    }
}
