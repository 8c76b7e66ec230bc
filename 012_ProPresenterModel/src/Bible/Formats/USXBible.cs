using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace ProPresenter.Model.Bible.Formats
{
    public class USXBible : BibleBase
    {
        /// <summary>
        /// Element and attribute names looked up in metadata.xml; each XPath is built from these
        /// under the DBLMetadata root.
        /// </summary>
        private const string Root = "DBLMetadata";
        private const string TypeVersionAttribute = "typeVersion";
        private const string VersionAttribute = "version";

        private const string IdTag = "identification";
        private const string NameTag = "name";
        private const string AbbreviationTag = "abbreviation";

        private const string BookNames = "bookNames";
        private const string BookNamesBook = "book";
        private const string BookNamesBookCodeAttribute = "code";
        private const string BookNamesBookName = "short";

        private const string Names = "names";
        private const string NamesName = "name";
        private const string NamesNameIDAttribute = "id";
        private const string NamesNameName = "short";

        private const string BookCodeAttributeName = "code";

        private const string CopyrightRoot = "copyright";
        private const string CopyrightTag = "statement";

        /// <summary>
        /// Building blocks for verse numbers: required digits, then any run of the listed separator
        /// characters, then optional digits.
        /// </summary>
        private const string ReqNumberPattern = @"([\d]+)";
        private const string OptNumberPattern = @"([\d]*)";
        private const string DelimeterPattern = @"[\,\<\.\>\?\/\|\\\'\""\[\{\]\}\;\:\+\-_\=\s\*\(\)\&\^\%\$\#\@\!\~\`]*";

        /// <summary>
        /// Paragraph styles are matched by prefix, ignoring case, and a style is walked only if it
        /// starts with a valid prefix and with no invalid one. For example q1 and li are walked,
        /// while mt1 is skipped because it also starts with mt, and s1 is skipped too.
        /// </summary>
        private static readonly string[] ValidParagraphs = { "q", "b", "p", "m", "c", "l", "nb" };
        private static readonly string[] InvalidParagraphs = { "h", "t", "i", "mt", "ms", "mr", "s", "r", "d" };

        /// <summary>
        /// Matches a whole verse number: "5" gives groups 5 and empty, and "5-7" gives 5 and 7.
        /// "5a" fails, because a letter is neither a digit nor a separator.
        /// </summary>
        private static readonly string VerseRangePattern = string.Format("^{0}{1}{2}$", ReqNumberPattern, DelimeterPattern, OptNumberPattern);

        private static readonly Regex VerseRangeRegex = new Regex(VerseRangePattern, RegexOptions.Compiled);
        /// <summary>
        /// Used by CleanupVerseContent: "\n\tIn the beginning\n" yields "In the beginning", while
        /// text with a line feed inside does not match.
        /// </summary>
        private static readonly Regex VerseContentRegex = new Regex(@"^[\r\n\t]*(.*)[\r\n\t]*$", RegexOptions.Compiled);


        /// <summary>
        /// Set by ParseVersion. A value of -1 means the root had neither version attribute;
        /// OnLoadBooks accepts only 1.x or exactly 2.
        /// </summary>
        private float _formatVersion;


        private string _biblePath = string.Empty;
        private string _usxPath = string.Empty;

        private string _name = string.Empty;
        public override string Name { get { return _name; } }

        private string _trackingAbbreviation = string.Empty;
        public override string TrackingAbbreviation { get { return _trackingAbbreviation; } }

        private string _displayAbbreviation = string.Empty;
        public override string DisplayAbbreviation { get { return _displayAbbreviation; } }

        private string _copyright = string.Empty;
        public override string Copyright { get { return _copyright; } }

        /// <summary>
        /// Maps each Book built by CollectBookData to its USX file, which LoadVerse re-reads.
        /// </summary>
        private Dictionary<Book, string> _bookSourceMap = new Dictionary<Book, string>();


        public USXBible(string fileName, string biblePath) : base(fileName)
        {
            _biblePath = biblePath;
            // Uses the first subfolder whose name starts with "USX", ignoring case; it stays empty
            // when there is none. Only the layout 1 book paths use it.
            _usxPath = Directory.GetDirectories(_biblePath).Where(d => Path.GetFileName(d).StartsWith("USX", StringComparison.OrdinalIgnoreCase)).FirstOrDefault() ?? string.Empty;

            // Runs at construction so _formatVersion is set before OnLoadBooks relies on it.
            LoadMetaData();
        }


        private void LoadMetaData()
        {
            try
            {
                var metaDoc = new XmlDocument();
                using (var metaStream = new FileStream(_biblePath + "/metadata.xml", FileMode.Open, FileAccess.Read))
                {
                    metaDoc.Load(metaStream);
                    // The version is read from the DBLMetadata element wherever it sits in the
                    // document.
                    ParseVersion(metaDoc.DocumentElement.SelectSingleNode(string.Format("//{0}", Root)));

                    // Missing elements leave these as empty strings, since the helper's default is
                    // empty.
                    _name = SelectSingleNode(metaDoc.DocumentElement, string.Format("//{0}/{1}/{2}", Root, IdTag, NameTag));
                    _trackingAbbreviation = SelectSingleNode(metaDoc.DocumentElement, string.Format("//{0}/{1}/{2}", Root, IdTag, AbbreviationTag));
                    _displayAbbreviation = _trackingAbbreviation;
                    _copyright = SelectSingleNode(metaDoc.DocumentElement, string.Format("//{0}/{1}/{2}", Root, CopyrightRoot, CopyrightTag));
                }

                // rvmetadata.xml is optional. Each element it has replaces the value read above,
                // and each one it lacks keeps that value through the default argument. Only this
                // file can make the display abbreviation differ from the tracking one.
                if (File.Exists(_biblePath + "/rvmetadata.xml"))
                {
                    var rvMetaDoc = new XmlDocument();
                    using (var rvMetaStream = new FileStream(_biblePath + "/rvmetadata.xml", FileMode.Open, FileAccess.Read))
                    {
                        rvMetaDoc.Load(rvMetaStream);

                        _name = SelectSingleNode(rvMetaDoc.DocumentElement, "//RVBibleMetdata/name", _name);
                        _trackingAbbreviation = SelectSingleNode(rvMetaDoc.DocumentElement, "//RVBibleMetdata/abbreviation", _trackingAbbreviation);
                        _displayAbbreviation = SelectSingleNode(rvMetaDoc.DocumentElement, "//RVBibleMetdata/displayAbbreviation", _displayAbbreviation);
                        _copyright = SelectSingleNode(rvMetaDoc.DocumentElement, "//RVBibleMetdata/license", _copyright);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading metadata for this Bible.", ex);
            }
        }


        private void ParseVersion(XmlNode rootNode)
        {
            var versionAttribute = rootNode.Attributes[VersionAttribute];
            var typeVersionAttribute = rootNode.Attributes[TypeVersionAttribute];

            if (versionAttribute != null)
            {
                // version wins over typeVersion when both are present. Parsing uses the invariant
                // culture, so "1.3" reads as 1.3 whatever the current culture.
                _formatVersion = float.Parse(versionAttribute.Value, CultureInfo.InvariantCulture);
            }
            else if (typeVersionAttribute != null)
            {
                _formatVersion = float.Parse(typeVersionAttribute.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                _formatVersion = -1;
            }
        }


        protected override Book[] OnLoadBooks()
        {
            try
            {
                // metadata.xml is read again here rather than kept from the constructor.
                var metaDoc = new XmlDocument();
                using (var metaStream = new FileStream(_biblePath + "/metadata.xml", FileMode.Open, FileAccess.Read))
                {
                    metaDoc.Load(metaStream);

                    // For example, 1.3 picks the revision 1 layout and 2 picks revision 2, while
                    // 2.1 or -1 throws and is rethrown wrapped below.
                    if (_formatVersion >= 1 && _formatVersion < 2)
                    {
                        return CollectBookData_Rev1(metaDoc.DocumentElement);
                    }
                    else if (_formatVersion == 2)
                    {
                        return CollectBookData_Rev2(metaDoc.DocumentElement);
                    }
                    else
                    {
                        throw new Exception("This metadata revision isn't supported");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error while trying to retrieve the Books for this Bible.", ex);
            }
        }


        private Book[] CollectBookData_Rev1(XmlNode documentNode)
        {
            // Revision 1: book names come from bookNames/book, and the code attribute serves as
            // both book code and file name. The order comes from contents/bookList/books.
            return CollectBookData(
                documentNode,

                BookNames,

                BookNamesBook,
                BookNamesBookCodeAttribute,
                BookNamesBookName,

                code => new Tuple<string, string>(code, string.Format("{0}/{1}.usx", _usxPath, code)),

                "contents",
                "bookList",
                "books"
            );
        }


        private Book[] CollectBookData_Rev2(XmlNode documentNode)
        {
            // Revision 2: each structure content entry maps its name attribute to its role, used
            // as the book code, and to its src, a path relative to the Bible folder. A repeated
            // name makes Add throw.
            var bookCodeMap = new Dictionary<string, Tuple<string, string>>();

            var bookContentNodes = documentNode.SelectNodes(string.Format("//{0}/{1}/{2}/{3}/{4}", Root, "publications", "publication", "structure", "content")).Cast<XmlNode>();
            foreach (var bookNode in bookContentNodes)
            {
                bookCodeMap.Add(bookNode.Attributes["name"].Value, new Tuple<string, string>(bookNode.Attributes["role"].Value, bookNode.Attributes["src"].Value));
            }

            // Book names come from names/name, whose id must be a key of bookCodeMap or the lookup
            // throws. The order comes from publications/publication/canonicalContent.
            return CollectBookData(
                documentNode,

                Names,

                NamesName,
                NamesNameIDAttribute,
                NamesNameName,

                code => new Tuple<string, string>(bookCodeMap[code].Item1, Path.Combine(_biblePath, bookCodeMap[code].Item2)),
                
                "publications",
                "publication",
                "canonicalContent"
            );
        }


        private Book[] CollectBookData(XmlNode documentNode,
            string bookNamesRoot,

            string bookNameNode,
            string bookIDAttribute,
            string bookNodeNameTag,

            Func<string, Tuple<string, string>> getCodeAndPath,

            string contentsRoot,
            string contentsBookList,
            string contentsBooksOrder)
        {
            // Book codes in canonical order, read through the code attribute in both layouts.
            var bookOrderList = documentNode.SelectNodes(string.Format("//{0}/{1}/{2}/{3}/{4}", Root, contentsRoot, contentsBookList, contentsBooksOrder, BookNamesBook));
            var bookOrder = bookOrderList.Cast<XmlNode>().Select(x => x.Attributes[BookCodeAttributeName].Value).ToList();

            var bookNamesRootNode = documentNode.SelectSingleNode(string.Format("//{0}/{1}", Root, bookNamesRoot));
            var tempBookList = bookNamesRootNode.SelectNodes(string.Format("./{0}", bookNameNode));

            var tempBookTuples = new List<Tuple<string, string, string>>(); // Book Name, Book code, Book path

            foreach (XmlNode node in tempBookList)
            {
                var bookName = SelectSingleNode(node, string.Format("./{0}", bookNodeNameTag));
                var bookData = getCodeAndPath(node.Attributes[bookIDAttribute].Value);
                var bookCode = bookData.Item1;
                var sourceFile = bookData.Item2;

                // Books whose source file is missing are dropped without error.
                if (File.Exists(sourceFile))
                {
                    tempBookTuples.Add(new Tuple<string, string, string>(bookName, bookCode, sourceFile));
                }
            }

            // Sorts by position in bookOrder, and a code absent from it gets -1 and sorts first.
            // With order GEN, EXO and books EXO, TOB, GEN, the result is TOB, GEN, EXO. List.Sort
            // is not stable, so ties keep no set order.
            tempBookTuples.Sort((a, b) => bookOrder.IndexOf(a.Item2).CompareTo(bookOrder.IndexOf(b.Item2)));

            var books = new List<Book>();
            foreach (var bookTuple in tempBookTuples)
            {
                var bookName = bookTuple.Item1;
                var bookPath = bookTuple.Item3;

                var bookDocument = new XmlDocument();
                using (var bookStream = new FileStream(bookPath, FileMode.Open, FileAccess.Read))
                {
                    bookDocument.Load(bookStream);

                    // Each book file is read in full now to build its chapter and verse skeleton;
                    // verse text is left for LoadVerse.
                    var book = new Book(bookName, ParseBookMeta(bookDocument));
                    books.Add(book);
                    // Recorded against the Book just built so LoadVerse can find the file again.
                    _bookSourceMap[book] = bookPath;
                }
            }

            return books.ToArray();
        }


        /// <summary>
        /// Returns the inner text of the first node the XPath matches, or defaultValue when none
        /// does.
        /// </summary>
        private string SelectSingleNode(XmlNode rootNode, string xpath, string defaultValue = "")
        {
            var currentNode = rootNode.SelectSingleNode(xpath);
            if (currentNode != null)
            {
                return currentNode.InnerText;
            }

            return defaultValue;
        }


        protected internal override Content LoadVerse(Book book, Chapter chapter, Verse verse)
        {
            // Re-reads and walks the whole book file on each call, because verse boundaries are
            // only markers inside the text.
            var bookDoc = new XmlDocument();
            using (var bookStream = new FileStream(_bookSourceMap[book], FileMode.Open, FileAccess.Read))
            {
                bookDoc.Load(bookStream);

                // State shared by the nested delegates while walking: the current verse, its text
                // so far, the highlight ranges within it, and whether the next text node skips its
                // joining space.
                Content activeContent = null;
                Chapter currentChapter = null;
                Verse currentVerse = null;
                var verseContent = string.Empty;
                var skipSpace = false;
                var highlightRanges = new List<Range>();

                // Flushes the verse being built when it has non-whitespace text, passing every
                // such verse to CacheVerseContent. The verse whose chapter and verse equal the
                // requested ones (by ==) becomes the return value. A verse marker with no text yet
                // is not flushed and is simply replaced by the next verse marker.
                Action cacheVerse = delegate
                {
                    if (currentVerse != null && !string.IsNullOrWhiteSpace(verseContent))
                    {
                        // Finished last verse
                        var writtenContent = new Content(verseContent, highlightRanges.ToArray());
                        CacheVerseContent(book, currentChapter, currentVerse, writtenContent);
                        if (currentChapter == chapter && currentVerse == verse)
                        {
                            activeContent = writtenContent;
                        }

                        currentVerse = null;
                        verseContent = string.Empty;
                        highlightRanges.Clear();
                    }
                };

                // Declared before assignment so the delegate can call itself for nested paragraphs
                // and character spans.
                Action<XmlElement> parse = null;
                parse = delegate(XmlElement element)
                {
                    if (element == null)
                    {
                        return;
                    }

                    foreach (XmlNode node in element.ChildNodes)
                    {
                        switch (node.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (node.Name == "para") // PARAGRAPH
                                {
                                    var style = node.Attributes["style"].Value;

                                    // If a paragraph isn't one of these, assume we should skip it
                                    if (ValidParagraphs.Any(p => style.StartsWith(p, StringComparison.OrdinalIgnoreCase)) &&
                                        !InvalidParagraphs.Any(p => style.StartsWith(p, StringComparison.OrdinalIgnoreCase)))
                                    {
                                        // A new paragraph starts a new line inside a verse that
                                        // already has text, so poetry lines stay on separate
                                        // lines.
                                        if (!string.IsNullOrEmpty(verseContent))
                                        {
                                            verseContent += '\n';
                                        }

                                        parse(node as XmlElement);
                                    }
                                }
                                else if (node.Name == "chapter") // CHAPTER
                                {
                                    // The chapter marker ends the previous verse. First throws if
                                    // ParseBookMeta produced no chapter with this number.
                                    cacheVerse();

                                    var chapterNumber = int.Parse(node.Attributes["number"].Value, CultureInfo.InvariantCulture);
                                    currentChapter = book.Chapters.First(c => c.Number == chapterNumber);
                                }
                                else if (node.Name == "verse") // VERSE
                                {
                                    cacheVerse();

                                    // Parsed the same way as in ParseBookMeta so the lookup below
                                    // finds the Verse built there. For example, "3-4" selects the
                                    // verse with StartNumber 3 and EndNumber 4.
                                    var range = VerseRangeRegex.Match(node.Attributes["number"].Value);
                                    if (range.Success)
                                    {
                                        var groups = range.Groups.Cast<Group>().Skip(1).OrderBy(g => g.Index)
                                            .Select(g => g.Value);

                                        var verses = groups.Where(g => !string.IsNullOrWhiteSpace(g))
                                            .Select(g => int.Parse(g, CultureInfo.InvariantCulture))
                                            .ToArray();

                                        var verseStartNumber = verses[0];
                                        var verseEndNumber = verseStartNumber;
                                        if (verses.Length >= 2)
                                        {
                                            verseEndNumber = verses[1];
                                        }

                                        currentVerse = currentChapter.Verses.Where(v => v.StartNumber == verseStartNumber && v.EndNumber == verseEndNumber).First();
                                    }
                                }
                                else if (node.Name == "char") // CHARACTER
                                {
                                    // A wj span records where its text starts so a highlight range
                                    // can cover it. sc only sets skipSpace, so the next text node,
                                    // normally the span's own, joins the preceding text with no
                                    // space.
                                    var startHighlight = -1;
                                    if (node.Attributes["style"].Value.Equals("wj", StringComparison.OrdinalIgnoreCase))
                                    {
                                        startHighlight = verseContent.Length;
                                    }
                                    else if (node.Attributes["style"].Value.Equals("sc", StringComparison.OrdinalIgnoreCase))
                                    {
                                        skipSpace = true;
                                    }

                                    parse(node as XmlElement);

                                    // An empty wj span adds nothing. Ranges hold offsets into
                                    // verseContent, with End exclusive. A span starting at most
                                    // one character after the last range's End extends that range,
                                    // so wj spans separated only by a joining space merge. For
                                    // example, after (0,10) a span starting at 11 becomes (0,end),
                                    // while one starting at 12 adds a new range.
                                    if (startHighlight != -1 && startHighlight != verseContent.Length)
                                    {
                                        var endHighlight = verseContent.Length;

                                        if (!highlightRanges.Any() || startHighlight - 1 > highlightRanges.Last().End)
                                        {
                                            highlightRanges.Add(new Range(startHighlight, endHighlight));
                                        }
                                        else
                                        {
                                            highlightRanges[highlightRanges.Count - 1] = new Range(highlightRanges.Last().Start, endHighlight);
                                        }
                                    }
                                }
                                break;
                            case XmlNodeType.Text:
                                // Text with no selected chapter and verse, such as anything before
                                // a book's first verse marker, is dropped.
                                if (currentChapter != null && currentVerse != null)
                                {
                                    var content = node.Value;

                                    if (!string.IsNullOrEmpty(content))
                                    {
                                        // A space joins two text pieces unless the verse is still
                                        // blank, either side already has a space, an sc span asked
                                        // to skip it, or the new piece starts with punctuation.
                                        // For example, "God" + "said" gives "God said", and "God"
                                        // + "," gives "God,".
                                        if (!string.IsNullOrWhiteSpace(verseContent) &&
                                            !content.StartsWith(" ") &&
                                            !verseContent.EndsWith(" ") &&
                                            !skipSpace &&
                                            !Char.IsPunctuation(content.First()))
                                        {
                                            verseContent += " ";
                                        }

                                        verseContent += CleanupVerseContent(node.Value);
                                    }

                                    // The skip applies to one text node only.
                                    skipSpace = false;
                                }
                                break;
                        }
                    }
                };

                parse(bookDoc.DocumentElement);
                // Flushes the book's last verse, which no following marker ends. Returns null when
                // the requested verse was never found or had no text.
                cacheVerse();

                return activeContent;
            }
        }


        private static string CleanupVerseContent(string content)
        {
            // A non-match returns the text untouched instead of losing it.
            var match = VerseContentRegex.Match(content);
            if (!match.Success)
            {
                return content;
            }

            return match.Groups[1].Value;
        }


        private Chapter[] ParseBookMeta(XmlDocument bookDoc)
        {
            // Builds the chapter and verse skeleton with the same paragraph filter LoadVerse uses,
            // so both walks see the same markers. Verses gather in one list that becomes a Chapter
            // when the next chapter marker, or the end of the document, closes it.
            var chapters = new List<Chapter>();

            var verses = new List<Verse>();
            var inChapter = false;
            var chapterNumber = -1;

            Action<XmlElement> parse = null;
            parse = delegate(XmlElement element)
            {
                if (element == null)
                {
                    return;
                }

                foreach (XmlNode node in element.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        if (node.Name == "para")
                        {
                            var style = node.Attributes["style"].Value;

                            // If a paragraph isn't one of these, assume we should skip it
                            if (ValidParagraphs.Any(p => style.StartsWith(p, StringComparison.OrdinalIgnoreCase)) &&
                                !InvalidParagraphs.Any(p => style.StartsWith(p, StringComparison.OrdinalIgnoreCase)))
                            {
                                parse(node as XmlElement);
                            }
                        }
                        else if (node.Name == "chapter")
                        {
                            // Closes the previous chapter; the first chapter marker has nothing to
                            // close.
                            if (inChapter)
                            {
                                chapters.Add(new Chapter(chapterNumber, verses.ToArray()));
                                verses.Clear();
                            }

                            inChapter = true;
                            chapterNumber = int.Parse(node.Attributes["number"].Value, CultureInfo.InvariantCulture);
                        }
                        else if (node.Name == "verse")
                        {

                            // A number failing the pattern, such as "5a", adds no verse.
                            var range = VerseRangeRegex.Match(node.Attributes["number"].Value);
                            if (range.Success)
                            {
                                var groups = range.Groups.Cast<Group>().Skip(1).OrderBy(g => g.Index).Select(g => g.Value);

                                var verses2 = groups.Where(g => !string.IsNullOrWhiteSpace(g)).Select(g => int.Parse(g, CultureInfo.InvariantCulture)).ToArray();

                                var verseStartNumber = verses2[0];
                                var verseEndNumber = verseStartNumber;
                                if (verses2.Length >= 2)
                                {
                                    verseEndNumber = verses2[1];
                                }

                                // A single number gives a verse whose start and end are equal; for
                                // example, "7" becomes Verse(7, 7).
                                verses.Add(new Verse(verseStartNumber, verseEndNumber));
                            }
                        }
                    }
                }
            };

            parse(bookDoc.DocumentElement);
            // Closes the last chapter; a document with no chapter marker yields no chapters.
            if (inChapter)
            {
                chapters.Add(new Chapter(chapterNumber, verses.ToArray()));
            }

            return chapters.ToArray();
        }
    }
}
