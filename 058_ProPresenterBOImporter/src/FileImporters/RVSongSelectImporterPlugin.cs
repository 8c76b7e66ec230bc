using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ProPresenter.BO.Common;
using ProPresenter.BO.Importer.Interfaces;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;

namespace ProPresenter.BO.Importer.FileImporters
{
    /// <summary>
    /// Plugin for importing presentation from system SongSelect text
    /// </summary>
    internal class RVSongSelectImporterPlugin : IRVFileImporter
    {
        #region Constructor, Property, Variable Declaration and Definition.
        /// <summary>
        /// Distinct presentation paths recorded by ImportPresentation and returned by
        /// GetImportedPresentationPaths; it stays empty until an import has run.
        /// </summary>
        private List<string> _importedPresentations = new List<string>();

        /// <summary>
        /// Get or Set the system clipboard file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets the import mode for importing clipboard file
        /// </summary>
        public RVImportExportMode ImportMode { get; private set; }

        /// <summary>
        /// Gets the delimiter string for spliiting the clipboard files to slides
        /// </summary>
        public List<string> DelimiterString { get; private set; }

        /// <summary>
        /// Gets true if we need to Insert blank slide at the end else false
        /// </summary>
        public Boolean InsertBlanks { get; private set; }

        /// <summary>
        /// Gets or sets presentation name
        /// </summary>
        public string PresentationName { get; set; }

        /// <summary>
        /// Gets or sets presentation text
        /// </summary>
        public string PresentationText { get; set; }

        /// <summary>
        /// Gets or sets RVPresentationLibraryHandler 
        /// </summary>
        public RVPresentationLibraryHandler LibraryHandler { get; set; }

        /// <summary>
        /// Gets or sets RVPresentationParameters 
        /// </summary>
        public RVPresentationParameters PresentationParams { get; set; }

