/*
 * Builds a Bible-passage presentation from verse content and saves or loads its passage reference
 * as XML. SetContent clears the existing slides and stores the passage bounds and bible name. It
 * then hands the verse text to RVBibleHelper.CreateSlidesForText, which adds slides through
 * AddSlide, either once per verse or once for the whole joined passage. BuildReferenceText builds
 * the reference labels, and BuildVerseNumber builds the verse-number prefixes, which shift the
 * highlight ranges by their length. ReadBibleElements and WriteBibleElements map the stored
 * references, book name and bible name to and from a keyed list of child elements.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Type;
using ProPresenter.Model.Bible;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using ProPresenter.DO.Tools;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    [KnownType(typeof(RVTimeline))]
    [KnownType(typeof(RVDisplaySlide))]
    [KnownType(typeof(RVWebSlide))]
    [XmlRoot(ElementName = "RVPresentationDocument")]
    public class RVBiblePresentation : RVPresentation
    {
        #region Members

        /// <summary>
        /// Set by SetContent, ReadBibleElements and CopyBibleData; WriteBibleElements reads their
        /// chapter, verse and book index.
        /// </summary>
        private BibleReference _startReference;
        private BibleReference _endReference;

        public override RVPresentationType Type
        {
            get { return RVPresentationType.Bible; }
        }

        /// <summary>
        /// Holds the book of the last verse SetContent processed, or the name read from XML.
        /// </summary>
        private string _bookName = string.Empty;
        private string _bibleName = string.Empty;

        #endregion

        #region Constructor

        public RVBiblePresentation()
        {

        }

        public RVBiblePresentation(string presentationName)
            : base(presentationName)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// translation must be non-null because it is uppercased. The references and bible name are
        /// stored even when contentRange is empty, and in that case the presentation is left with
        /// no slides.
        /// </summary>
        public void SetContent(BibleReference startReference, BibleReference endReference, string bibleName, IEnumerable<VerseContent> contentRange, RVTemplate slideTemplate, bool splitOnVerse, RVBibleReferenceType referenceType, string translation, bool showTranslation, bool highlightText, bool displayNumbers)
        {
            RemoveAllSlides();

            _startReference = startReference;
            _endReference = endReference;
            _bibleName = bibleName;

            translation = translation.ToUpper();

            var range = contentRange.ToArray();
            if (!range.Any())
                return;

            string reference = string.Empty;
            // Only the Below and Above reference styles mark the first slide of each group.
            var firstSlideInGroup = referenceType == RVBibleReferenceType.Below || referenceType == RVBibleReferenceType.Above;
            var lastVerse = range.Last();

            // The span reference uses the first and last verse, e.g. John 3:16 to 3:18 gives "John
            // 3:16-18". When showTranslation is set, the uppercased translation is appended with
            // no separator.
            if (referenceType == RVBibleReferenceType.Above || referenceType == RVBibleReferenceType.Combined || !splitOnVerse)
            {
                // When not split on verse, we must use the reference from the first and last
                // verse so it displays correctly.
                var firstVerse = range.First().Key;
                var lastVerseRef = range.Last().Key;
                reference = BuildReferenceText(firstVerse, lastVerseRef) + (showTranslation ? translation : string.Empty);
            }

            if (splitOnVerse)
            {
                foreach (var verse in range)
                {
                    _bookName = verse.Key.Book.Name;

                    var verseReferenceText = BuildReferenceText(verse.Key);
                    // Below replaces the span reference with one for the current verse.
                    if (referenceType == RVBibleReferenceType.Below)
                        reference = verseReferenceText + (showTranslation ? translation : string.Empty);

                    // With Combined, only the last verse passes a reference, and earlier verses
                    // pass an empty string. With any other style, every verse carries it.
                    var lastSlideInGroup = referenceType != RVBibleReferenceType.Combined || verse == lastVerse;
                    var highlightRanges = new List<Range>(verse.Content.HighlightRanges);

                    // When building the text we include the verse number, which means
                    // that we need to adjust the highlight ranges to work with that.
                    var verseNumberText = displayNumbers ? BuildVerseNumber(verse.Key.Verse) : string.Empty;
                    if (displayNumbers)
                    {
                        if (highlightText)
                        {
                            for (int i = 0; i < highlightRanges.Count; i++)
                            {
                                var highlight = highlightRanges[i];
                                // The ranges move right by the prefix length, except a start of 0,
                                // which stays 0 so the highlight also covers the number. With the
                                // prefix "16", (0,4) becomes (0,6) and (5,9) becomes (7,11).
                                highlightRanges[i] = new Range(highlight.Start == 0 ? 0 : highlight.Start + verseNumberText.Length, highlight.End + verseNumberText.Length);
                            }
                        }
                    }

                    // The second argument always includes the translation, whatever
                    // showTranslation is. The last argument marks the verse-number characters with
                    // an inclusive end, so with numbers off it is (0,-1).
                    RVBibleHelper.CreateSlidesForText(verseNumberText + verse.Content.Text, verseReferenceText + translation, lastSlideInGroup ? reference : string.Empty, firstSlideInGroup, slideTemplate, highlightText ? highlightRanges : null, new Range[] { new Range(0, verseNumberText.Length - 1) }, AddSlide);
                }
            }
            else
            {
                var combinedContent = string.Empty;

                // In passage mode, all ranges are offsets into the single combinedContent string.
                var highlightRanges = new List<Range>();
                var verseNumberRanges = new List<Range>();

                foreach (var verse in range)
                {
                    _bookName = verse.Key.Book.Name;
                    var currentLength = combinedContent.Length;

                    var verseText = displayNumbers ? BuildVerseNumber(verse.Key.Verse) : string.Empty;

                    if (highlightText)
                    {
                        foreach (var highlight in verse.Content.HighlightRanges)
                        {
                            // Each offset adds the length already built, plus the prefix length
                            // unless the start is 0. If the first verse plus its space is 23
                            // characters and the next prefix is "17", then (0,3) becomes (23,28)
                            // and (4,8) becomes (29,33).
                            highlightRanges.Add(new Range(highlight.Start + currentLength + (highlight.Start == 0 ? 0 : verseText.Length), highlight.End + currentLength + verseText.Length));
                        }
                    }

                    // Inclusive range over this verse's number prefix.
                    if (displayNumbers)
                        verseNumberRanges.Add(new Range(currentLength, currentLength + verseText.Length - 1));

                    combinedContent += verseText + verse.Content.Text;

                    var lastChar = combinedContent.Last();
                    // A space separates verses unless the text already ends in a space or line
                    // break. No space follows the last verse.
                    if (verse != lastVerse && lastChar != '\n' && lastChar != '\r' && lastChar != ' ')
                        combinedContent += ' '; // space between each verse with passage option.
                }

                // The translation is appended here only when showTranslation is false, because
                // otherwise reference already ends with it, so it appears once either way. Overlay
                // passes no reference for the slides.
                RVBibleHelper.CreateSlidesForText(combinedContent, reference + (!showTranslation ? translation : string.Empty), referenceType != RVBibleReferenceType.Overlay ? reference : string.Empty, firstSlideInGroup, slideTemplate, highlightText ? highlightRanges : null, verseNumberRanges, AddSlide);
            }
        }

        private string BuildReferenceText(VerseKey reference)
        {
            // A single verse is treated as a range that starts and ends on itself.
            return BuildReferenceText(reference, reference);
        }

        private string BuildReferenceText(VerseKey start, VerseKey end)
        {
            // There are three formats, all using the start verse's book name. If the chapters
            // differ: "John 3:16-4:2". If the chapter is the same but the verses differ, or the
            // start verse is itself a range: "John 3:16-18". Otherwise: "John 3:16".
            if (start.Chapter != end.Chapter)
                return start.Book.Name + ' ' + start.Chapter.Number + ':' + start.Verse.StartNumber + '-' + end.Chapter.Number + ':' + end.Verse.EndNumber;
            else if (start.Verse.StartNumber != end.Verse.StartNumber || start.Verse.EndNumber != end.Verse.EndNumber || start.Verse.StartNumber != start.Verse.EndNumber)
                return start.Book.Name + ' ' + start.Chapter.Number + ':' + start.Verse.StartNumber + '-' + end.Verse.EndNumber;
            else
                return start.Book.Name + ' ' + start.Chapter.Number + ':' + start.Verse.StartNumber;
        }

        private string BuildVerseNumber(Verse verse)
        {
            // Gives "16" for a single verse, or "16-17" for a combined verse.
            if (verse.StartNumber == verse.EndNumber)
                return verse.StartNumber.ToString();
            else
                return string.Format("{0}-{1}", verse.StartNumber, verse.EndNumber);
        }

        /// <summary>
        /// Only these four fields are assigned; the slides are left as they are.
        /// </summary>
        public void CopyBibleData(RVBiblePresentation presentation)
        {
            this._startReference = presentation._startReference;
            this._endReference = presentation._endReference;
            this._bibleName = presentation._bibleName;
            this._bookName = presentation._bookName;
        }

        #endregion

        #region Serialization

        protected override void ReadBibleElements(XmlReader reader)
        {
            // Any key missing from the XML leaves its value at 0.
            int chapterStart = 0, verseStart = 0, verseEnd = 0, chapterEnd = 0, bookNumber = 0;
            // The first Read lands on the container element, and the second moves to its first
            // child entry.
            var subTree = reader.ReadSubtree();

            // Read contain element
            subTree.Read();
            // Read first data element.
            subTree.Read();

            // The loop reads the current node if it is already a start element, and otherwise
            // advances until the subtree ends.
            while (subTree.IsStartElement() || subTree.Read())
            {
                // Each entry stores its key and value as attributes; unknown keys are ignored.
                var key = subTree.GetAttribute("serialization-dictionary-key");
                var value = subTree.GetAttribute("serialization-native-value");

                switch (key)
                {
                    case "RVBibleReferenceKeyChapterStart":
                        // int.Parse throws if the stored value is not an integer.
                        chapterStart = int.Parse(value);
                        break;
                    case "RVBibleReferenceKeyVerseStart":
                        verseStart = int.Parse(value);
                        break;
                    case "RVBibleReferenceKeyVerseEnd":
                        verseEnd = int.Parse(value);
                        break;
                    case "RVBibleReferenceKeyChapterEnd":
                        chapterEnd = int.Parse(value);
                        break;
                    case "RVBibleReferenceKeyBookIndex":
                        bookNumber = int.Parse(value);
                        break;
                    case "RVBibleReferenceKeyBookName":
                        _bookName = value;
                        break;
                    case "RVBibleReferenceKeyVersion":
                        _bibleName = value;
                        break;
                }

                // Moves past the entry just handled before the next loop check.
                RVSerializerHelper.SkipEntireNode(reader);
            }

            // Skip closing contain element.
            RVSerializerHelper.SkipEntireNode(reader);

            // No book name because it could potentially be in a different language.
            _startReference = new BibleReference(bookNumber, chapterStart, verseStart);
            // Both references share the one stored book index, and the book name is kept
            // separately in _bookName.
            _endReference = new BibleReference(bookNumber, chapterEnd, verseEnd);
        }

        protected override void WriteBibleElements(XmlWriter writer)
        {
            // Writes the same keys that ReadBibleElements reads, as children of one container
            // element.
            writer.WriteStartElement("bibleReference");
            writer.WriteAttributeString("containerClass", "NSMutableDictionary");

            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(_startReference.ChapterNumber));
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyChapterStart");
            writer.WriteEndElement();

            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(_startReference.VerseNumber));
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyVerseStart");
            writer.WriteEndElement();

            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(_endReference.VerseNumber));
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyVerseEnd");
            writer.WriteEndElement();

            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(_endReference.ChapterNumber));
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyChapterEnd");
            writer.WriteEndElement();

            writer.WriteStartElement("NSNumber");
            // Only the start reference's book index is written, so the end reference's book is not
            // stored.
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(_startReference.BookIndex));
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyBookIndex");
            writer.WriteEndElement();

            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", _bookName);
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyBookName");
            writer.WriteEndElement();

            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", _bibleName);
            writer.WriteAttributeString("serialization-dictionary-key", "RVBibleReferenceKeyVersion");
            writer.WriteEndElement();

            // Closes the bibleReference container.
            writer.WriteEndElement();
        }

        #endregion
    }
}
