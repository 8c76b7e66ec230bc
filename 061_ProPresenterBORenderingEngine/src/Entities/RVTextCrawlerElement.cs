/*
 * Scrolls a line of text taken from one of three sources: the element's own entered text, an RSS
 * feed at a URL, or a local text file. Text fetched from a feed or file is cached together with
 * the time it was read, and UpdateDynamic polls the source again on a fixed interval.
 * getTextCrawlerSegment cuts the text into runs of at least 64 characters, breaking at spaces, and
 * the render methods turn each run into a single-line texture. A _textChanged flag is set when
 * fetched text differs from the cache and cleared when the text is segmented; it is reported
 * through WantsRenderContentsRefresh. Serialization adds the crawler settings as attributes on top
 * of the base text element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using System.Windows.Documents;
using System.ServiceModel.Syndication;
using System.Windows;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.IO;
using System.Threading;
using System.Windows.Media;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVTextCrawlerElement : RVText
    {
        /// <summary>
        /// Sizes the subLength array in getTextCrawlerSegment; segmentation stops once this many
        /// segments are recorded.
        /// </summary>
        private const int MAX_SEGMENTS = 128;   // max number of text segments
        private const int MAX_FILE_TEXT = 10000; // maximum length of file text if reading a text file

        // Default slide speed. Speed = pixels/second  
        private double _crawlerSpeed = 5;

        // Default section delimiter. Unicode is U+0020 U+2022 U+0020
        private string _crawlerSectionDelimiter = " • ";

        // Type of the source for the crawler
        private RVTextCrawlerElementSourceType _crawlerType;

        // Rss parsing style
        private int _crawlerRssParsingStyle;

        // Type of loop behaviour if Single time checked
        private int _crawlerLoopBehavior;

        // After the element is shown on stage the file path is always shown here
        private string _filePath = String.Empty;
        /// <summary>
        /// Time of the last fetch attempt, used by UpdateDynamic to throttle polling. Starting at
        /// MinValue makes the first UpdateDynamic call fetch at once.
        /// </summary>
        private DateTime _latestUpdate = DateTime.MinValue;
        /// <summary>
        /// Cached text from the file or feed; it is reset to empty whenever a fetch throws.
        /// </summary>
        private string _latestText = String.Empty;
        /// <summary>
        /// Set by the fetch methods when the cached text changes, and cleared by
        /// getTextCrawlerSegment.
        /// </summary>
        private bool _textChanged = false;

        public override string FriendlyTypeName
        {
            get { return "Text Crawler Element"; }
        }

        public override RVDisplayElementType Type
        {
            get { return RVDisplayElementType.TextCrawler; }
        }

        /// <summary>
        /// Always reports true; assignments are discarded.
        /// </summary>
        public override Boolean AdjustsToFit
        {
            get { return true; }
            set { }
        }

        public override string FilePath
        {
            get
            {                                   
                return _filePath;
            }
            set
            {
                string oldPath = _filePath;
                // A null path is stored as empty, so the fetch methods and the serializer never
                // see null.
                _filePath = (value != null) ? value : string.Empty;
                OnPropertyChanged("FilePath", oldPath, _filePath);
            }
        }

        public RVTextCrawlerElementSourceType CrawlerType
        {
            get
            {
                return _crawlerType;
            }
            set
            {
                bool clearFilePath = false;

                // Records whether the source type really changes, so the path is cleared only on a
                // real switch. This keeps a URL from being read as a file path, or the reverse.
                if (_crawlerType != value)
                {
                    clearFilePath = true;
                }

                _crawlerType = value;

                OnPropertyChanged("CrawlerType");

                // The path is cleared after the CrawlerType notification, so listeners see the new
                // type first and then a separate FilePath change.
                if (clearFilePath)
                {
                    FilePath = string.Empty;
                }
            }
        }

        public int CrawlerRssParsingStyle
        {
            get
            {
                return _crawlerRssParsingStyle;
            }
            set
            {
                // These setters raise PropertyChanged only when the value differs, unlike
                // CrawlerType, which always notifies.
                if (_crawlerRssParsingStyle != value)
                {
                    _crawlerRssParsingStyle = value;
                    OnPropertyChanged("CrawlerRssParsingStyle");
                }
            }
        }

        public int CrawlerLoopBehavior
        {
            get
            {
                return _crawlerLoopBehavior;
            }
            set
            {
                if (_crawlerLoopBehavior != value)
                {
                    _crawlerLoopBehavior = value;
                    OnPropertyChanged("CrawlerLoopBehavior");
                }
            }
        }

        public double CrawlerSpeed
        {
            get
            {
                return _crawlerSpeed;
            }
            set
            {
                if (_crawlerSpeed != value)
                {
                    _crawlerSpeed = value;
                    OnPropertyChanged("CrawlerSpeed");
                }
            }
        }

        public string CrawlerSectionDelimiter
        {
            get
            {
                return _crawlerSectionDelimiter;
            }
            set
            {
                if (_crawlerSectionDelimiter != value)
                {
                    _crawlerSectionDelimiter = value;
                    OnPropertyChanged("CrawlerSectionDelimiter");
                }
            }
        }

        //----------------------------------------------------------------------------------------

        #region Construction
        public RVTextCrawlerElement()
            : base()
        {                        
        }

        public RVTextCrawlerElement(string data)
            : this(data, true)
        {            
        }

        public RVTextCrawlerElement(string data, bool assignDefaults)
            : base()
        {            
        }
        #endregion


        #region Read and write
        /// <summary>
        /// The base element is written first, then the crawler settings are added as attributes on
        /// the same node; the source type is stored as its integer value.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement n = base.WriteXElement(mode);

            // Write out crawler specific properties to the xml
            n.SetAttributeValue("textCrawlerType", RVSerializerHelper.Serialize((int)CrawlerType));
            n.SetAttributeValue("rssParsingStyle", RVSerializerHelper.Serialize(CrawlerRssParsingStyle));
            n.SetAttributeValue("loopBehavior", RVSerializerHelper.Serialize(CrawlerLoopBehavior));
            n.SetAttributeValue("textCrawlerSpeed", RVSerializerHelper.Serialize(CrawlerSpeed));
            n.SetAttributeValue("textCrawlerSectionDelimiter", CrawlerSectionDelimiter);

            return n;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Writing the field rather than CrawlerType skips that setter's FilePath clearing, so
            // the path restored by the base read survives. A missing attribute falls back to
            // EnterText.
            _crawlerType = RVSerializerHelper.DeserializeEnum<RVTextCrawlerElementSourceType>(StringHelper.Attribute(node, "textCrawlerType", "0"), RVTextCrawlerElementSourceType.EnterText);

            // Read the text crawler parameters first because otherwise this object will
            // start to render before the read of text crawler specific properties is complete
            base.ReadXElement(si, node);

            CrawlerRssParsingStyle = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "rssParsingStyle", "0"));
            CrawlerLoopBehavior = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "loopBehavior", "0"));
            // A missing speed attribute gives 0, not the field's default of 5.
            CrawlerSpeed = RVSerializerHelper.DeserializeDouble(StringHelper.Attribute(node, "textCrawlerSpeed", "0"));
            // A missing delimiter gives an empty string, so feed items are then joined with
            // nothing between them.
            CrawlerSectionDelimiter = StringHelper.Attribute(node, "textCrawlerSectionDelimiter", "");
        }

        public override string GetXElementName()
        {
            return "RVTextCrawlerElement";
        }
        #endregion

        /// <summary>
        /// Reloads the whole file into _latestText as one line of at most MAX_FILE_TEXT characters,
        /// and sets _textChanged when the result differs from the cached text.
        /// </summary>
        private void UpdateFileText()
        {            
            try
            {
                // The timestamp is set before reading, so a failing read still counts toward
                // UpdateDynamic's 5-second throttle.
                _latestUpdate = DateTime.Now;

                string text = File.ReadAllText(_filePath);

                // Remove(MAX_FILE_TEXT) drops everything from index 10000 on; for example, a
                // 12000-character file keeps its first 10000 characters.
                if (text.Length > MAX_FILE_TEXT)
                {
                    // Limit the file read to 10k to keep the text manageable
                    text = text.Remove(MAX_FILE_TEXT);
                }

                text = text.Replace("\t", " ");
                // CRLF is replaced before a bare LF, so "a\r\nb" becomes "a b" with one space
                // rather than two.
                text = text.Replace("\r\n", " ");
                text = text.Replace("\n", " ");

                if (_latestText != text)
                {
                    _textChanged = true;
                    _latestText = text;
                }

                _latestText = text;
            }
            catch
            {
                // Any failure, such as a missing file or an empty path, empties the text without
                // setting _textChanged.
                _latestText = string.Empty;
            }
        }

        /// <summary>
        /// Downloads the feed at _filePath, joins its items' titles (and summaries, when the
        /// parsing style is not 0) with the section delimiter, strips a fixed set of entities and
        /// any markup tags, and caches the result. It sets _textChanged when the text differs.
        /// </summary>
        private void UpdateRssFeedText()
        {
            try
            {
                _latestUpdate = DateTime.Now;

                // With no URL there is nothing to fetch; the crawler shows empty text.
                if (String.IsNullOrWhiteSpace(_filePath))
                {
                    _latestText = string.Empty;
                    return;
                }

                var request = System.Net.WebRequest.Create(_filePath);
                // The request gives up after 5000 ms; a timeout throws and the catch empties the
                // text.
                request.Timeout = 5000;

                using (var response = request.GetResponse())
                {
                    SyndicationFeed sf;
                    using (var reader = System.Xml.XmlReader.Create(response.GetResponseStream()))
                    {
                        sf = SyndicationFeed.Load(reader);
                    }

                    string title;

                    string description;

                    // Every item is followed by the delimiter, including the last. For example,
                    // items "A" and "B" in style 0 give "A • B • ".
                    string text = String.Empty;

                    foreach (SyndicationItem si in sf.Items)
                    {
                        // A missing title, or a missing summary when descriptions are shown, throws
                        // here, and the catch below then leaves the crawler text empty.
                        title = si.Title.Text;
                        description = (_crawlerRssParsingStyle == 0) ? String.Empty : si.Summary.Text;

                        if (_crawlerRssParsingStyle == 0)       // "Headline" only
                        {
                            text += title + CrawlerSectionDelimiter;
                        }
                        else                                    // "Headline: Description"
                        {
                            text += title + ": " + description + CrawlerSectionDelimiter;
                        }
                    }

                    // Only these named and numeric entities are turned into plain characters; any
                    // other entity stays in the text as written.
                    text = text.Replace("&nbsp;", " ");
                    text = text.Replace("&hellip;", "...");
                    text = text.Replace("&#8211;", "—");
                    text = text.Replace("&#8212;", "——");
                    text = text.Replace("&#8216;", "'");
                    text = text.Replace("&#8217;", "'");
                    text = text.Replace("&#8218;", ",");
                    text = text.Replace("&#8220;", "\"");
                    text = text.Replace("&#8221;", "\"");
                    text = text.Replace("&#8230;", "...");
                    text = text.Replace("\r\n", " ");
                    text = text.Replace("\n", " ");

                    // Each pass finds the first remaining <...> tag and removes it, until none is
                    // left. For example, "<b>Hi</b> there" becomes "Hi there".
                    for (; ; )
                    {
                        System.Text.RegularExpressions.Match tag = System.Text.RegularExpressions.Regex.Match(text, @"(<[^>]+>)");

                        if (tag.Success == false)
                        {
                            // Done removing tags
                            break;
                        }

                        text = text.Remove(tag.Index, tag.Length);
                    }

                    // The change flag is raised only when the cleaned text differs from the cache,
                    // so an unchanged feed triggers no re-render.
                    if (_latestText != text)
                    {
                        _textChanged = true;
                        _latestText = text;
                    }

                    // The timestamp is refreshed after a successful download, so the 60-second
                    // interval counts from the end of the fetch.
                    _latestUpdate = DateTime.Now;
                }
            }
            catch
            {
                // Any network, parse or missing-field error empties the text without setting
                // _textChanged.
                _latestText = string.Empty;
            }
        }

        /// <summary>
        /// Splits the text into contiguous segments: each break is the first space at or after 64
        /// characters past the previous break, and the space begins the next segment. It also
        /// clears _textChanged.
        /// </summary>
        public RVTextCrawlerSegment[] getTextCrawlerSegment(string plainText)
        {
            const char kSeparator = ' ';
            int textLength;     
            int currentPosition; 
            int numSegments = 0; 
            int segmentLength;
            int[] subLength = new int[MAX_SEGMENTS];

            // Characters beyond 3000 are not segmented. Each non-final segment is at least 64
            // characters long, so this cap gives at most 47 segments.
            textLength = Math.Min(plainText.Length, 3000); 

            // The first break is searched for from index 64. A text of 64 characters or fewer
            // becomes one segment, and an empty text becomes one segment of length 0.
            int segChar = 64;
            int oldChar = 0;
            bool done = false;

            // Break the text into segments where segments are broken at
            // the kSeparator point

            while (!done)
            {
                // The next candidate break lies past the end, so the tail from oldChar to
                // textLength becomes the final segment.
                if (segChar >= textLength)
                {
                    done = true;
                    segChar = textLength;
                    segmentLength = segChar - oldChar;
                    subLength[numSegments] = segmentLength;
                    numSegments++;
                    continue;
                }

                // Move forward to the next space. A long run with no space makes the segment
                // longer than 64 characters.
                while (segChar < textLength && plainText[segChar] != kSeparator)
                {
                    segChar++;
                }

                if (segChar == textLength)
                {
                    done = true;
                    segmentLength = segChar - oldChar;
                    subLength[numSegments] = segmentLength;
                    numSegments++;
                }
                else
                {
                    // Example for 150 characters with spaces at 70 and 140: the segments are 0–69
                    // (length 70), 70–139 (length 70) and 140–149 (length 10), with the later
                    // searches starting at 134 and then 204.
                    segmentLength = segChar - oldChar;
                    subLength[numSegments] = segmentLength;
                    numSegments++;
                    oldChar = segChar;
                    segChar = segChar + 64;
                }

                // This guards the fixed-size subLength array.
                if (numSegments >= MAX_SEGMENTS)
                    break;
            }

            // Fill the segments array
            RVTextCrawlerSegment[] returnArray = new RVTextCrawlerSegment[numSegments];

            currentPosition = 0;

            // Segments are laid end to end, so each start is the sum of the lengths before it and
            // the pieces rebuild the capped text exactly.
            for (int i = 0; i < numSegments; i++)
            {
                returnArray[i]._text = plainText.Substring(currentPosition, subLength[i]);
                returnArray[i]._start = currentPosition;
                returnArray[i]._length = subLength[i];
                currentPosition = currentPosition + subLength[i];
            }

            // Segmenting counts as taking in the new text, so WantsRenderContentsRefresh returns
            // false until the next fetch finds a change.
            _textChanged = false;

            return returnArray;
        }

        /// <summary>
        /// Segments the text of the current source. For a URL or file source, update=true fetches
        /// synchronously first; a URL fetch can block for up to the 5-second request timeout.
        /// </summary>
        public RVTextCrawlerSegment[] GetSegments(bool update = true)
        {
            switch (_crawlerType)
            {
                case RVTextCrawlerElementSourceType.EnterText:
                    // Entered text is segmented straight from PlainText, with no caching or
                    // polling.
                    return getTextCrawlerSegment(PlainText);
                case RVTextCrawlerElementSourceType.LinkToURL:                    
                    // With update false, the segments come from the cached text of the last fetch.
                    if (update == true)
                    {
                        UpdateRssFeedText();
                    }

                    return getTextCrawlerSegment(_latestText);
                case RVTextCrawlerElementSourceType.File:                    
                    if (update == true)
                    {
                        UpdateFileText();
                    }
                    
                    return getTextCrawlerSegment(_latestText);
            }

            // Any other source type yields a single empty segment.
            return getTextCrawlerSegment("");
        }

        /// <summary>
        /// Always returns 0, whatever the font or position.
        /// </summary>
        public int GetSegmentRenderHeight()
        { 
            return 0;
        }

        /// <summary>
        /// Wraps the element's Document and passes the freeze flag through.
        /// </summary>
        protected override RVFormattedText CreateFormattedText(bool freeze)
        {
            return new RVFormattedText(Document, false, freeze);
        }

        /// <summary>
        /// True only when there is no plain text, no fill, and no visible border, meaning either
        /// the line color is off or the line width is 0 or less.
        /// </summary>
        private bool IsDrawingEmpty()
        {
            if ((PlainText.Equals(string.Empty) == true) && UseFillColor == false)
            {
                if ((UseLineColor == false || LineWidth <= 0.0))
                {
                    // No visible fill or border
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Renders each segment with the element's font, outline and shadow into its own
        /// single-line texture, keeping the same index as its segment. The steps match
        /// RenderSegmentForSlideSize.
        /// </summary>
        public RVOutputTextureBuffer[] RenderSegmentsForSlideSize(RVTextCrawlerSegment[] segments, bool widthsOnly = false)
        {
            RVOutputTextureBuffer[] outputTextures = new RVOutputTextureBuffer[segments.Length];

            for (int i = 0; i < segments.Length; i++)
            {
                TextDrawing td = new TextDrawing();

                td.RevealType = TextRevealType.None;

                //Create render text string
                var text = segments[i]._text;

                // Generate formatted text document representing the text string
                FlowDocument fd = new FlowDocument();
                // A one-paragraph, one-run document carries the segment with the element's font
                // settings, aligned left.
                Run r = new Run(text);
                Paragraph p = new Paragraph();
                p.Inlines.Add(r);
                fd.Blocks.Add(p);
                fd.Foreground = new SolidColorBrush(Font.ForeColor);
                fd.FontFamily = Font.Family;
                fd.FontSize = Font.Size;
                fd.FontWeight = Font.FontWeight;
                fd.FontStyle = Font.FontStyle;
                fd.FontStretch = Font.FontStretch;
                fd.TextAlignment = System.Windows.TextAlignment.Left;

                TextRange t = new TextRange(fd.ContentStart, fd.ContentEnd);
                // Decoration is applied across the whole document range, so underline or
                // strike-through covers every character of the segment.
                t.ApplyPropertyValue(Inline.TextDecorationsProperty, Font.FontDecoration);

                // Create the text part of the drawing
                td.Text = new RVFormattedText(fd, false, true);

                // Calculate bounds of the generated text block
                Typeface typeface = new Typeface(Font.Family, Font.FontStyle, Font.FontWeight, Font.FontStretch);
                // A separate FormattedText with the same typeface and size is used only to measure
                // the segment.
                FormattedText ft = new FormattedText(text, Thread.CurrentThread.CurrentUICulture, FlowDirection.LeftToRight,
                    typeface, Font.Size, new SolidColorBrush(Font.ForeColor));

                ft.MaxTextWidth = 0;
                ft.TextAlignment = System.Windows.TextAlignment.Left;
                ft.Trimming = TextTrimming.None;

                ft.BuildGeometry(new Point(0, 0));

                // Trailing whitespace is counted, because each segment after the first begins with
                // a space.
                double height = ft.Height;
                double width = ft.WidthIncludingTrailingWhitespace;

                // Calculate bounds. Don't scale by 0.75 or 1.333 because since rendering is done 
                // to a wide open canvas this method will return a size that can fit on the canvas.
                // This is not the size of the intended bounding rectangle.
                System.Drawing.Size size = new System.Drawing.Size(Math.Min(3840, (int)width + 1),
                    (int)height + 1);

                Point loc = new Point(0, 0);

                // Only the height of the element's position is used; the bounding width is fixed
                // at 3840.
                Size reportedSize = new Size(Position.Width, Position.Height);

                // Draw rectangular background first if needed, then draw text                    
                td.Text.Wraps = false;
                td.Text.IgnorePadding = true;
                // A fixed 3840-wide box with wrapping off keeps each segment on one line.
                td.Text.BoundingRectangle = new Rect(loc, new Size(3840, reportedSize.Height));
                td.Text.VerticalAlignment = this.VerticalAlignment;
                td.LineSpacing = Font.LineSpacing;
                td.OutlineColor = Font.OutlineColor;
                td.OutlineWidth = Font.OutlineWidth;
                td.VerticalAlignment = RVVerticalAlignment.Top;
                td.ShadowColor = this.Shadow.Color;
                td.ShadowLength = this.Shadow.Length;
                td.ShadowAngle = this.Shadow.RotationAngle;
                // These provisional bounds use the measured width, capped at 3840 and rounded up
                // by 1. They are replaced below once the drawing's own single-line width is known.
                td.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
                td.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);

                // Add shadow and blur support if enabled                
                td.ShadowEnabled = IsShadowEnable;
                td.ShadowRadius = this.Shadow.Radius;

                // Add rounded rectangle support
                td.BackColor = Colors.Transparent;
                td.BorderColor = Colors.Transparent;
                td.CornerRadius = 0;
                td.BorderThickness = 0;

                // Set texture bounds - this determines at what scale the text block
                // will be rendered.                                        
                double textWidth;
                // The final texture width comes from the drawing's own single-line measurement,
                // while the height stays the FormattedText height plus 1.
                td.Text.CalculateSingleLineDrawTextSize(out textWidth);
                size.Width = (int)textWidth;

                td.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
                td.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
                td.NegateRightPadding = true;

                // This function will render the text up to the intended height and width.                    
                outputTextures[i] = td.CreateTexture(new System.Drawing.Size(0, 0));

                // Return just the generated widths and release the texture buffers
                if (widthsOnly == true)
                {
                    // In widths-only mode each buffer is released right after creation, but its
                    // entry stays in the array for the caller.
                    if (outputTextures[i] != null)
                    {
                        outputTextures[i].ReleaseBuffer();
                    }
                }
            }

            // Return an array of output texture buffers where each element of the array
            // represents a segment of text from a crawler.                       
            return outputTextures;
        }

        // Render one crawler segment for the current slide size
        public RVOutputTextureBuffer RenderSegmentForSlideSize(RVTextCrawlerSegment segment)
        {
            // Same steps as the loop body of RenderSegmentsForSlideSize, for one segment and
            // without a widths-only mode.
            TextDrawing td = new TextDrawing();

            td.RevealType = TextRevealType.None;

            //Create render text string
            var text = segment._text;

            // Generate formatted text document representing the text string
            FlowDocument fd = new FlowDocument();
            Run r = new Run(text);
            Paragraph p = new Paragraph();
            p.Inlines.Add(r);
            fd.Blocks.Add(p);
            fd.Foreground = new SolidColorBrush(Font.ForeColor);
            fd.FontFamily = Font.Family;
            fd.FontSize = Font.Size;
            fd.FontWeight = Font.FontWeight;
            fd.FontStyle = Font.FontStyle;
            fd.FontStretch = Font.FontStretch;
            fd.TextAlignment = System.Windows.TextAlignment.Left;

            TextRange t = new TextRange(fd.ContentStart, fd.ContentEnd);
            t.ApplyPropertyValue(Inline.TextDecorationsProperty, Font.FontDecoration);

            // Create the text part of the drawing
            td.Text = new RVFormattedText(fd, false, true);

            // Calculate bounds of the generated text block
            Typeface typeface = new Typeface(Font.Family, Font.FontStyle, Font.FontWeight, Font.FontStretch);
            FormattedText ft = new FormattedText(text, Thread.CurrentThread.CurrentUICulture, FlowDirection.LeftToRight,
                typeface, Font.Size, new SolidColorBrush(Font.ForeColor));

            ft.MaxTextWidth = 0;
            ft.TextAlignment = System.Windows.TextAlignment.Left;
            ft.Trimming = TextTrimming.None;

            ft.BuildGeometry(new Point(0, 0));

            double height = ft.Height;
            double width = ft.WidthIncludingTrailingWhitespace;

            // Calculate bounds. Don't scale by 0.75 or 1.333 because since rendering is done 
            // to a wide open canvas this method will return a size that can fit on the canvas.
            // This is not the size of the intended bounding rectangle.
            System.Drawing.Size size = new System.Drawing.Size(Math.Min(3840, (int)width + 1),
                (int)height + 1);

            Point loc = new Point(0, 0);

            Size reportedSize = new Size(Position.Width, Position.Height);

            // Draw rectangular background first if needed, then draw text                    
            td.Text.Wraps = false;
            td.Text.IgnorePadding = true;
            td.Text.BoundingRectangle = new Rect(loc, new Size(3840, reportedSize.Height));
            td.Text.VerticalAlignment = this.VerticalAlignment;
            td.LineSpacing = Font.LineSpacing;
            td.OutlineColor = Font.OutlineColor;
            td.OutlineWidth = Font.OutlineWidth;
            td.VerticalAlignment = RVVerticalAlignment.Top;
            td.ShadowColor = this.Shadow.Color;
            td.ShadowLength = this.Shadow.Length;
            td.ShadowAngle = this.Shadow.RotationAngle;
            td.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
            td.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
              
            // Add shadow and blur support if enabled                
            td.ShadowEnabled = IsShadowEnable;
            td.ShadowRadius = this.Shadow.Radius;
            
            // Add rounded rectangle support
            td.BackColor = Colors.Transparent;
            td.BorderColor = Colors.Transparent;
            td.CornerRadius = 0;
            td.BorderThickness = 0;

            // Set texture bounds - this determines at what scale the text block
            // will be rendered.                                        
            double textWidth;
            // The single-line measurement replaces the capped FormattedText width, as in the
            // multi-segment method.
            td.Text.CalculateSingleLineDrawTextSize(out textWidth);
            size.Width = (int)textWidth;

            td.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
            td.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(Position.Location), size);
            td.NegateRightPadding = true;

            // This function will render the text up to the intended height and width.                    
            return td.CreateTexture(new System.Drawing.Size(0, 0));
        }


        /// <summary>
        /// Always returns null; the crawler's output comes from the segment render methods instead.
        /// </summary>
        public override RVOutputTextureBuffer RenderContentsForSlideSize(System.Drawing.Size size)
        {
            return null;
        }

        /// <summary>
        /// Polls the source only when the last attempt is older than its interval: 60 seconds for a
        /// URL and 5 seconds for a file. Entered text is never polled.
        /// </summary>
        public override void UpdateDynamic()
        {
            switch (_crawlerType)
            {
                case RVTextCrawlerElementSourceType.LinkToURL:
                    {
                        // The time is taken when the fetch starts, so a failing feed is also
                        // retried only once a minute.
                        if (_latestUpdate < DateTime.Now.Subtract(new TimeSpan(0, 0, 60)))
                        {
                            UpdateRssFeedText();
                        }
                    }
                    break;
                case RVTextCrawlerElementSourceType.File:
                    {
                        // A file source is rechecked every 5 seconds; an unchanged file leaves
                        // _textChanged as it was.
                        if (_latestUpdate < DateTime.Now.Subtract(new TimeSpan(0, 0, 5)))
                        {
                            UpdateFileText();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Stays true from a fetch that changed the text until the next call to
        /// getTextCrawlerSegment.
        /// </summary>
        public override bool WantsRenderContentsRefresh()
        {
            return _textChanged; 
        }
    }
}
