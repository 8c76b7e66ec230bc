using System.Globalization;
using System.IO;
using System.Xml;
using ProPresenter.DO.Bibles.Formats.USX;
using ProPresenter.DO.Bibles.Formats.USX.Elements;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Bibles.Formats;

/// <summary>
/// Reads a folder holding metadata.xml (Digital Bible Library metadata), an optional RVMetadata.xml and
/// one USX file per book. Book lists come in two metadata layouts: versions 1.x name the books under
/// bookNames and keep the files in a "USX*" subfolder, version 2 maps each book's content to its file.
/// </summary>
internal class USXBible : BibleBase
{
    private const string Root = "//DBLMetadata";

    private readonly string _biblePath;
    private readonly float _formatVersion;
    private readonly string _name = string.Empty;
    private readonly string _trackingAbbreviation = string.Empty;
    private readonly string _displayAbbreviation = string.Empty;
    private readonly string _copyright = string.Empty;
    private readonly string _version = string.Empty;
    private readonly string _revision = string.Empty;

    /// <summary>
    /// Filled while the books load; LoadVerse reads a book's text from the file recorded here.
    /// </summary>
    private readonly Dictionary<Book, string> _bookFiles = new();

    public USXBible(string biblePath) : base(Path.Combine(biblePath, "SearchIndex"))
    {
        _biblePath = biblePath;

        var metadata = LoadXml(Path.Combine(biblePath, "metadata.xml")).DocumentElement
                       ?? throw new InvalidOperationException("The bible metadata is empty.");
        var root = metadata.SelectSingleNode(Root) ?? metadata;
        // A version attribute wins over typeVersion; without either the version stays -1, which
        // OnLoadBooks refuses.
        _formatVersion = root.GetFloatAttribute("version", root.GetFloatAttribute("typeVersion", -1));

        _name = metadata.GetValue(Root + "/identification/name");
        _trackingAbbreviation = metadata.GetValue(Root + "/identification/abbreviation");
        _displayAbbreviation = _trackingAbbreviation.ToUpperInvariant();
        _copyright = metadata.GetValue(Root + "/copyright/statement");

        RVMetadataLoader.TryParseMetadata(biblePath, ref _name, ref _trackingAbbreviation, ref _displayAbbreviation, out _version, out _revision, ref _copyright);
    }

    public override BibleFormat Format => BibleFormat.USX;
    public override string Name => _name;
    public override string TrackingAbbreviation => _trackingAbbreviation;
    public override string DisplayAbbreviation => _displayAbbreviation;
    public override string Version => _version;
    public override string Revision => _revision;
    public override string Copyright => _copyright;

    protected override Book[] OnLoadBooks()
    {
        EnsureValid();

        var metadata = LoadXml(Path.Combine(_biblePath, "metadata.xml")).DocumentElement!;
        // (code, name, file) of each book, in canonical order.
        List<(string Code, string Name, string File)> books;
        if (_formatVersion is >= 1 and < 2)
        {
            var usxFolder = Directory.GetDirectories(_biblePath)
                .First(d => Path.GetFileName(d).StartsWith("USX", StringComparison.OrdinalIgnoreCase));
            var order = Codes(metadata, Root + "/contents/bookList/books/book", "code");
            books = metadata.SelectNodes(Root + "/bookNames/book")!.Cast<XmlNode>()
                .Select(n => (Code: n.GetStringAttribute("code", string.Empty), Name: n.GetValue("./short")))
                .Select(b => (b.Code, b.Name, File: Path.Combine(usxFolder, b.Code + ".usx")))
                .OrderBy(b => order.IndexOf(b.Code))
                .ToList();
        }
        else if (_formatVersion == 2)
        {
            var contents = metadata.SelectNodes(Root + "/publications/publication/structure/content")!.Cast<XmlNode>()
                .ToDictionary(n => n.GetStringAttribute("name", string.Empty), n => (Code: n.GetStringAttribute("role", string.Empty), Src: n.GetStringAttribute("src", string.Empty)));
            var order = Codes(metadata, Root + "/publications/publication/canonicalContent/book", "code");
            books = metadata.SelectNodes(Root + "/names/name")!.Cast<XmlNode>()
                .Select(n => (Id: n.GetStringAttribute("id", string.Empty), Name: n.GetValue("./short")))
                .Where(n => contents.ContainsKey(n.Id))
                .Select(n => (contents[n.Id].Code, n.Name, File: Path.Combine(_biblePath, contents[n.Id].Src)))
                .OrderBy(b => order.IndexOf(b.Code))
                .ToList();
        }
        else
        {
            throw new NotSupportedException("This metadata revision isn't supported");
        }

        var result = new List<Book>();
        // Books whose file is missing are left out rather than failing the whole bible.
        foreach (var (code, name, file) in books.Where(b => File.Exists(b.File)))
        {
            var book = new Book(result.Count, code, name, ReadChapters(file));
            _bookFiles[book] = file;
            result.Add(book);
        }

        return result.ToArray();
    }