        /// <summary>
        /// Constructor for the RVSongSelectImporterPlugin
        /// </summary>
        /// <param name="importMode">Instance of ImportMode</param>
        /// <param name="delimiterString">Instance of delimiter string</param>
        /// <param name="insertblanks">Instance for insert blank</param>
        /// <param name="libraryHandler">instance of library handler</param>
        public RVSongSelectImporterPlugin(RVImportExportMode importMode, List<string> delimiterString, bool insertblanks, RVPresentationLibraryHandler libraryHandler)
        {
            ImportMode = importMode;
            DelimiterString = delimiterString;
            InsertBlanks = insertblanks;
            LibraryHandler = libraryHandler;
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Interface method to get the imported presentation as IRVPresentation from system clipboard
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IRVPresentation> GetImportedPresentations()
        {
            // Parses PresentationText anew on every call, so each call builds a separate
            // presentation object.
            return new List<IRVPresentation> { GetPresentationFromStringBuffer(PresentationText) };
        }

        /// <summary>
        /// Interface method to check whether we can import the presetation from clipboard or not
        /// </summary>
        /// <returns>boolean value with true if system clipboard file importable else false</returns>
        public bool CanImport()
        {
            bool importable = false;
            string text = PresentationText;
            if (!string.IsNullOrEmpty(text))
            {
                if (ImportMode == RVImportExportMode.SongSelect)
                {
                    // Only CRLF blank lines count here, while the parser also splits on "\n\n", so
                    // text using bare LF blank lines is judged as one block.
                    string[] lines = text.Split(new[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    // The marker must sit in the last block, which is the block the parser later
                    // reads as the footer.
                    if (lines.Count() > 0 && lines[lines.Count() - 1].Contains("RALVAVIA Song No."))
                    {
                        importable = true;
                    }
                }
            }
            return importable;
        }

        /// <summary>
        /// Interface method to import the presentation from system clipboard
        /// </summary>
        /// <param name="backgroundWorker">An instance of Backgroundworker for tracking progress</param>
        public void ImportPresentation(BackgroundWorker backgroundWorker)
        {
            // The count is fixed at 1, so the single progress report below is 100 percent and is
            // sent before any parsing takes place.
            int numberOfPresentations = GetImportedPresentationCount();
            int progress = 0;
            if (!backgroundWorker.CancellationPending)
            {
                progress++;
                double percentage = (double)progress / numberOfPresentations;
                percentage *= 100;
                backgroundWorker.ReportProgress((int)percentage);

                //Getting the imported Presentation
                IEnumerable<IRVPresentation> importedPresentations = GetImportedPresentations();
                //Adding to the Library
                RVBOHelper.DispatchIfRequired(() => LibraryHandler.AddPresentations(importedPresentations));

                foreach (var presentation in importedPresentations)
                {
                    // Paths are kept only once, so a repeated import of the same presentation adds
                    // no duplicate entry.
                    if (!_importedPresentations.Contains(presentation.PresentationPath.ToString()))
                    {
                        _importedPresentations.Add(presentation.PresentationPath.ToString());
                    }
                }

                // Runs after the library add and path bookkeeping, on the same presentation
                // objects.
                RVFileImporter.AddRALVAVIAReportingInfo(importedPresentations);
            }
        }

        /// <summary>
        /// Interface method to get the imported presentation path
        /// </summary>
        /// <returns>string value for presenatation path</returns>
        public IEnumerable<string> GetImportedPresentationPaths()
        {
            return _importedPresentations;
        }

        /// <summary>
        /// Interface method to get the imported presentation count
        /// </summary>
        /// <returns>int value for presenatation count</returns>
        public int GetImportedPresentationCount()
        {
            return 1;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fill the presentation from the buffer
        /// </summary>
        /// <param name="presentationText">presentation text from system clipboard</param>
        /// <returns>returns IRVpresentation</returns>
        protected IRVPresentation GetPresentationFromStringBuffer(string presentationText)
        {
            // The presentation name comes from FilePath, not from the text, so FilePath must be
            // set even though the content comes from PresentationText.
            PresentationName = RVBOHelper.GetDressedNameFromPath(this.FilePath);

            var lineSeparators = new[] { "\r\n\r\n", "\n\n" };
            var lines = presentationText.Split(lineSeparators, StringSplitOptions.RemoveEmptyEntries);

            string footer = null;

            var seperator = new[] { "\r\n" };

            RVPresentation presentation = null;
            if (PresentationParams != null)
            {
                presentation = new RVPresentation(PresentationName, PresentationParams.Height, PresentationParams.Width);
                presentation.Category = PresentationParams.SelectedCategory;
            }
            else
            {
                presentation = new RVPresentation(PresentationName);
            }

            // The first block, normally the song title line, becomes the display name, while Title
            // below keeps the name taken from the file path.
            presentation.SetName(lines[0], false);
            presentation.Title = PresentationName;
            presentation.IsCopyrightDisplayed = true;


            var lineIndex = 0;

            RVSlideGroup slideGroup = null;

            var text = new StringBuilder();
            var slideCounter = 0;
            var seperatorCounter = 0;
            RVDisplaySlide slide = null;

            for (; lineIndex < lines.Count(); lineIndex++)
            {
                var line = lines[lineIndex];
                // Only the first two delimiters split a block into parts; any further entries in
                // DelimiterString are not used by this method.
                var delimeterLines = DelimiterString.Take(2).ToArray();

                var bodyParts = line.Split(delimeterLines, StringSplitOptions.RemoveEmptyEntries);

                var partAdded = false;
                var timeCode = string.Empty;
                // Reset for each block, so in part mode the per-slide count restarts with every
                // block.
                slideCounter = 0;
                for (int partIndex = 0; partIndex < bodyParts.Count(); partIndex++)
                {
                    var part = bodyParts[partIndex];
                    var words = part.Split(seperator, StringSplitOptions.RemoveEmptyEntries);

                    if (!partAdded)
                    {
                        var labelIndex = 0;
                        // The first line of the block's first part is taken as a possible label,
                        // such as a section heading.
                        var label = words[labelIndex];
                        while (string.IsNullOrEmpty(label))
                        {
                            label = words[++labelIndex];
                        }

                        // Reaching the marker block stops reading its parts; the whole last block
                        // is kept as footer text for parsing after the loop.
                        if (label.Contains("RALVAVIA Song No."))// assumed - last line of the song is the end
                        {
                            footer = lines[lines.Count() - 1];
                            break;
                        }

                        if (RVFileImporterHelper.IsValidLabel(label))
                        {
                            // When the label stands alone in its part and another part follows,
                            // that next part becomes the body and is skipped as a part of its own.
                            if (words.Length == labelIndex + 1 && bodyParts.Count() > partIndex + 1)
                            {
                                part = bodyParts[++partIndex];
                            }
                            else
                            {
                                var dataStart = bodyParts[0].IndexOf(label);
                                if (bodyParts[0].Length >= dataStart + label.Length + 2)
                                {
                                    // Skips the label and the two characters after it. For
                                    // example, with "Verse 1\r\nLine a\r\nLine b" the label has
                                    // length 7, so the body starts at index 9 with "Line a". When
                                    // the text is too short, part is left as it was.
                                    part = bodyParts[0].Substring(dataStart + label.Length + 2);
                                }
                                part = part.Trim(new[] { '\r', '\n' });
                            }

                            slideGroup = new RVSlideGroup();
                            presentation.AddSlideGroup(slideGroup);
                            slideGroup.SetLabel(label);
                        }
                        else if (slideGroup == null)
                        {
                            // Text before any label still needs a group to hold its slides, so an
                            // unlabeled group is created once.
                            slideGroup = new RVSlideGroup();
                            presentation.AddSlideGroup(slideGroup);
                        }
                        partAdded = true;
                    }

                    if (DelimiterString[0] != lineSeparators[0])
                    {
                        // Part mode. A new slide starts once DelemetersPerSlide parts are
                        // gathered, defaulting to 1. For example, with 2 and parts P1, P2 and P3,
                        // the slides are "P1" then "P2" added to it, and P3 starts a new slide.
                        if (slideCounter == (PresentationParams != null ? PresentationParams.DelemetersPerSlide : 1))
                        {
                            slideCounter = 0;
                            slide = null;
                        }
                        slideCounter++;
                        if (slide == null)
                        {
                            text.Clear();
                            //Creating the slide
                            slide = RVDisplaySlide.CreateSlide();
                            RVFileImporterHelper.AddSlideInPresentation(presentation, slideGroup, slide);
                        }

                        text.Append(part);

                        text.Append(Environment.NewLine);
                        // Each pass rewrites the slide's primary text with all text gathered so
                        // far, trimmed of trailing CR and LF.
                        var tempText = text.ToString().TrimEnd(Environment.NewLine.ToCharArray());

                        var primaryElement = slide.PrimaryTextElement;
                        if (primaryElement == null)
                        {
                            primaryElement = RVText.GetDefaultTextElement(tempText);
                        }
                        primaryElement.PlainText = tempText;
                        slide.Add(primaryElement);
                    }
                    // Holds the text of the last part handled in this block, which blank-line mode
                    // below uses as the block's text.
                    timeCode = part;

                }

                if (DelimiterString[0] == lineSeparators[0])
                {
                    // Blank-line mode counts whole blocks. A new slide also starts when the
                    // current slide belongs to an older group, so each new label begins a fresh
                    // slide.
                    if ((seperatorCounter == (PresentationParams != null ? PresentationParams.DelemetersPerSlide : 1)) || (slide != null && slide.ParentGroup != slideGroup))
                    {
                        seperatorCounter = 0;
                        slide = null;
                    }
                    seperatorCounter++;
                    if (slide == null)
                    {
                        text.Clear();
                        //Creating the slide
                        slide = RVDisplaySlide.CreateSlide();
                        RVFileImporterHelper.AddSlideInPresentation(presentation, slideGroup, slide);
                    }

                    text.Append(timeCode);
                    text.Append(Environment.NewLine);

                    // With the line break above this adds an empty line, so blocks A and B sharing
                    // one slide read A, a blank line, then B once trailing breaks are trimmed.
                    text.Append("\r\n");


                    var tempText = text.ToString().TrimEnd(Environment.NewLine.ToCharArray());
                    var primaryElement = slide.PrimaryTextElement;
                    if (primaryElement == null)
                    {
                        primaryElement = RVText.GetDefaultTextElement(tempText);
                    }
                    primaryElement.PlainText = tempText;
                    slide.Add(primaryElement);
                }
                else
                {
                    // In part mode each block ends its current slide, so the next block always
                    // opens a new one.
                    slide = null;
                }

                // A blank slide follows each block in the current group, but not once the footer
                // has been found.
                if (InsertBlanks && footer == null)
                {
                    var blankSlide = RVFileImporterHelper.GetBlankedSlide();
                    RVFileImporterHelper.AddSlideInPresentation(presentation, slideGroup, blankSlide);
                }

            }

            var footerPart = 0;
            if (footer != null)
            {
                // footer contains  line ralvavia number, copyright info and author

                var lineParts = footer.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                var currentLine = lineParts[footerPart];
                // The song number is taken from the footer's first line starting at its last
                // space, which keeps that space; for example "RALVAVIA Song No. 123" gives " 123".
                presentation.RALVAVIANo = currentLine.Substring(currentLine.LastIndexOfAny(new[] { ' ' }));
                footerPart++;

                if (footerPart < lineParts.Count())
                {
                    currentLine = lineParts[footerPart];


                    // Every piece of the pattern is optional, so the match always succeeds; it
                    // skips an optional leading "Â" and "©" and spaces, takes a four-digit year if
                    // present, and the rest as publisher. For example, "© 2001 Some Music" gives
                    // year "2001" and publisher "Some Music"; missing groups give empty strings.
                    var reg = new Regex(@"Â?©?[ ]*(?<year>\d{4})?[ ]*(?<publisher>[A-Za-z0-9\W]+)?");
                    var m = reg.Match(currentLine);
                    if (m.Success)
                    {
                        presentation.Year = m.Groups["year"].Value;
                        presentation.Publisher = m.Groups["publisher"].Value;
                    }

                    footerPart++;

                    if (footerPart < lineParts.Count())
                    {
                        currentLine = lineParts[footerPart];
                        // The third footer line is the author list, with "|" separators turned
                        // into commas.
                        presentation.Author = currentLine.Replace("|", ",");
                    }
                }
            }

            return presentation;
        }
        #endregion

    }
}
