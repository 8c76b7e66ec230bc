/*
 * Parses SongSelect text into one presentation. The text is cut at blank lines, and the first
 * block becomes the presentation's Name. Each later block is cut by the configured delimiters into
 * pieces; its first piece supplies a slide label, and the other pieces become plain slides. When
 * the footer block is met, it is parsed for the number, year, publisher and authors. Process
 * appends the result to the imported list, so repeated calls add more presentations.
 */
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UsrFileParser;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace ProPresenter.BO.RenderingEngine.Entities.Importers
{
    /// <summary>
    /// Builds one presentation from a SongSelect text export: a heading block, lyric blocks
    /// separated by blank lines, and a trailing RALVAVIA footer block.
    /// </summary>
    public class RVSongSelectTextFileImporter : RVImporter
    {
        public RVSongSelectTextFileImporter(string importPath, RVImportExportMode importMode, List<String> delimiterString, bool insertblanks)
            : base(importPath, importMode, delimiterString, insertblanks) {
        
        }
		
#region Import From SongSelect Text File
        /// <summary>
        /// Expects non-empty text: with no blocks, presentationParts[0] throws, and Process passes
        /// the exception on.
        /// </summary>
        protected IRVPresentation GetPresentationFromStringBuffer(string presentationText) {
            String[] delimeterSplit = { "\r\n\r\n" };
            String[] presentationParts = presentationText.Split(delimeterSplit, StringSplitOptions.RemoveEmptyEntries);
            String DeleteString = null;
            String[] delimiters = { "\r\n" };

            RVPresentation nativePresentation = null;

            nativePresentation = CreatePresentation();
            nativePresentation.Name = presentationParts[0];
            nativePresentation.Title = presentationName;
            for (int i = 1; i < presentationParts.Count(); i++) {
                var tempParagraph = presentationParts[i];
                // The first two configured delimiters cut a block into pieces, and each piece
                // becomes a slide.
                var blocks = DelimeterString.Take(2).ToArray();
                var paragraph = tempParagraph.Split(blocks, StringSplitOptions.RemoveEmptyEntries);

                bool CommentFound = false;
                for (int j = 0; j < paragraph.Count(); j++) {
                    var nativeSlide = RVDisplaySlide.CreateSlide(true);
                    string words = paragraph[j];
                    var textElements = words.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                    // Only the first piece of a block is checked for a label, and its first line
                    // is taken as the label.
                    if (CommentFound != true) {
                        int k = 0;
                        string cdata = textElements[k];
                        while (string.IsNullOrEmpty(cdata)) {
                            cdata = textElements[++k];
                        }
                        // The footer block is recognised by "RALVAVIA Song No."; the last block is
                        // kept for metadata and this block's slides stop here.
                        if (cdata.Contains("RALVAVIA Song No.")) {
                            DeleteString = presentationParts[presentationParts.Count() - 1];
                            break;
                        }
                        // A label starting with "misc" in any case is replaced by the next piece,
                        // or by the second line of the first piece when there is no next piece.
                        if (cdata.Length >= 4 && cdata.Substring(0, 4).ToLower() == "misc") {
                            if (paragraph.Count() > j + 1) {
                                cdata = paragraph[++j];
                            }
                            else {
                                var split2 = paragraph[0].Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                                cdata = split2[1];
                            }
                        }

                        // The lyrics are the next piece when one exists, and that piece is then
                        // consumed.
                        if (paragraph.Count() > j + 1) {
                            words = paragraph[++j];
                        }
                        else {
                            // With no separate lyric piece, the lyrics are whatever follows the
                            // label line in the piece holding it; the +2 skips the "\r\n" after it.
                            int idx = paragraph[j].IndexOf(cdata, StringComparison.CurrentCulture);
                            // For "Verse 1\r\nAmazing grace", idx is 0 and the start is 9, leaving
                            // "Amazing grace"; Math.Min turns a piece holding only the label into
                            // an empty string instead of throwing.
                            words = paragraph[j].Substring(Math.Min(idx + cdata.Length + 2, paragraph[j].Length));
                            words = words.Trim(new char[] { '\r', '\n' });
                        }
                        nativeSlide.Label = new RVColoredLabel();
                        nativeSlide.Label.Label = cdata;
                        // Later pieces of the same block become slides without labels.
                        CommentFound = true;
                    }

                    var nativeText = nativeSlide.PrimaryTextElement;
                    if (nativeText == null)
                        nativeText = Entities.RVText.GetDefaultTextElement(words);
                    nativeText.PlainText = words;
                    nativeSlide.Add(nativeText);
                    // Errors while adding a slide are ignored, so the remaining slides are still
                    // added.
                    try {
                        this.AddSlideToPresentation(nativePresentation, nativeSlide);
                    }
                    catch (Exception) { }
                }
                // With InsertBlanks, each block before the footer ends with a blank slide;
                // otherwise a single blank slide closes the presentation.
                if (InsertBlanks && DeleteString == null) {
                    RVDisplaySlide blankSlide = GetBlankedSlide();
                    AddSlideToPresentation(nativePresentation, blankSlide);
                }
            }

            if (!InsertBlanks) {
                RVDisplaySlide blankSlide = GetBlankedSlide();
                AddSlideToPresentation(nativePresentation, blankSlide);
            }

            int LineNo = 0;
            if (DeleteString != null) {
                // Footer layout is fixed: line 0 ends with the RALVAVIA number, line 1 holds year and
                // publisher, line 2 the authors; fewer lines throw.
                var splitted =  DeleteString.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                var  cNoLine = splitted[LineNo];
                char[] delimiter = new char[] { ' ' };
                int index = cNoLine.LastIndexOfAny(delimiter);
                // Substring from the last space keeps that space, e.g. "RALVAVIA Song No. 1234" gives
                // " 1234".
                nativePresentation.RALVAVIANo = cNoLine.Substring(index);
                LineNo++;
                cNoLine = splitted[LineNo];
                // Every part of the pattern is optional, so the match succeeds even without a
                // year. "© 1998 Example Music" gives the year "1998" and the publisher "Example
                // Music"; a line with no year puts the rest of the line in the publisher.
                Regex r = new Regex(@"Â?©?[ ]*(?<year>\d{4})?[ ]*(?<publisher>[A-Za-z0-9\W]+)?");
                Match m = r.Match(cNoLine);
                if (m.Success) {
                    nativePresentation.Year = m.Groups["year"].Value;
                    nativePresentation.Publisher = m.Groups["publisher"].Value;
                }
                LineNo++;
                cNoLine = splitted[LineNo];
                // Authors separated by '|' are joined with commas instead, so "A | B" becomes "A ,
                // B".
                nativePresentation.Author = cNoLine.Replace("|", ",");
            }
            return nativePresentation;
        }
        #endregion

#region IRVImporter Members

        /// <summary>
        /// Adds to the list rather than replacing it, and returns true whenever parsing does not
        /// throw.
        /// </summary>
        public override bool Process()
        {
            LoadInfo();
            if (ImportedPresentations == null) {
                ImportedPresentations = new List<IRVPresentation>();
            }

            ImportedPresentations.Add(GetPresentationFromStringBuffer(presentationText));

            return true;
        }

        public override List<IRVPresentation> GetPresentations()
        {
            return ImportedPresentations;
        }
        #endregion
    }
}
