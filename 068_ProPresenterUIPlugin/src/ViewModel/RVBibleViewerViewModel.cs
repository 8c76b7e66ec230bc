using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using ProPresenter.Model.Bible;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The Bible viewer's view model (its DataContext): the passage searched for, the presentation
    /// built from it and the slide shown.
    /// </summary>
    public partial class RVBibleViewerViewModel : INotifyPropertyChanged
    {
        private IRVPresentation _activePresentation;
        private RVDisplaySlide _activeSlide;
        private string _searchText = string.Empty;

        /// <summary>The presentation built from the passage found (the viewer lists its slides).</summary>
        public IRVPresentation ActivePresentation
        {
            get { return _activePresentation; }
            set { _activePresentation = value; OnPropertyChanged("ActivePresentation"); }
        }

        /// <summary>The slide of <see cref="ActivePresentation"/> shown.</summary>
        public RVDisplaySlide ActiveSlide
        {
            get { return _activeSlide; }
            set { _activeSlide = value; OnPropertyChanged("ActiveSlide"); }
        }

        /// <summary>The passage reference typed in the search box.</summary>
        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value ?? string.Empty; OnPropertyChanged("SearchText"); }
        }

        private BibleBase _selectedBible;
        private Book _book;
        private Chapter _chapter;
        private int _firstVerse;
        private int _lastVerse;
        private List<VerseContent> _searchResults = new List<VerseContent>();

        /// <summary>The Bible read from: the one chosen, else the first one loaded.</summary>
        public BibleBase SelectedBible
        {
            get { return _selectedBible ?? BibleLoader.LoadedBibles.FirstOrDefault(); }
            set { _selectedBible = value; OnPropertyChanged("SelectedBible"); }
        }

        /// <summary>The verses a keyword search found (the search box's menu lists them).</summary>
        public List<VerseContent> SearchResults
        {
            get { return _searchResults; }
            private set { _searchResults = value; OnPropertyChanged("SearchResults"); }
        }

        /// <summary>
        /// Reads the search text as a passage ("John 3", "John 3:16", "John 3:16-18") and shows it;
        /// any other text is searched for in the verses.
        /// </summary>
        public void PerformSearch()
        {
            BibleBase bible = SelectedBible;
            string text = SearchText.Trim();
            if (bible == null || text.Length == 0)
                return;
            Match reference = Regex.Match(text, @"^(?<book>.*?\S)\s*(?<chapter>\d+)(\s*:\s*(?<verse>\d+)(\s*-\s*(?<end>\d+))?)?$");
            if (reference.Success)
            {
                string bookName = reference.Groups["book"].Value;
                Book book = bible.Books.FirstOrDefault(b => b.Name.StartsWith(bookName, StringComparison.CurrentCultureIgnoreCase));
                int chapterNumber = int.Parse(reference.Groups["chapter"].Value);
                Chapter chapter = book == null ? null : book.Chapters.FirstOrDefault(c => c.Number == chapterNumber);
                if (chapter != null && chapter.Verses.Length > 0)
                {
                    int first = 0;
                    int last = chapter.Verses.Length - 1;
                    if (reference.Groups["verse"].Success)
                    {
                        first = IndexOfVerse(chapter, int.Parse(reference.Groups["verse"].Value));
                        last = reference.Groups["end"].Success ? IndexOfVerse(chapter, int.Parse(reference.Groups["end"].Value)) : first;
                    }
                    if (first >= 0 && last >= first)
                    {
                        ShowPassage(book, chapter, first, last);
                        return;
                    }
                }
            }
            SearchResults = bible.SearchVerseContent(text).ToList();
        }

        /// <summary>Shows the whole chapter.</summary>
        public void SelectChapter(Chapter chapter)
        {
            Book book = FindBook(chapter);
            if (book != null && chapter.Verses.Length > 0)
                ShowPassage(book, chapter, 0, chapter.Verses.Length - 1);
        }

        /// <summary>Shows the one verse.</summary>
        public void SelectVerse(Verse verse)
        {
            BibleBase bible = SelectedBible;
            if (bible == null || verse == null)
                return;
            foreach (Book book in bible.Books)
            {
                foreach (Chapter chapter in book.Chapters)
                {
                    int index = Array.IndexOf(chapter.Verses, verse);
                    if (index >= 0)
                    {
                        ShowPassage(book, chapter, index, index);
                        return;
                    }
                }
            }
        }

        /// <summary>Adds the verse after the passage (within its chapter).</summary>
        public void AddNextVerse()
        {
            if (_chapter != null && _lastVerse < _chapter.Verses.Length - 1)
                ShowPassage(_book, _chapter, _firstVerse, _lastVerse + 1);
        }

        /// <summary>Adds the verse before the passage (within its chapter).</summary>
        public void AddPreviousVerse()
        {
            if (_chapter != null && _firstVerse > 0)
                ShowPassage(_book, _chapter, _firstVerse - 1, _lastVerse);
        }

        /// <summary>Adds the passage's presentation to the library.</summary>
        public void SavePresentation()
        {
            if (ActivePresentation != null)
                RVPresentationDocument.AddPresentation(ActivePresentation);
        }

        /// <summary>Appends copies of the passage's slides to the presentation active in the main window.</summary>
        public void CopyToSelectedPresentation()
        {
            RVPresentation target = RVLayoutViewModel.GetLayoutViewModel().ActivePresentation as RVPresentation;
            if (ActivePresentation == null || target == null)
                return;
            target.AddSlidesRanges(ActivePresentation.Slides.Select(slide => (IRVDisplaySlide)((RVDisplaySlide)slide).Clone()).ToList());
        }

        /// <summary>Adds the passage's presentation to the library and to the playlist selected.</summary>
        public void SavePresentationToSelectedPlaylist()
        {
            RVPlaylist playlist = RVLibraryPlayListViewModel.GetInstance().SelectedPlaylist;
            if (ActivePresentation == null || playlist == null)
                return;
            SavePresentation();
            playlist.AddItem(new RVPresentationPlaylistItem(ActivePresentation));
        }

        private static int IndexOfVerse(Chapter chapter, int number)
        {
            return Array.FindIndex(chapter.Verses, v => v.StartNumber <= number && number <= v.EndNumber);
        }

        private Book FindBook(Chapter chapter)
        {
            BibleBase bible = SelectedBible;
            return bible == null || chapter == null ? null : bible.Books.FirstOrDefault(b => b.Chapters.Contains(chapter));
        }

        /// <summary>
        /// Makes the passage's presentation (a slide a verse, named after the passage) and shows its
        /// first slide.
        /// </summary>
        private void ShowPassage(Book book, Chapter chapter, int first, int last)
        {
            _book = book;
            _chapter = chapter;
            _firstVerse = first;
            _lastVerse = last;
            BibleBase bible = SelectedBible;
            List<string> verses = new List<string>();
            for (int i = first; i <= last; i++)
                verses.Add(bible.GetVerseContent(book, chapter, chapter.Verses[i]).Content.Text);
            string passage = string.Format("{0} {1}:{2}", book.Name, chapter.Number, chapter.Verses[first].StartNumber)
                + (last > first ? "-" + chapter.Verses[last].EndNumber : string.Empty);
            SearchText = passage;
            ActivePresentation = RVPresentationDocument.ImportFromCopiedText(RVPresentationDocument.Validate(passage),
                string.Join("\r\n\r\n", verses), false, new List<string> { "\r\n\r\n", "\r\n\r\n" });
            ActiveSlide = ActivePresentation != null && ActivePresentation.Slides.Count > 0 ? ActivePresentation.Slides[0] as RVDisplaySlide : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
