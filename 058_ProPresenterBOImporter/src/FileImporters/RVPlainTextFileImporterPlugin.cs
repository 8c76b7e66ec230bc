using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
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
    /// Plugin for importing presentation from system clipborad
    /// </summary>
    internal class RVPlainTextFileImporterPlugin : IRVFileImporter
    {
        #region Constructor, Property, Variable Declaration and Definition.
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
        /// Constructor for the RVPlainTextFileImporterPlugin
        /// </summary>
        /// <param name="importMode">Instance of ImportMode</param>
        /// <param name="delimiterString">Instance of delimiter string</param>
        /// <param name="insertblanks">Instance for insert blank</param>
        /// <param name="libraryHandler">instance of library handler</param>
        public RVPlainTextFileImporterPlugin(RVImportExportMode importMode, List<string> delimiterString, bool insertblanks, RVPresentationLibraryHandler libraryHandler)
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
            return new List<IRVPresentation> { GetPresentationFromStringBuffer(PresentationText) };
        }

        /// <summary>
        /// Interface method to check whether we can import the presetation from clipboard or not
        /// </summary>
        /// <returns>boolean value with true if system clipboard file importable else false</returns>
        public bool CanImport()
        {
            return true;
        }

        /// <summary>
        /// Interface method to import the presentation from system clipboard
        /// </summary>
        /// <param name="backgroundWorker">An instance of Backgroundworker for tracking progress</param>
        public void ImportPresentation(BackgroundWorker backgroundWorker)
        {
            int numberOfPresentations = GetImportedPresentationCount();
            int progress = 0;
            if (!backgroundWorker.CancellationPending)
            {
                progress++;
                // With a count of one, this always reports 100% before any work is done.
                double percentage = (double)progress / numberOfPresentations;
                percentage *= 100;
                backgroundWorker.ReportProgress((int)percentage);

                //Getting the imported Presentation
                IEnumerable<IRVPresentation> importedPresentations = GetImportedPresentations();
                //Adding to the Library
                RVBOHelper.DispatchIfRequired(() => LibraryHandler.AddPresentations(importedPresentations));

                foreach (var presentation in importedPresentations)
                {
                    if (presentation != null)
                    {
                        if (!_importedPresentations.Contains(presentation.PresentationPath.ToString()))
                        {
                            _importedPresentations.Add(presentation.PresentationPath.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Interface method to get the imported presentation count
        /// </summary>
        /// <returns>int value for presenatation count</returns>
        public int GetImportedPresentationCount()
        {
            return 1;
        }

        /// <summary>
        /// Interface method to get the imported presentation path
        /// </summary>
        /// <returns>string value for presenatation path</returns>
        public IEnumerable<string> GetImportedPresentationPaths()
        {
            return _importedPresentations;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Added newline characters
        /// </summary>
        /// <param name="Presentation"></param>
        /// <param name="ReplaceString"></param>
        /// <returns></returns>       

        private string ReplaceText(string Presentation, string ReplaceString)
        {
            // Cuts the marker plus the two characters after it, which for marker-then-CRLF text is
            // the line break, and puts a blank line in its place. It assumes at least two
            // characters follow the marker; when fewer follow, it cuts up to the end of the text.
            int markerIndex = Presentation.IndexOf(ReplaceString);
            string ReplacingString = Presentation.Substring(markerIndex, Math.Min(ReplaceString.Length + 2, Presentation.Length - markerIndex));
            Presentation = Presentation.Replace(ReplacingString, "\r\n\r\n");
            if (Presentation.Contains(ReplaceString))
            {
                // Recurses until no marker is left. Each pass removes one occurrence, so depth
                // grows with the number of markers in the text.
                Presentation = ReplaceText(Presentation, ReplaceString);
            }
            return Presentation;
        }

        /// <summary>
        /// Fill the presentation from the buffer
        /// </summary>
        /// <param name="presentationText">presentation text from system clipboard</param>
        /// <returns>returns IRVpresentation</returns>

        private IRVPresentation GetPresentationFromStringBuffer(string presentationText)
        {
            RVPresentation presentation = null;

            if (!string.IsNullOrEmpty(presentationText))
            {
                // Normalises doubled carriage returns first, so the delimiter splits and the
                // "\r\n" label search below see a single line ending.
                presentationText = presentationText.Replace("\r\r\n", "\r\n"); //Some content is coming with \r\r\n hence need to replace with \r\n
                if (PresentationParams != null)
                {
                    presentation = new RVPresentation(PresentationName, PresentationParams.Height, PresentationParams.Width);
                    presentation.Category = PresentationParams.SelectedCategory;
                }
                else
                {
                    presentation = new RVPresentation(PresentationName);
                }

                //Creating the array for the selected delimiters
                string[] del = new string[5];

                // Needs at least two delimiters. When more than two are given, exactly five are
                // read, so a list of three or four throws.
                del[0] = DelimiterString[0];
                del[1] = DelimiterString[1];
                if (DelimiterString.Count > 2)
                {
                    del[2] = DelimiterString[2];
                    del[3] = DelimiterString[3];
                    del[4] = DelimiterString[4];

                    // Each extra marker is turned into a blank line before splitting, so it only
                    // matters if one of the first two delimiters splits on blank lines.
                    if (presentationText.Contains(DelimiterString[2].ToString()))
                    {
                        presentationText = ReplaceText(presentationText, DelimiterString[2].ToString());
                    }

                    if (presentationText.Contains(DelimiterString[3].ToString()))
                    {
                        presentationText = ReplaceText(presentationText, DelimiterString[3].ToString());
                    }

                    if (presentationText.Contains(DelimiterString[4].ToString()))
                    {
                        presentationText = ReplaceText(presentationText, DelimiterString[4].ToString());
                    }
                }

                string[] separators;

                // Line-by-line splitting keeps empty entries so that a blank line still advances
                // the count below. Any other delimiter drops empty pieces.
                if (DelimiterString[0].ToString() == "\r\n")
                {
                    separators = presentationText.Split(del, StringSplitOptions.None);
                }
                else
                {
                    separators = presentationText.Split(del, StringSplitOptions.RemoveEmptyEntries);
                }
                //Splitting text as per the delimiter
                StringBuilder builder = new StringBuilder();
                int index = 0;

                string words;
                RVSlideGroup slideGroup = null;
                foreach (string seps in separators)
                {
                    if (!string.IsNullOrEmpty(seps))
                    {
                        string valText = seps.TrimStart();
                        // A piece that passes the label check closes the slide being built and
                        // starts a new group named after it.
                        if (RVFileImporterHelper.IsValidLabel(valText))
                        {
                            words = builder.ToString();
                            builder.Clear();
                            //Adding the slide to the Presentation
                            if (!string.IsNullOrEmpty(words))
                            {
                                AddNewSlide(presentation, words, slideGroup);
                            }
                            slideGroup = new RVSlideGroup();

                            // building time code.
                            var indexOfEol = valText.IndexOf("\r\n");
                            // If text follows the label on the same piece, it becomes the first
                            // line of the group's first slide and counts as one delimiter already
                            // used.
                            if (indexOfEol == -1)
                            {
                                slideGroup.SetLabel(valText);
                                index = 0;
                            }
                            else
                            {
                                slideGroup.SetLabel(valText.Substring(0, indexOfEol));
                                builder.Append(valText.Substring(indexOfEol + 2));
                                builder.Append(Environment.NewLine);
                                index = 1;
                            }

                            presentation.AddSlideGroup(slideGroup);
                        }
                        else
                        {
                            builder.Append(seps);
                            index++;
                            // Without PresentationParams one piece makes a slide. Once
                            // DelemetersPerSlide pieces are gathered they become one slide; for
                            // example, with 2 and pieces A, B, C the slides are "A\r\nB" and "C".
                            if (index >= (PresentationParams != null ? PresentationParams.DelemetersPerSlide : 1))
                            {
                                //Adding the slide to the Presentation
                                words = builder.ToString();
                                builder.Clear();
                                index = 0;
                                AddNewSlide(presentation, words, slideGroup);
                            }
                            else
                            {
                                builder.Append(Environment.NewLine);
                            }
                        }
                    }
                }
                //Adding the slide to the Presentation
                AddNewSlide(presentation, builder.ToString(), slideGroup);
            }
            // Null when the text was empty, and GetImportedPresentations still wraps that null in
            // its list, which is why ImportPresentation checks each item for null.
            return presentation;
        }

        /// <summary>
        /// Fill the presentation from the buffer
        /// </summary>
        /// <param name="importedPresentation">imported presentation</param>
        /// <param name="slideText">slide text from system clipboard</param>
        private void AddNewSlide(IRVPresentation importedPresentation, string slideText, RVSlideGroup slideGroup = null)
        {
            //Adding the slide to the Presentation
            //Write Empty slides if the user has selected the option
            if (InsertBlanks || !string.IsNullOrEmpty(slideText))
            {
                if (slideGroup != null)
                {
                    // Slide changes go through the dispatcher, since they may touch UI-bound
                    // objects while the import runs on a worker thread.
                    RVBOHelper.DispatchIfRequired(() =>
                 slideGroup.AddSlide(GetNewSlide(slideText), true));
                }
                else
                {
                    RVBOHelper.DispatchIfRequired(() =>
           importedPresentation.AddSlide(GetNewSlide(slideText)));
                }
            }

        }

        /// <summary>
        /// Creste the new display slide after splitting the slide into words. 
        /// </summary>
        /// <returns>Returns the slide object</returns>
        private RVDisplaySlide GetNewSlide(string slideText)
        {
            //Creating the slide
            RVDisplaySlide tempDisplaySlide = RVDisplaySlide.CreateSlide();
            RVText primaryElement = tempDisplaySlide.PrimaryTextElement;
            if (primaryElement == null)
            {
                // Falls back to a default element when the new slide has none, so the text always
                // ends up on a primary element.
                primaryElement = RVText.GetDefaultTextElement(slideText);
            }
            // Consider the raw text as presentation text.
            primaryElement.PlainText = slideText;

            tempDisplaySlide.Add(primaryElement);
            return tempDisplaySlide;
        }
        #endregion
    }
}