    protected internal override Content LoadVerse(Book book, Chapter chapter, Verse verse)
    {
        EnsureValid();

        var reader = new VerseReader(this, book);
        reader.Read(ParseFile(_bookFiles[book]));
        reader.Flush();
        // Every verse of the book has been cached on the way; the requested one is returned.
        return reader.Found(chapter, verse) ?? new Content(string.Empty);
    }

    private static List<string> Codes(XmlNode metadata, string xpath, string attribute)
        => metadata.SelectNodes(xpath)!.Cast<XmlNode>().Select(n => n.GetStringAttribute(attribute, string.Empty)).ToList();

    private static XmlDocument LoadXml(string file)
    {
        var document = new XmlDocument();
        using var stream = new FileStream(file, FileMode.Open, FileAccess.Read);
        document.Load(stream);
        return document;
    }

    private static ElementBase? ParseFile(string file) => ElementProvider.ParseElement(LoadXml(file).DocumentElement!);

    /// <summary>
    /// The chapter and verse skeleton of a book file; text is read later by LoadVerse.
    /// </summary>
    private static IEnumerable<Chapter> ReadChapters(string file)
    {
        var chapters = new List<Chapter>();
        var number = -1;
        var verses = new List<Verse>();

        void Walk(ElementBase? element)
        {
            switch (element)
            {
                case ChapterElement { IsValid: true } chapter:
                    if (number >= 0 && verses.Count > 0)
                        chapters.Add(new Chapter(number, verses));
                    number = chapter.Number;
                    verses = [];
                    break;
                case VerseElement { IsValid: true } verseElement when number >= 0:
                    verses.Add(new Verse(verseElement.StartNumber, verseElement.EndNumber));
                    break;
                case ParagraphElement paragraph when IsText(paragraph):
                    foreach (var child in paragraph.Children) Walk(child);
                    break;
                case USXElement usx:
                    foreach (var child in usx.Children) Walk(child);
                    break;
            }
        }

        Walk(ParseFile(file));
        if (number >= 0 && verses.Count > 0)
            chapters.Add(new Chapter(number, verses));
        return chapters;
    }

    /// <summary>
    /// Body paragraphs (normal, poetry, lists) carry verse text; titles, headings and introductions
    /// come before them in ParagraphStyle and are skipped.
    /// </summary>
    private static bool IsText(ParagraphElement paragraph) => paragraph.Style >= ParagraphStyle.NormalParagraph;

    /// <summary>
    /// Collects the text of each verse in document order and caches it with its words-of-Jesus
    /// ranges; paragraphs within a verse are joined by a line break.
    /// </summary>
    private sealed class VerseReader(USXBible bible, Book book)
    {
        private readonly System.Text.StringBuilder _text = new();
        private readonly List<AttributeRange> _ranges = [];
        private readonly Dictionary<(int, int, int), Content> _read = [];
        private Chapter? _chapter;
        private Verse? _verse;

        public Content? Found(Chapter chapter, Verse verse)
            => _read.GetValueOrDefault((chapter.Number, verse.StartNumber, verse.EndNumber));

        public void Read(ElementBase? element)
        {
            switch (element)
            {
                case USXElement usx:
                    foreach (var child in usx.Children) Read(child);
                    break;
                case ChapterElement { IsValid: true } chapter:
                    Flush();
                    _chapter = book.Chapters.FirstOrDefault(c => c.Number == chapter.Number);
                    break;
                case VerseElement verse:
                    Flush();
                    // An end marker (eid, no number) only closes the verse.
                    _verse = verse.IsValid ? _chapter?.Verses.FirstOrDefault(v => v.StartNumber == verse.StartNumber && v.EndNumber == verse.EndNumber) : null;
                    break;
                case ParagraphElement paragraph when IsText(paragraph):
                    if (_verse is not null && _text.Length > 0)
                        _text.Append('\n');
                    foreach (var child in paragraph.Children) Read(child);
                    break;
                case CharacterElement character:
                    var start = _text.Length;
                    foreach (var child in character.Children) Read(child);
                    if (character.Style == CharacterStyle.WordsOfJesus && _text.Length > start)
                        _ranges.Add(new AttributeRange(AttributeType.WordsOfJesus, new Range(start, _text.Length)));
                    break;
                case TextElement text when _verse is not null:
                    var content = text.Content.Trim('\r', '\n', '\t');
                    // One space between runs unless either side has one or the run opens with
                    // punctuation.
                    if (_text.Length > 0 && content.Length > 0 && !char.IsWhiteSpace(_text[^1]) && !char.IsWhiteSpace(content[0]) && !char.IsPunctuation(content[0]))
                        _text.Append(' ');
                    _text.Append(content);
                    break;
            }
        }

        public void Flush()
        {
            if (_chapter is not null && _verse is not null && !string.IsNullOrWhiteSpace(_text.ToString()))
            {
                var content = new Content(_text.ToString().Trim(), _ranges.ToArray());
                bible.CacheVerseContent(book, _chapter, _verse, content);
                _read[(_chapter.Number, _verse.StartNumber, _verse.EndNumber)] = content;
            }

            _verse = null;
            _text.Clear();
            _ranges.Clear();
        }
    }
}
