using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ProPresenter.BO.Common;
using ProPresenter.BO.Importer.Interfaces;
using ProPresenter.BO.UsrFileParser;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;

namespace ProPresenter.BO.Importer.FileImporters
{
    /// <summary>
    /// Plugin class for importing presentation from USR files
    /// </summary>
    internal class RVUsrFileImporterPlugin : IRVFileImporter
    {
        #region Constructor, Property, Variable Declaration and Definition.
        private List<string> _importedPresentations = new List<string>();

        /// <summary>
        /// Get or Set the usr file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets the import mode for importing usr file
        /// </summary>
        public RVImportExportMode ImportMode { get; private set; }

        /// <summary>
        /// Gets the delimiter string for spliiting the usr files to slides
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
        /// Constructor for the RVUsrFileImporterPlugin
        /// </summary>
        /// <param name="importMode">Instance of ImportMode</param>
        /// <param name="delimiterString">Instance of delimiter string</param>
        /// <param name="insertblanks">Instance for insert blank</param>
        /// <param name="libraryHandler">instance of library handler</param>
        public RVUsrFileImporterPlugin(RVImportExportMode importMode, List<string> delimiterString, bool insertblanks, RVPresentationLibraryHandler libraryHandler)
        {
            ImportMode = importMode;
            DelimiterString = delimiterString;
            InsertBlanks = insertblanks;
            LibraryHandler = libraryHandler;
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Interface method to get the imported presentation as IRVPresentation from usr file
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IRVPresentation> GetImportedPresentations()
        {
            var list = new List<IRVPresentation>();
            var imported = ImportFromUsrFile();
            // ImportFromUsrFile returns null after a caught failure, and nothing is imported then.
            if (imported == null)
            {
                return list;
            }
            list.Add(imported);
            foreach (var item in (list[0] as RVPresentation).SlideGroups)
            {
                if (item.Label != null && item.Label.HotKeyValue != null)
                {
                    //To import Hotkey of group label
                    (item.Slides[0]).GroupHotKey = item.Label.HotKeyValue[0];
                }
            }
            return list;
        }

        /// <summary>
        /// Interface method to check whether we can import the usr file as IRVPresentation
        /// </summary>
        /// <returns>boolean value with true if usr file importable else false</returns>
        public bool CanImport()
        {
            bool importable = false;
            // Path.GetExtension throws on a null FilePath, and lowercasing makes the check
            // case-insensitive.
            string extension = Path.GetExtension(FilePath).ToLower();
            if (extension == ".usr")
            {
                importable = true;
            }
            return importable;
        }

        /// <summary>
        /// Interface method to import the presentation from usr file
        /// </summary>
        /// <param name="backgroundWorker">An instance of Backgroundworker for tracking progress</param>
        public void ImportPresentation(BackgroundWorker backgroundWorker)
        {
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
                    if (!_importedPresentations.Contains(presentation.PresentationPath))
                    {
                        _importedPresentations.Add(presentation.PresentationPath);
                    }
                }

                RVFileImporter.AddRALVAVIAReportingInfo(importedPresentations);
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
        /// Fill the presentation from the usr file
        /// </summary>
        /// <returns>returns IRVpresentation as import presentation</returns>
        private IRVPresentation ImportFromUsrFile()
        {
            IRVPresentation presentation = null;

            try
            {
                string[] del = DelimiterString.ToArray();

                //Parsing the Usr File to create the object for the File
                SongSelectDocument document = new SongSelectDocument();
                document.Load(FilePath);
                //Creating the presentation
                if (PresentationParams != null)
                {
                    presentation = new RVPresentation(RVBOHelper.GetDressedNameFromPath(FilePath), PresentationParams.Height, PresentationParams.Width);
                    presentation.Category = PresentationParams.SelectedCategory;
                }
                else
                {
                    presentation = new RVPresentation(RVBOHelper.GetDressedNameFromPath(FilePath));
                }

                // Reads "Last, First;" pairs and rewrites them as "First Last", joined by ", ".
                // For example, "Doe, Jane;Roe, Sam" becomes "Jane Doe, Sam Roe". Names with
                // characters outside letters and spaces miss the match and are kept raw.
                var authorRegEx = Regex.Matches(document.AuthorFormatted, @"((?<LastName>[a-zA-Z\s]+),[ ]*(?<FirstName>[a-zA-Z\s]+);?)");

                if (authorRegEx.Count > 0 && authorRegEx.Cast<Match>().Sum(match => match.Length) == document.AuthorFormatted.Length)
                {
                    int i = 0;
                    foreach (Match _eachMatch in authorRegEx)
                    {
                        (presentation as RVPresentation).Author += _eachMatch.Groups["FirstName"].Value;
                        (presentation as RVPresentation).Author = (presentation as RVPresentation).Author + " " + _eachMatch.Groups["LastName"].Value;
                        //Adding comma only if there are multiple matches and its not the last match
                        if (i < authorRegEx.Count - 1)
                        {
                            (presentation as RVPresentation).Author += ", ";
                        }
                        i++;
                    }
                }
                else
                {
                    (presentation as RVPresentation).Author = document.AuthorFormatted;
                }

                // We can leave it as the following as of now
                ((RVPresentation)presentation).RALVAVIANo = document.RalvaviaNumber;
                ((RVPresentation)presentation).Title = document.Title;
                ((RVPresentation)presentation).IsCopyrightDisplayed = true;
                var reg = new Regex(@"Â?©?[ ]*(?<year>\d{4})?[ ]*(?<publisher>[A-Za-z0-9\W]+)?");
                var m = reg.Match(document.CopyrightFormatted);
                if (m.Success)
                {
                    ((RVPresentation)presentation).Year = m.Groups["year"].Value;
                    ((RVPresentation)presentation).Publisher = m.Groups["publisher"].Value;
                }


                RVSlideGroup slideGroup = null;

                //Creating the numbering that the user has selected
                StringBuilder tempText = new StringBuilder();
                int index = 0;
                RVDisplaySlide slide = null;
                foreach (SongPart part in document.SongParts)
                {
                    // Empty pieces are kept, so consecutive delimiters still count toward the
                    // per-slide total.
                    string[] words = part.Words.Split(del, StringSplitOptions.None);
                    bool firstOne = false;

                    // Parts named "misc…" carry their own label in parentheses on the first piece.
                    // That label becomes the group label, and the lyrics after it, or the next
                    // piece, become the text.
                    bool anything = part.Name.StartsWith("misc", StringComparison.OrdinalIgnoreCase);

                    slideGroup = null;
                    index = 0;
                    slide = null;
                    for (int i = 0; i < words.Count(); i++)
                    {
                        string singleWord = words[i];

                        string timecode = null;
                        bool firstSlide = false;

                        // Without PresentationParams one piece makes a slide. After DelemetersPerSlide pieces a
                        // new slide starts. For example, with 2 and five pieces, the slides hold
                        // 2, 2 and 1 pieces.
                        if (index == (PresentationParams != null ? PresentationParams.DelemetersPerSlide : 1))
                        {
                            index = 0;
                            slide = null;
                        }
                        index++;
                        if (slide == null)
                        {
                            firstSlide = true;
                            tempText.Clear();
                            //Creating the slide
                            slide = RVDisplaySlide.CreateSlide();
                        }

                        if (anything && !firstOne)
                        {
                            var reg1 = new Regex(@"\([A-Za-z0-9-]*\)[\r\n]*");
                            var words1 = reg1.Split(singleWord);
                            timecode = reg1.Match(singleWord).ToString();
                            timecode = timecode.Trim(new[] { '\r', '\n' });

                            if (words1.Count() > 1 && words1[1].Length != 0)
                            {
                                singleWord = words1[1];
                            }
                            else if (words.Count() > i + 1)
                            {
                                // Consumes the next piece when the label piece has no lyrics of
                                // its own, skipping it in the loop.
                                singleWord = words[++i];
                            }
                        }

                        tempText.Append(singleWord);
                        tempText.Append(Environment.NewLine);

                        //Creating the slide text from the words
                        string tempText1 = tempText.ToString().TrimEnd(Environment.NewLine.ToCharArray());

                        var primaryElement = slide.PrimaryTextElement;
                        if (primaryElement == null)
                        {
                            primaryElement = RVText.GetDefaultTextElement(tempText1);
                        }
                        primaryElement.PlainText = tempText1;
                        slide.Add(primaryElement);
                        if (!firstOne)
                        {
                            // The group is created only after the first piece, because a misc
                            // part's label is known only then.
                            slideGroup = new RVSlideGroup();
                            if (anything)
                            {
                                slideGroup.SetLabel(timecode);
                            }
                            else
                            {
                                slideGroup.SetLabel(part.Name);
                            }
                            firstOne = true;
                            ((RVPresentation)presentation).AddSlideGroup(slideGroup);
                        }

                        //Adding the slide to the Presentation
                        if (firstSlide)
                        {
                            // Each slide is added only once, when it is created. Later pieces just
                            // update its text.
                            RVFileImporterHelper.AddSlideInPresentation(presentation, slideGroup, slide);
                        }
                    }

                    if (InsertBlanks)
                    {
                        var tempSlide = RVFileImporterHelper.GetBlankedSlide();
                        RVFileImporterHelper.AddSlideInPresentation(presentation, slideGroup, tempSlide);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure is shown and logged, and null is returned instead of a partly built
                // presentation.
                RVLogManager.ShowMessage(new RVException(exception));
                RVLogManager.Logger.Error(exception.ToString());
                presentation = null;
            }

            return presentation;
        }
        #endregion
    }
}
