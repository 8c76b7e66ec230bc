/*
 * Turns a text file into one presentation with one slide per text block; blocks are found using
 * the delimiter strings given at construction. Process loads the text and builds the presentation.
 * On success it replaces the imported list with a new one holding just that presentation; parse
 * errors are swallowed and give false.
 */
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UsrFileParser;
using System;
using System.Linq;
using System.Collections.Generic;
namespace ProPresenter.BO.RenderingEngine.Entities.Importers {
    public class RVPlainTextFileImporter : RVImporter {
        public RVPlainTextFileImporter(string importPath, RVImportExportMode importMode, List<String> delimiterString, bool insertblanks)
            : base(importPath, importMode, delimiterString, insertblanks) {
        }

        #region IRVImporter Members

        public override bool Process()
        {
            IRVPresentation nativePresentation = null;
            LoadInfo();

            try {
	            nativePresentation = GetPresentationFromStringBuffer(presentationText);
            } catch {
            }

            if (nativePresentation != null) {
                ImportedPresentations = new List<IRVPresentation>();
                ImportedPresentations.Add(nativePresentation);
                return true;
            }
            else {
                return false;
            }
        }

        public override List<IRVPresentation> GetPresentations()
        {
            return ImportedPresentations;
        }

        /// <summary>
        /// Replaces each occurrence of the marker, together with the two characters after it
        /// (usually its line break), with a blank line, and recurses while the marker remains. With
        /// the marker "X", "a\r\nX\r\nb" becomes "a\r\n\r\n\r\nb". It throws when the marker sits
        /// within two characters of the end, and Process catches that.
        /// </summary>
        private String ReplaceText(String Presentation, String ReplaceString) {
            var Replaced = Presentation.Substring(Presentation.IndexOf(ReplaceString, System.StringComparison.CurrentCulture), ReplaceString.Length + 2);
            Presentation = Presentation.Replace(Replaced, "\r\n\r\n");
            if (Presentation.Contains(ReplaceString)) {
                Presentation = ReplaceText(Presentation, ReplaceString);
            }
            return Presentation;
        }

        protected IRVPresentation GetPresentationFromStringBuffer(string presentationText) {
            IRVPresentation nativePresentation = null;
            // Null or empty text yields null, which Process reports as false.
            if (!(presentationText == null || presentationText == string.Empty)) {
                nativePresentation = CreatePresentation();
                // The first two delimiter entries split the blocks. A list longer than two is read
                // as five entries, and the last three are footer markers that are first turned
                // into block breaks.
                String[] delimiters = { DelimeterString[0], DelimeterString[1] };
                if (DelimeterString.Count > 2) {//If we have footers do more work to scrub them out.
                    delimiters = new string[] { DelimeterString[0], DelimeterString[1], DelimeterString[2], DelimeterString[3], DelimeterString[4] };

                    if (presentationText.Contains(DelimeterString[2].ToString())) {
                        presentationText = ReplaceText(presentationText, DelimeterString[2].ToString());
                    }
                    if (presentationText.Contains(DelimeterString[3].ToString())) {
                        presentationText = ReplaceText(presentationText, DelimeterString[3].ToString());
                    }
                    if (presentationText.Contains(DelimeterString[4].ToString())) {
                        presentationText = ReplaceText(presentationText, DelimeterString[4].ToString());
                    }
                }

                string[] textElements;
                if (DelimeterString[0].ToString() == "\r\n") {//Open Lyrics is only supported delimeter where we don't ignore blocks.
                    textElements = presentationText.Split(delimiters, StringSplitOptions.None);
                }
                else {
                    textElements = presentationText.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                }

                foreach (string words in textElements) {
                    // Empty blocks become slides only when InsertBlanks is set.
                    if (InsertBlanks || !string.IsNullOrEmpty(words)) {
                        var nativeSlide = RVDisplaySlide.CreateSlide(true);
                        var nativeText = nativeSlide.PrimaryTextElement;
                        if (nativeText == null)
                            nativeText = Entities.RVText.GetDefaultTextElement(words);
                        nativeText.PlainText = words;
                        nativeSlide.Add(nativeText);
                        this.AddSlideToPresentation(nativePresentation, nativeSlide);
                    }
                }
            }

            return nativePresentation;
        }
        #endregion
    }
}
