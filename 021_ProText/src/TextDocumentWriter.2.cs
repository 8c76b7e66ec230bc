/*
 * Converts a TextDocument into the string produced by the DocumentWriter base. The list
 * definitions go first, then page size and margins, then each paragraph with its runs. Paragraph
 * settings are written in full for every paragraph. Character settings are written in full for the
 * first run of each paragraph, and after that only when they differ from the previous run in the
 * same paragraph. Calls must follow PrepareWrite, then the list, page and paragraph calls, then
 * CompleteWrite.
 */
using System.Windows;
using Pro.Common.Collections;
using Pro.Text.RTF;
using Pro.Text.Runs;

namespace Pro.Text;

public class TextDocumentWriter : DocumentWriter
{
    public string WriteDocument(TextDocument document)
    {
        // Runs before anything else is added, so the lists, margins and paragraphs below all go
        // into one fresh write.
        PrepareWrite();

        for (int i = 0; i < document.ListSettingsCollection.Count; i++)
        {
            // The list is added before its levels, so the AddLevel calls below can refer to it by
            // the same index i; levels are added in the order of the Levels collection.
            AddList(i);

            ListSettings listSettings = document.ListSettingsCollection[i];

            for (int j = 0; j < listSettings.Levels.Count; j++)
            {
                LevelSettings levelSettings = listSettings.Levels[j];

                AddLevel(i, levelSettings.Follow, levelSettings.NumberingScheme, levelSettings.NumberingFormat,
                    levelSettings.IsBullet, levelSettings.StartNumber);
            }
        }
        
        // Page width and margins are set once, after the list definitions and before the first
        // paragraph.
        SetPaperWidth(document.Settings.LayoutWidth);
        SetLeftMargin(document.Settings.Margins.Left);
        SetRightMargin(document.Settings.Margins.Right);
        SetTopMargin(document.Settings.Margins.Top);
        SetBottomMargin(document.Settings.Margins.Bottom);

        foreach (var paragraph in document)
        {
            // Each paragraph is started and its settings are reset, so the indents, alignment and
            // spacing below are written again for every paragraph rather than carried over.
            StartParagraph();
            ResetParagraphSettings();
            
            ParagraphSettings paragraphSettings = paragraph.Settings;
            // Because first is true for the opening run, every run property below is written for
            // that run regardless of this starting value, which re-establishes the full character
            // state at each paragraph.
            RunSettings previousRunSettings = Constants.DefaultRunSettings;
            bool first = true;

            paragraphSettings.TabStops.ForEach(s => AddTabStop(s.Position, s.Type));

            if (paragraphSettings.IsPartOfList)
            {
                ChangeList(paragraphSettings.ListIndex);
                ChangeLevel(paragraphSettings.LevelIndex);

                LevelSettings levelSettings;

                // A ListIndex past the end of the collection falls back to a fresh LevelSettings
                // that carries only the level index; with two lists, ListIndex 2 takes this
                // branch.
                if (paragraphSettings.ListIndex >=
                    document.ListSettingsCollection.Count)
                {
                    levelSettings = new LevelSettings();
                    levelSettings.LevelIndex = paragraphSettings.LevelIndex;
                }
                else
                {
                    levelSettings = document.ListSettingsCollection[paragraphSettings.ListIndex].Levels
                        .GetLevelSettings(paragraphSettings.LevelIndex);
                }

                // Both the fallback bullet color and the bullet size come from the paragraph's
                // first run, so a list paragraph needs at least one run; with BulletScalar 1.5 and
                // a 12 point first run the bullet is 18. The paragraph's position in the document
                // is passed to GetFlatText.
                SetListTextSettings(paragraphSettings.BulletColor ?? paragraph[0].Settings.Fill.PrimaryColor,
                    paragraphSettings.BulletScalar * paragraph[0].Settings.CharacterSize,
                    levelSettings.GetFlatText(document.IndexOf(paragraph)));
            }
            
            SetLeftIndent(paragraphSettings.LeftIndent);
            SetFirstLineIndent(paragraphSettings.FirstLineIndent);
            SetRightIndent(paragraphSettings.RightIndent);

            ChangeAlignment(paragraphSettings.Alignment);
            ChangeParagraphSpacing(true, paragraphSettings.BeforeParagraph);
            ChangeParagraphSpacing(false, paragraphSettings.AfterParagraph);
            ChangeLineSpacing(paragraphSettings.SpacingMode, paragraphSettings.LineSpacing);
            ChangeAdditionalLineSpacing(paragraphSettings.AdditionalLineSpacing);

            foreach (RunBase run in paragraph)
            {
                RunSettings currentRunSettings = run.Settings;
                
                // The font name is chosen in order of preference: PostScript name, then full name,
                // then family and face joined by a space.
                if (first || currentRunSettings.Font != previousRunSettings.Font)
                {
                    if (!string.IsNullOrWhiteSpace(currentRunSettings.Font.PSName))
                        SwitchFont(currentRunSettings.Font.PSName);
                    else if (!string.IsNullOrWhiteSpace(currentRunSettings.Font.FullName))
                        SwitchFont(currentRunSettings.Font.FullName);
                    else
                        SwitchFont(currentRunSettings.Font.SystemFamilyName + " " +
                                   currentRunSettings.Font.SystemFaceName);
                }
                
                // Bold is compared through FontHelper.IsCoreBold rather than a bold flag, so two
                // fonts that differ in name alone do not toggle bold.
                if (first || FontHelper.IsCoreBold(currentRunSettings.Font) != FontHelper.IsCoreBold(previousRunSettings.Font))
                {
                    if (FontHelper.IsCoreBold(currentRunSettings.Font))
                        StartBold();
                    else
                        EndBold();
                }
                
                if (first || currentRunSettings.Font.IsItalic != previousRunSettings.Font.IsItalic)
                {
                    if (currentRunSettings.Font.IsItalic)
                        StartItalic();
                    else
                        EndItalic();
                }

                if (first || currentRunSettings.Underline != previousRunSettings.Underline)
                {
                    if (currentRunSettings.Underline)
                        StartUnderline();
                    else
                        EndUnderline();
                }

                if (first || currentRunSettings.Strikethrough != previousRunSettings.Strikethrough)
                {
                    if (currentRunSettings.Strikethrough)
                        StartStrikethrough();
                    else
                        EndStrikethrough();
                }

                if (first || currentRunSettings.CharacterSize != previousRunSettings.CharacterSize)
                    ChangeFontSize(currentRunSettings.CharacterSize);

                if (first || currentRunSettings.CharacterSpacing != previousRunSettings.CharacterSpacing)
                    ChangeCharacterSpacing(currentRunSettings.CharacterSpacing);

                if (first || currentRunSettings.LigaturesEnabled != previousRunSettings.LigaturesEnabled)
                    SetLigaturesEnabled(currentRunSettings.LigaturesEnabled);

                if (first || currentRunSettings.Fill != previousRunSettings.Fill)
                    SetFillColor(currentRunSettings.Fill.PrimaryColor);

                if (first || currentRunSettings.StrokeThickness != previousRunSettings.StrokeThickness)
                    SetStrokeThickness(currentRunSettings.StrokeThickness);

                if (first || currentRunSettings.StrokeColor != previousRunSettings.StrokeColor)
                    SetStrokeColor(currentRunSettings.StrokeColor);

                // The sign picks the mode and the magnitude the level: 2 starts superscript 2, -2
                // starts subscript 2, 0 ends scripting.
                if (first || currentRunSettings.ScriptLevel != previousRunSettings.ScriptLevel)
                {
                    int level = currentRunSettings.ScriptLevel;

                    if (level > 0)
                        StartSuperscript(level);
                    else if (level < 0)
                        StartSubscript(-level);
                    else
                        EndScript();
                }

                if (first || currentRunSettings.UnderlineColor != previousRunSettings.UnderlineColor)
                {
                    if (currentRunSettings.UnderlineColor != null)
                        StartUnderlineColor(currentRunSettings.UnderlineColor.Value);
                    else
                        EndUnderlineColor();
                }

                if (first || currentRunSettings.HighlightColor != previousRunSettings.HighlightColor)
                {
                    // One highlight color is written as both a highlight and a background color,
                    // and both are ended together when it is cleared.
                    if (currentRunSettings.HighlightColor != null)
                    {
                        StartHighlightColor(currentRunSettings.HighlightColor.Value);
                        StartBackgroundColor(currentRunSettings.HighlightColor.Value);
                    }
                    else
                    {
                        EndHighlightColor();
                        EndBackgroundColor();
                    }
                }

                // Only text and tab runs emit content; a run of any other type still applies its
                // formatting changes above but inserts nothing.
                switch (run.RunType)
                {
                    case RunType.Text:
                        InsertPlainText(((TextRun)run).Text);
                        break;
                    case RunType.Tab:
                        InsertTabs(((TabRun)run).TabCount);
                        break;
                }

                // The comparison baseline moves to this run, so the next run emits only what
                // differs from it.
                previousRunSettings = currentRunSettings;

                first = false;
            }
        }
        
        // Closes the write and returns the result, after all paragraphs have been written.
        return CompleteWrite();
    }
}
