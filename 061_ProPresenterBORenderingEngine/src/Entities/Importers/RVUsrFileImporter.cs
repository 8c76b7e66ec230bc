/*
 * Imports a song file loaded by SongSelectDocument into one presentation. The authors, number,
 * title, year and publisher come from the document's fields. Each song part is split on the
 * configured delimiters into slides, and the first slide of each part is labelled. Process
 * replaces the imported list on every call and returns false only when ImportFromUsrFile gives
 * null.
 */
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UsrFileParser;
using ProPresenter.Common;
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
namespace ProPresenter.BO.RenderingEngine.Entities.Importers {
    class RVUsrFileImporter : RVImporter {

        public RVUsrFileImporter(string importPath, RVImportExportMode importMode, List<String> delimiterString, bool insertblanks)
            : base(importPath, importMode, delimiterString, insertblanks) {
        }

        public override bool Process()
        {
            var presentation = ImportFromUsrFile();

            // The list is replaced even when the import fails, and is left empty in that case.
            ImportedPresentations = new List<IRVPresentation>();
            if (presentation == null)
            {
                return false;
            }
            ImportedPresentations.Add(presentation);

            return true;
        }



        #region Other Methods

	    /// <summary>
	    /// Errors are shown and logged, not thrown. The presentation built so far is returned; it
	    /// is null only when the failure came before CreatePresentation.
	    /// </summary>
	    public virtual IRVPresentation ImportFromUsrFile()
	    {
		    IRVPresentation presentation = null;
		    try
		    {
				string[] delimiterSplit = this.DelimeterString.ToArray();

				SongSelectDocument songSelect = new SongSelectDocument();
				songSelect.Load(FilePath);

				presentation = CreatePresentation();

				// Authors are reformatted only when "Last, First" entries separated by ';' cover
				// the whole string. For example, "B, A;D, C" gives matches of length 5 and 4,
				// which add up to its length of 9, and it becomes "A B, C D". Anything else, such
				// as names with letters outside A-Z, is kept as it is.
				MatchCollection matchAutors = Regex.Matches(songSelect.AuthorFormatted, @"((?<LastName>[a-zA-Z\s]+),[ ]*(?<FirstName>[a-zA-Z\s]+);?)");
				if (matchAutors.Count > 0 && matchAutors.Cast<Match>().Sum(a => a.Length) == songSelect.AuthorFormatted.Length)
				{
					int i = 0;
					foreach (Match match in matchAutors )
					{
						string firstName = match.Groups["FirstName"].Value;
						string lastName = match.Groups["LastName"].Value;
						presentation.Author += firstName;
						presentation.Author += " " + lastName;

						if (i < matchAutors.Count - 1)
						{
							presentation.Author += ", ";
						}

						i++;
					}
				}
				else
				{
					presentation.Author = songSelect.AuthorFormatted;	
				}

				presentation.RALVAVIANo = songSelect.RalvaviaNumber;
				presentation.Title = songSelect.Title;

				// Uses the same year and publisher pattern as the SongSelect text import; because
				// every part is optional, it succeeds even without a year.
				Regex re = new Regex(@"Â?©?[ ]*(?<year>\d{4})?[ ]*(?<publisher>[A-Za-z0-9\W]+)?");
				Match m = re.Match(songSelect.CopyrightFormatted);
				if (m.Success)
				{
					presentation.Year = m.Groups["year"].Value;
					presentation.Publisher = m.Groups["publisher"].Value;
				}


				foreach (SongPart songPart in songSelect.SongParts)
				{

					// Empty pieces are kept, so two delimiters in a row produce an empty slide.
					string[] songPartWordsArray = songPart.Words.Split(delimiterSplit, StringSplitOptions.None);

					bool isLabelAssigned = false;
					bool isMisc = false;
					// A part whose name starts with "misc" takes its label from a tag in
					// parentheses in its first piece.
					isMisc = songPart.Name.Length >= 4 && songPart.Name.Substring(0, 4).ToLower() == "misc";
					for (int i = 0; i < songPartWordsArray.Count(); i++)
					{
						var words = songPartWordsArray[i];
						String extractedSongTitle = null;
						var nativeSlide = RVDisplaySlide.CreateSlide(true);
						var nativeText = nativeSlide.PrimaryTextElement;

						if (isMisc && !isLabelAssigned)
						{
							// For "(Tag)\r\nLine", the tag "(Tag)" becomes the label and "Line"
							// becomes the slide text. A tag with nothing after it takes the next
							// piece as its text instead, and that piece is skipped by the loop.
							Regex regexMisc = new Regex(@"\([A-Za-z0-9-]*\)[\r\n]*");
							var miscArray = regexMisc.Split(words);
							extractedSongTitle = regexMisc.Match(words).ToString();
							extractedSongTitle = extractedSongTitle.Trim(new char[] { '\r', '\n' });
							if (miscArray.Count() > 1 && miscArray[1].Length != 0)
							{
								words = miscArray[1];
							}
							else if( songPartWordsArray.Count() > i+1)
							{
							    words = songPartWordsArray[++i];
							}
						}
							
						if (nativeText == null)
							nativeText = Entities.RVText.GetDefaultTextElement(words);

						nativeText.PlainText = words;
						nativeSlide.Add(nativeText);
						this.AddSlideToPresentation(presentation, nativeSlide);

						// Only the first slide of each part gets a label, and the label is set
						// after the slide has been added.
						if (!isLabelAssigned && nativeSlide.Label == null)
						{
							nativeSlide.Label = new ProPresenter.BO.Common.RVColoredLabel();
							if (!isMisc)
							{
								nativeSlide.Label.Label = songPart.Name;
							}
							else
							{
								nativeSlide.Label.Label = extractedSongTitle;
							}
							isLabelAssigned = true;
						}
					}

					// With InsertBlanks, each part ends with a blank slide; otherwise a single
					// blank slide closes the presentation.
					if (InsertBlanks)
					{
						var blankSlide = GetBlankedSlide();
						AddSlideToPresentation(presentation, blankSlide);
					}
				}

				if (!InsertBlanks)
				{
					RVDisplaySlide blankSlide = GetBlankedSlide();
					AddSlideToPresentation(presentation, blankSlide);
				}

				return presentation;
		    }
		    catch (Exception ex)
		    {
			    RVLogManager.ShowMessage(new RVException(ex));
			    RVLogManager.Logger.Error(ex.ToString());
		    }
		return presentation;	    
	    }

	    #endregion

	#region IRVImporter Members

        public override List<IRVPresentation> GetPresentations()
        {
            return ImportedPresentations;
        }

        #endregion
    }
}
