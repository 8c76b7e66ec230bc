/*
 * Turns an operator-chosen path into an attachment payload whose Kind, Text, Image, Pages and Note
 * describe what could be captured. Read resolves and checks the path, then ReadContent picks a
 * reader by extension, or by the .rtfd directory bundle. Captured text always passes through
 * SetText, which trims it and caps it by text elements. Captured images pass through SetImage,
 * which shrinks them to at most 1568 pixels on the longer side and re-encodes them as base64 JPEG.
 * Document formats are size-checked first by IsTooLargeDocument, and plain text is read up to a
 * byte limit by ReadText and TextPrefix. Any exception inside ReadContent is caught in Read, which
 * clears captured content and sets a note that matches the Kind.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Linq;
using HtmlAgilityPack;
using Pro.PDF;
using Pro.Text.RTF;
using ProPresenter.DO.Cache;

namespace ProPresenter.Controller.ProIntelligence;

/// <summary>
/// A file the operator attached, with the text or image that could be captured from it.
/// </summary>
/// <param name="Name">The name of the file.</param>
/// <param name="Payload">The payload sent with each message.</param>
/// <param name="PagesRead">The number of pages whose text was read from a long PDF.</param>
public sealed partial record ProIntelligenceAttachment(string Name, ProIntelligenceAttachmentPayload Payload, int? PagesRead = null)
{
    /// <summary>Extracted text's upper limit in Unicode characters.</summary>
    public const int MaxTextCharacters = 200_000;
    /// <summary>Extracted text's upper limit in UTF-8 bytes.</summary>
    public const int MaxTextBytes = 800_000;
    /// <summary>A document file's upper size.</summary>
    public const long MaxDocumentBytes = 20_000_000;
    /// <summary>A document part's upper expanded UTF-16 length.</summary>
    public const int MaxExpandedCharacters = 64_000_000;

    /// <summary>The text and result to send to the model.</summary>
    public string? Note => Payload.Note;

    /// <summary>Captures what can be read from a file's path without reading the display cache.</summary>
    /// <param name="path">The operator-chosen path.</param>
    /// <param name="webpDecoder">The optional WebP decoder. <see langword="null"/> leaves WebP without content.</param>
    /// <returns>The named attachment, with as much text as ProPresenter can read from its path.</returns>
    public static ProIntelligenceAttachment Read(string path, IBitmapImageDecoder? webpDecoder = null)
    {
        // Path.GetFullPath throws here, outside the try below, for a null or empty path, so such
        // input never produces an attachment.
        var fullPath = Path.GetFullPath(path);
        // Kind starts as "file" and is replaced by ReadContent once the extension is recognized.
        // The catch below picks its note from whatever Kind held when the failure happened.
        var payload = new ProIntelligenceAttachmentPayload
        {
            Name = Path.GetFileName(fullPath),
            Path = fullPath,
            Kind = "file",
        };
        // A .rtfd is a directory bundle, so it counts as present only as a directory with that
        // extension; every other path must be an existing file.
        var isRtfd = Directory.Exists(fullPath) && Path.GetExtension(fullPath).Equals(".rtfd", StringComparison.OrdinalIgnoreCase);
        // A missing file throws rather than returning a note, because this check sits outside the
        // try.
        if (!isRtfd && !File.Exists(fullPath)) throw new FileNotFoundException("The attachment could not be found.", fullPath);

        try
        {
            // pagesRead is set only by the PDF branch and stays null for every other kind.
            ReadContent(fullPath, isRtfd, payload, webpDecoder, out var pagesRead);
            return new(payload.Name, payload, pagesRead);
        }
        catch (Exception)
        {
            // Content captured before the failure is cleared so partial text or an image never
            // travels with an error note. For example, a PDF whose Pages was set before rendering
            // failed loses Pages too.
            payload.Text = null;
            payload.Image = null;
            payload.Pages = null;
            // Kinds without their own message here, such as "text" or "spreadsheet", get the
            // generic text note.
            payload.Note = payload.Kind switch
            {
                "pdf" => "ProPresenter couldn't open this PDF.",
                "image" => "ProPresenter couldn't open this image.",
                "document" => "ProPresenter couldn't open this document.",
                _ => "ProPresenter couldn't read this file's text.",
            };
            return new(payload.Name, payload);
        }
    }

    /// <summary>
    /// Each branch sets Kind before any step that can throw, so a failure still yields the matching
    /// note in Read. Formats that can't be read here only get a Note, leaving Text and Image null.
    /// </summary>
    private static void ReadContent(string fullPath, bool isRtfd, ProIntelligenceAttachmentPayload payload, IBitmapImageDecoder? webpDecoder, out int? pagesRead)
    {
        pagesRead = null;
        if (isRtfd)
        {
            payload.Kind = "document";
            // Text comes from the TXT.rtf inside the bundle, and the size check applies to that
            // file rather than the directory.
            var rtf = Path.Combine(fullPath, "TXT.rtf");
            if (!IsTooLargeDocument(payload, rtf)) SetText(payload, new PlainTextReader().ReadText(File.ReadAllText(rtf)));
            return;
        }

        switch (Path.GetExtension(fullPath).ToLowerInvariant())
        {
            case ".pdf":
                payload.Kind = "pdf";
                using (var pdf = new PdfRenderer(fullPath))
                {
                    payload.Pages = pdf.PageCount;
                    // The reader gets the character cap and reports how many pages it read; its
                    // output still goes through SetText's own cap.
                    var text = ProIntelligencePdfText.Read(fullPath, pdf, out var readPages, MaxTextCharacters);
                    pagesRead = readPages;
                    // Whitespace-only text from a PDF that has pages is treated as a scan; a PDF
                    // with no pages falls to SetText, which notes that there is no text.
                    if (string.IsNullOrWhiteSpace(text) && pdf.PageCount > 0)
                    {
                        // For a scan without text, only the first page is rendered and sent as an image.
                        var size = pdf.GetPageSize(1);
                        // The render scale is 1568 over the larger page dimension, for example
                        // 1568/792 ≈ 1.98 for a 612×792 page, and SetImage then bounds the result
                        // again.
                        SetImage(payload, pdf.RenderPageToImage(1, 1568 / Math.Max(size.X, size.Y)));
                        payload.Note = "A scanned PDF without text; its first page is shown as an image.";
                    }
                    else SetText(payload, text);
                }
                break;
            case ".png":
            case ".jpg":
            case ".jxr":
            case ".jpeg":
            case ".gif":
            case ".bmp":
            case ".tif":
            case ".ico":
            case ".wdp":
            case ".tiff":
            case ".heic":
            case ".heif":
                payload.Kind = "image";
                using (var stream = File.OpenRead(fullPath))
                {
                    // DelayCreation with no caching reads the header and metadata for size and
                    // orientation without decoding the whole image.
                    var frame = BitmapFrame.Create(stream, BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                    var orientation = ReadOrientation(frame.Metadata as BitmapMetadata);
                    var width = frame.PixelWidth;
                    var height = frame.PixelHeight;
                    // The same stream serves both passes, so it is rewound before BitmapImage
                    // decodes it from the start.
                    stream.Position = 0;
                    // A large photo is decoded at the payload's largest side to save memory.
                    var source = new BitmapImage();
                    source.BeginInit();
                    // OnLoad makes EndInit decode fully, so the stream can close at the end of the
                    // using block; Freeze then makes the bitmap immutable.
                    source.CacheOption = BitmapCacheOption.OnLoad;
                    // Setting only one decode dimension keeps the aspect ratio. A 4000×3000 photo
                    // decodes at 1568×1176, and a 3000×4000 photo gets DecodePixelHeight instead.
                    // These are raw sizes before orientation.
                    if (Math.Max(width, height) > 1568)
                    {
                        if (width >= height) source.DecodePixelWidth = 1568;
                        else source.DecodePixelHeight = 1568;
                    }
                    source.StreamSource = stream;
                    source.EndInit();
                    source.Freeze();
                    SetImage(payload, Orient(source, orientation));
                }
                break;
            case ".webp":
                payload.Kind = "image";
                // A missing decoder throws, and the catch in Read turns that into the image note.
                if (webpDecoder == null) throw new NotSupportedException("A WebP image decoder is required.");
                try { SetImage(payload, webpDecoder.DecodeImage(File.ReadAllBytes(fullPath))); }
                catch (Exception ex) when (ex.GetType() == typeof(Exception)) { throw new InvalidDataException("The WebP image could not be decoded.", ex); }
                break;
            case ".docx":
                payload.Kind = "document";
                // An oversized document leaves the loop with the size note and no text, without
                // throwing.
                if (IsTooLargeDocument(payload, fullPath)) break;
                // MaxCharactersInPart bounds how far a single package part may expand when it is
                // read.
                using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(fullPath, false, new() { MaxCharactersInPart = MaxExpandedCharacters }))
                {
                    var body = document.MainDocumentPart?.Document?.Body ?? throw new InvalidDataException("The Word document has no body.");
                    // Each paragraph becomes one line built from its text runs, with tabs, breaks
                    // and carriage returns mapped to "\t" and "\n"; other elements add nothing.
                    SetText(payload, string.Join("\n", body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(paragraph => string.Concat(paragraph.Descendants().Select(element => element switch
                    {
                        DocumentFormat.OpenXml.Wordprocessing.Text text => text.Text,
                        DocumentFormat.OpenXml.Wordprocessing.TabChar => "\t",
                        DocumentFormat.OpenXml.Wordprocessing.Break or DocumentFormat.OpenXml.Wordprocessing.CarriageReturn => "\n",
                        _ => "",
                    })))));
                }
                break;
            case ".odt":
                payload.Kind = "document";
                if (IsTooLargeDocument(payload, fullPath)) break;
                using (var archive = ZipFile.OpenRead(fullPath))
                {
                    var entry = archive.GetEntry("content.xml") ?? throw new InvalidDataException("The document has no content.");
                    // Content that expands too far is refused before it is loaded into memory.
                    if (entry.Length > MaxExpandedCharacters) throw new InvalidDataException("The document's content is too large to read.");
                    using var content = entry.Open();
                    // The reader's character limit bounds the parse as well, and prohibiting DTD
                    // processing makes any document that contains a DTD throw instead of being
                    // processed.
                    using var reader = XmlReader.Create(content, new() { MaxCharactersInDocument = MaxExpandedCharacters, DtdProcessing = DtdProcessing.Prohibit });
                    var xml = XDocument.Load(reader);
                    XNamespace ns = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
                    // Paragraphs and headings in the ODF text namespace each become one line;
                    // Value joins all text nested inside each element.
                    SetText(payload, string.Join("\n", xml.Descendants().Where(element => element.Name == ns + "p" || element.Name == ns + "h").Select(element => element.Value)));
                }
                break;
            case ".rtf":
                payload.Kind = "document";
                if (IsTooLargeDocument(payload, fullPath)) break;
                SetText(payload, new PlainTextReader().ReadText(File.ReadAllText(fullPath)));
                break;
            // A .rtfd reaches this case only as a plain file, because directory bundles were
            // handled before the switch.
            case ".doc":
            case ".rtfd":
                payload.Kind = "document";
                payload.Note = "ProPresenter can't read this legacy document on Windows. Ask the operator to save it as DOCX, RTF, PDF, or plain text.";
                break;
            case ".htm":
            case ".html":
                payload.Kind = "document";
                if (IsTooLargeDocument(payload, fullPath)) break;
                var html = new HtmlDocument();
                // The second argument lets HtmlAgilityPack detect the encoding from a byte order
                // mark.
                html.Load(fullPath, true);
                SetText(payload, ReadHtml(html.DocumentNode));
                break;
            case ".tsv":
            case ".csv":
                payload.Kind = "spreadsheet";
                // CSV and TSV skip the document size check; ReadText caps them by bytes instead.
                SetText(payload, ReadText(fullPath));
                break;
            case ".txt":
            case ".xml":
            case ".log":
            case ".srt":
            case ".json":
            case ".md":
                payload.Kind = "text";
                SetText(payload, ReadText(fullPath));
                break;
            case ".ppt":
            case ".pro":
            case ".pptx":
                payload.Kind = "presentation";
                payload.Note = "A presentation file. Import it with a file import operation and this path.";
                break;
            case ".wav":
            case ".wmv":
            case ".mp3":
            case ".mp4":
            case ".mov":
            case ".m4a":
            case ".avi":
                payload.Kind = "media";
                payload.Note = "A media file. Add it with a media import operation and this path.";
                break;
            case ".ods":
            case ".xls":
            case ".xlsx":
                payload.Kind = "spreadsheet";
                payload.Note = "ProPresenter can't read this spreadsheet. Ask the operator to export it as CSV.";
                break;
            default:
                payload.Note = "ProPresenter can't read this kind of file.";
                break;
        }
    }

    /// <summary>
    /// Walks the tree depth-first, appending decoded text nodes and skipping the listed containers
    /// together with everything inside them. Block elements add a line break before and after their
    /// content, while br adds one before only. For example,
    /// "&lt;p&gt;a&lt;/p&gt;&lt;p&gt;b&lt;/p&gt;" gives "\na\n\nb\n", which SetText later trims.
    /// </summary>
    private static string ReadHtml(HtmlNode root)
    {
        var text = new StringBuilder();
        void Visit(HtmlNode node)
        {
            if (node.Name is "head" or "script" or "style" or "template" or "iframe") return;
            if (node.NodeType == HtmlNodeType.Text)
            {
                // Text-node content still holds HTML entities, so a string like "&amp;" is decoded
                // to "&" here.
                text.Append(WebUtility.HtmlDecode(node.InnerText));
                return;
            }
            if (node.Name is "br" or "tr" or "li" or "h1" or "h2" or "h3" or "p" or "div") text.AppendLine();
            foreach (var child in node.ChildNodes) Visit(child);
            if (node.Name is "p" or "div" or "li" or "tr" or "h1" or "h2" or "h3") text.AppendLine();
        }

        Visit(root);
        return text.ToString();
    }

    // The EXIF orientation gives the rotation to apply; the format leaves the pixel data as recorded by the camera.
    private static ushort ReadOrientation(BitmapMetadata? metadata)
    {
        // Tag 274 is the EXIF Orientation tag. The first path is tried before the second, and 1,
        // meaning no change, is returned when metadata is null or neither path yields a ushort.
        foreach (var path in new[] { "/app1/ifd/{ushort=274}", "/ifd/{ushort=274}" })
        {
            if (metadata?.ContainsQuery(path) == true && metadata.GetQuery(path) is ushort orientation) return orientation;
        }
        return 1;
    }

    private static BitmapSource Orient(BitmapSource bitmap, ushort orientation)
    {
        // Values 2 to 8 map to flip and rotate matrices, and anything else, including 1, means no
        // change. For example, 6 maps (x, y) to (-y, x), a quarter turn clockwise in screen
        // coordinates.
        var transform = orientation switch
        {
            2 => new Matrix(-1, 0, 0, 1, 0, 0),
            3 => new Matrix(-1, 0, 0, -1, 0, 0),
            4 => new Matrix(1, 0, 0, -1, 0, 0),
            5 => new Matrix(0, 1, 1, 0, 0, 0),
            6 => new Matrix(0, 1, -1, 0, 0, 0),
            7 => new Matrix(0, -1, -1, 0, 0, 0),
            8 => new Matrix(0, -1, 1, 0, 0, 0),
            _ => Matrix.Identity,
        };
        // An identity transform returns the same bitmap without wrapping it.
        return transform.IsIdentity ? bitmap : new TransformedBitmap(bitmap, new MatrixTransform(transform));
    }

    private static bool IsTooLargeDocument(ProIntelligenceAttachmentPayload payload, string path)
    {
        // The limit is inclusive, so a file of exactly 20,000,000 bytes is still read.
        if (new FileInfo(path).Length <= MaxDocumentBytes) return false;
        payload.Note = "This document is too large to read (over 20 MB).";
        return true;
    }

    /// <summary>Reads a text file, at most its first <see cref="MaxTextBytes"/> bytes.</summary>
    public static string ReadText(string path)
    {
        // Files within the limit are read whole with ReadAllText's encoding detection; larger
        // files are read only up to MaxTextBytes bytes and decoded as UTF-8.
        if (new FileInfo(path).Length <= MaxTextBytes) return File.ReadAllText(path);
        var bytes = new byte[MaxTextBytes];
        int count;
        // With throwOnEndOfStream false, ReadAtLeast returns fewer bytes instead of throwing if
        // the file ends early.
        using (var stream = File.OpenRead(path)) count = stream.ReadAtLeast(bytes, bytes.Length, false);
        return TextPrefix(bytes.AsSpan(0, count));
    }

    /// <summary>
    /// Decodes the UTF-8 bytes read up to the byte limit, like File.ReadAllText without a byte
    /// order mark; a character cut off at the limit is left out.
    /// </summary>
    private static string TextPrefix(ReadOnlySpan<byte> bytes)
    {
        // A UTF-8 byte order mark is dropped so it does not appear as a character in the text.
        if (bytes.StartsWith((ReadOnlySpan<byte>)[0xEF, 0xBB, 0xBF])) bytes = bytes[3..];
        // GetMaxCharCount sizes the buffer for the worst case, so decoding never overruns it.
        var chars = new char[System.Text.Encoding.UTF8.GetMaxCharCount(bytes.Length)];
        // With flush false, the decoder holds back incomplete trailing bytes instead of emitting a
        // replacement character. If the limit falls after two of the three bytes of "€", those
        // bytes produce nothing.
        var count = System.Text.Encoding.UTF8.GetDecoder().GetChars(bytes, chars, flush: false);
        return new string(chars, 0, count);
    }

    private static void SetText(ProIntelligenceAttachmentPayload payload, string text)
    {
        // Whitespace-only text counts as empty, so it only sets the note and Text stays null.
        text = text.Trim();
        if (text.Length == 0)
        {
            payload.Note = "The file has no text.";
            return;
        }
        var elements = StringInfo.ParseCombiningCharacters(text);
        payload.Text = elements.Length > MaxTextCharacters ? text[..elements[MaxTextCharacters]] : text;
    }

    // Bounds the payload size; the original stays untouched on disk.
    private static void SetImage(ProIntelligenceAttachmentPayload payload, BitmapSource source)
    {
        // The scale is capped at 1, so images are only shrunk, never enlarged. For example, a
        // 3136×2000 image gets a scale of 0.5 and becomes 1568×1000.
        var scale = Math.Min(1, (double)1568 / Math.Max(source.PixelWidth, source.PixelHeight));
        if (scale < 1) source = new TransformedBitmap(source, new ScaleTransform(scale, scale));
        var encoder = new JpegBitmapEncoder { QualityLevel = 80 };
        encoder.Frames.Add(BitmapFrame.Create(source));
        using var stream = new MemoryStream();
        encoder.Save(stream);
        // The image is stored as its media type plus the base64 of the encoded JPEG bytes.
        payload.Image = new("image/jpeg", Convert.ToBase64String(stream.ToArray()));
    }
}
