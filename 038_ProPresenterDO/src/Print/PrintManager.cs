/*
 * Builds, previews and prints a FlowDocument for a list of document cues. Each cue gets a header
 * starting on a new page (date, name, metadata, notes), followed either by slide text paragraphs
 * or, in thumbnail mode, by a table of pre-rendered bitmaps. In thumbnail mode,
 * OnThumbnailRenderCompleted must receive bitmaps for every distinct target cue; it then builds
 * the document, passes it to the callback, and disposes and clears all the cached bitmaps. A
 * single lazily created PrintDialog supplies the ticket, queue and printable area. A 96-unit
 * margin per side is subtracted when sizing content and added back when paginating.
 */
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.DO;
using ProPresenter.DO.Cues;
using Pro.DO.Label;
using Pro.Localization;
using Pro.Text;
using Pro.UI.DialogService;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Paragraph = System.Windows.Documents.Paragraph;

namespace ProPresenter.DO.Print
{
    public class PrintManager
    {
        /// <summary>
        /// Left and right indent of the thumbnail table. It has no top or bottom spacing.
        /// </summary>
        private static readonly double TableMargin = 20;

        /// <summary>
        /// 96 device-independent units, which is one inch in WPF, applied to each side of the page.
        /// </summary>
        private static readonly double PageMargin = 96;

        private readonly IEnumerable<IDocumentCue> _targetDocumentCues;

        private readonly PrintOptions _printOptions;

        /// <summary>
        /// Lazy, so no dialog is created until settings, the area, a preview or printing is first
        /// needed. Reusing one instance keeps the printer and ticket the user chose.
        /// </summary>
        private readonly Lazy<System.Windows.Controls.PrintDialog> _printDialog = new Lazy<PrintDialog>(() => { return new PrintDialog(); });

        /// <summary>
        /// Thumbnails per cue, owned by this manager until OnThumbnailRenderCompleted disposes them
        /// after building the document or replaces them with a newer set.
        /// </summary>
        private readonly Dictionary<IDocumentCue, IEnumerable<DisposableRenderTargetBitmap>> _renderedPlaylistItemThumbnails =
             new Dictionary<IDocumentCue, IEnumerable<DisposableRenderTargetBitmap>>();

        /// <summary>
        /// When given, this fixed area is used instead of asking the print dialog in
        /// CreatePrintDocument.
        /// </summary>
        private readonly Size? _printArea;

        public PrintManager(IEnumerable<IDocumentCue> targetDocumentCues, PrintOptions printOptions, Size? printArea = null)
        {
            _targetDocumentCues = targetDocumentCues;
            _printOptions = printOptions;
            _printArea = printArea;
        }

        public FlowDocument CreatePrintDocument(IEnumerable<IDocumentCue> cues, PrintOptions options)
        {
            FlowDocument printDoc;
            try
            {
                printDoc = new FlowDocument();
                // The paginator page size adds back both margins: a 624x864 area gives 816x1056,
                // which PrintDocumentPaginator later shrinks again.
                Size area = _printArea ?? GetPrintArea();

                printDoc.PageWidth = area.Width;
                printDoc.PageHeight = area.Height;
                // A column as wide as the page makes the flow lay out in a single column.
                printDoc.ColumnWidth = printDoc.PageWidth;
                ((IDocumentPaginatorSource)printDoc).DocumentPaginator.PageSize =
                    new Size(printDoc.PageWidth + (2 * PageMargin), printDoc.PageHeight + (2 * PageMargin));

                AddPrintContent(printDoc, cues, options);
            }
            catch (Exception ex)
            {
                // The exception is logged and then replaced by a generic one that carries no inner
                // exception, so callers only see the message.
                Log.Error(ex); throw new Exception("Failed to create print document.");
            }

            return printDoc;
        }

        /// <summary>
        /// Cues are handled in list order, each adding its header and then its body. In thumbnail
        /// mode, every cue must already have cached bitmaps.
        /// </summary>
        private void AddPrintContent(FlowDocument printDoc, IEnumerable<IDocumentCue> cues, PrintOptions options)
        {
            // Create paragraph with document content - the songs
            foreach (var cue in cues)
            {
                CreatePrintHeader(printDoc, cue, options);
                CreateContent(printDoc, cue, options);
            }
        }

        public void CreatePrintHeader(FlowDocument printDoc, IDocumentCue documentCue, PrintOptions option)
        {
            IPresentation presentation = documentCue.DocumentAction?.Presentation;

            // An empty, zero-margin paragraph with BreakPageBefore starts each cue on a new page,
            // the first cue included.
            Block block = new Paragraph() { Margin = new Thickness(0), BreakPageBefore = true };
            printDoc.Blocks.Add(block);

            if (option.ShowCurrentDate)
            {
                // Month abbreviations follow the current culture, for example "Mar 05, 2024" in
                // English.
                string dateString = DateTime.Now.ToString("MMM dd, yyyy", System.Globalization.CultureInfo.CurrentCulture);
                block = ParagraphHelper.GenerateParagraph(ParagraphType.Date, dateString);
                // This overrides the Date type's zero margin again and its left alignment, so the
                // date is centred above the heading.
                block.Margin = new Thickness(0);
                block.TextAlignment = TextAlignment.Center;
                printDoc.Blocks.Add(block);
            }

            // Add presentation name
            block = ParagraphHelper.GenerateParagraph(ParagraphType.Heading, presentation?.Name ?? string.Empty);
            // A missing presentation still produces a heading, with empty text.
            printDoc.Blocks.Add(block);

            if (option.ShowMetaData)
            {
                // A null presentation or a null metadata record produces an empty metadata
                // paragraph rather than skipping it.
                block = ParagraphHelper.GenerateMetaDataParagraph(presentation?.RALVAVIAInfo);
                printDoc.Blocks.Add(block);
            }

            if (option.ShowNotes)
            {
                // Presentation notes are added even when empty, as an italic paragraph with
                // 10-unit spacing above and below.
                block = ParagraphHelper.GenerateParagraph(ParagraphType.Notes, presentation?.Notes ?? string.Empty);
                printDoc.Blocks.Add(block);
            }
        }

        private void CreateContent(FlowDocument printDoc, IDocumentCue documentCue, PrintOptions option)
        {
            // Slide text is printed only for non-thumbnail output from a cue with a
            // DocumentAction. Any other cue takes the thumbnail table path, even when IsThumbnail
            // is false.
            if (!option.IsThumbnail && documentCue.DocumentAction != null)
            {
                var documentAction = documentCue.DocumentAction;
                var arrangementCues = documentAction?.ActiveArrangement?.ArrangedCues;

                var slideNumber = 1;

                GroupLabel lastLabel = null;

                // A missing arrangement or a null cue list gives no slides, leaving only the
                // header.
                foreach (var cue in arrangementCues ?? Enumerable.Empty<ArrangedCue>())
                {
                    // Disabled slides are skipped only when DisableSlides is off. When it is on,
                    // disabled slides are printed too.
                    if (!option.DisableSlides && !cue.IsEnabled)
                        continue;

                    Block paragraph;
                    var slideContent = new System.Text.StringBuilder();

                    var label = cue.GroupLabel;

                    // Only CustomSlide slides produce output. Other slides are skipped and do not
                    // use up a slide number.
                    var slide = cue.Source.SlideAction?.Slide as CustomSlide;
                    if (slide != null)
                    {
                        if (option.ShowSlideLabels)
                        {
                            string actionLabel = cue.Source.SlideAction.Label?.Text ?? string.Empty;
                            // The group name prefix appears only when the group object changes
                            // from the previous printed slide. For example, Verse, Verse, Chorus
                            // gives "[Verse] A", "B", "[Chorus] C". Groups are compared by
                            // reference.
                            if (label?.Text != null && label != lastLabel)
                            {
                                actionLabel = "[" + label.Text + "] " + actionLabel;
                            }
                            // A slide with no action label and no new group gets no label
                            // paragraph at all.
                            if (!string.IsNullOrEmpty(actionLabel))
                            {
                                paragraph = ParagraphHelper.GenerateParagraph(ParagraphType.Label, actionLabel);
                                printDoc.Blocks.Add(paragraph);

                            }
                            lastLabel = label;
                        }

                        // Numbers count only printed custom slides, starting at 1 for each cue.
                        if (option.ShowSlideNumbers)
                        {
                            slideContent.Append(slideNumber.ToString() + ". ");
                            slideNumber++;
                        }

                        var slideText = slide.GetAllText();
                        if (slideText.Any())
                        {
                            // The slide's lines are joined with newlines after any number prefix,
                            // for example "2. line one" followed by "line two" in one paragraph.
                            slideContent.Append(string.Join(Environment.NewLine, slideText));
                        }

                        paragraph = ParagraphHelper.GenerateParagraph(ParagraphType.SlideText, slideContent.ToString());
                        printDoc.Blocks.Add(paragraph);

                        if (option.ShowSlideNotes)
                        {
                            // Slide notes get a paragraph even when the slide has none, so every
                            // slide has the same block layout.
                            paragraph = ParagraphHelper.GenerateParagraph(ParagraphType.SlideNotes, slide.Note?.GetText(Pro.Text.Range.All) ?? string.Empty);
                            printDoc.Blocks.Add(paragraph);
                        }

                        // Add an empty line after every slide.
                        printDoc.Blocks.Add(new Paragraph() { Margin = new Thickness(0) });
                    }
                }
            }
            else
            {
                // The dictionary indexer throws KeyNotFoundException if no bitmaps were cached for
                // this cue.
                var bitmaps = _renderedPlaylistItemThumbnails[documentCue];

                var columns = option.PrintColumns;
                var table = new Table();

                var rowGroup = new TableRowGroup();
                table.RowGroups.Add(rowGroup);
                table.Margin = new Thickness(TableMargin, 0, TableMargin, 0);


                // This first row is only a placeholder. It is replaced, and never added, when the
                // first image arrives at position 0.
                var row = new TableRow();
                var position = 0;
                for (var i = 0; i < columns; i++)
                {
                    table.Columns.Add(new TableColumn());
                }
                foreach (var bitmap in bitmaps)
                {
                    var image = new Image()
                    {
                        Source = bitmap
                    };

                    // A new row starts every `columns` images: with 3 columns and 7 bitmaps the
                    // rows hold 3, 3 and 1 cells.
                    if (position % columns == 0)
                    {
                        row = new TableRow();
                        rowGroup.Rows.Add(row);
                    }

                    row.Cells.Add(new TableCell(new BlockUIContainer(image)));
                    position++;
                }
                printDoc.Blocks.Add(table);
            }
        }

        /// <summary>
        /// Called each time a cue's thumbnails finish rendering. Earlier bitmaps for the same cue
        /// are disposed before being replaced, so a repeat render does not leave the old set
        /// undisposed.
        /// </summary>
        public void OnThumbnailRenderCompleted(IEnumerable<DisposableRenderTargetBitmap> bitmaps, IDocumentCue documentCue, Action<FlowDocument> managerAction)
        {
            if (_renderedPlaylistItemThumbnails.TryGetValue(documentCue, out var previousBitmaps) && previousBitmaps != null)
            {
                previousBitmaps.ForEach(bitmap => bitmap.Dispose());
            }

            _renderedPlaylistItemThumbnails[documentCue] = bitmaps;

            // Distinct handles a cue that appears twice in the targets: with cues A, B, A, the
            // document is built after bitmaps for A and B have arrived.
            if (_targetDocumentCues.Distinct().Count() == _renderedPlaylistItemThumbnails.Count())
            {
                // The callback receives the finished document before any bitmap is disposed.
                managerAction(CreatePrintDocument(_targetDocumentCues, _printOptions));
                _renderedPlaylistItemThumbnails.SelectMany(b => b.Value).ToList().ForEach(bitmap => bitmap.Dispose());
                // Clearing the cache lets a later round of render callbacks start counting from
                // zero.
                _renderedPlaylistItemThumbnails.Clear();
            }
        }

        public bool? ShowPrintSettings()
        {
            // Returns the dialog's result, true when confirmed. The chosen queue and ticket stay
            // on the shared dialog for later calls.
            return _printDialog.Value.ShowDialog();
        }

        /// <summary>
        /// Finds the content area in this order: the ticket's media size, then the queue's
        /// imageable area, then the dialog's printable area, then zero. It then subtracts both
        /// margins, swaps the axes for landscape, and clamps each side at zero. For example, an
        /// 816x1056 portrait page gives 624x864, and in landscape 864x624.
        /// </summary>
        public Size GetPrintArea()
        {
            var size = new Size();
            var ticket = _printDialog.Value.PrintTicket;

            double width;
            double height;

            if (ticket.PageMediaSize != null)
            {
                if (ticket.PageMediaSize.Width.HasValue)
                {
                    width = ticket.PageMediaSize.Width.Value;
                    // A media width without a height leaves the height at 0, which becomes 0 after
                    // the margin is subtracted and the result clamped.
                    height = ticket.PageMediaSize.Height ?? 0;
                }
                else
                {
                    var capable = _printDialog.Value.PrintQueue.GetPrintCapabilities(ticket);
                    var imageArea = capable.PageImageableArea;
                    width = imageArea.ExtentWidth;
                    height = imageArea.ExtentHeight;
                }
            }
            else
            {
                try
                {
                    width = _printDialog.Value.PrintableAreaWidth;
                    height = _printDialog.Value.PrintableAreaHeight;
                }
                catch (Exception ex)
                {
                    // If the dialog fails, both sides are set to 0, so the resulting area is 0x0.
                    Log.Warning("[{0}]Failed to get print area. Using default values: {1}", nameof(PrintManager), ex);
                    width = 0;
                    height = 0;
                }
            }

            width -= 2 * PageMargin;
            height -= 2 * PageMargin;

            // Landscape swaps width and height, since the values above are taken as portrait.
            if (ticket.PageOrientation == PageOrientation.Landscape)
            {
                size.Width = Math.Max(0, height);
                size.Height = Math.Max(0, width);
            }
            else
            {
                size.Width = Math.Max(0, width);
                size.Height = Math.Max(0, height);
            }

            return size;
        }

        public IDocumentPaginatorSource GetPreviewSource(FlowDocument printingDocument)
        {
            // With no selected queue there are no capabilities to size pages from, so no preview
            // is produced.
            var printQueue = _printDialog.Value.PrintQueue;
            if (printQueue == null)
            {
                return null;
            }

            // Have to use a Xps document as the fixed document
            // The package stays open while the returned sequence is in use; it is closed only when no sequence is returned.
            var xpsDocument = new XpsDocument(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), FileAccess.ReadWrite);
            // The document is written into a package in a randomly named temporary file.
            try
            {
                var xpsWriter = XpsDocument.CreateXpsDocumentWriter(xpsDocument);

                var ticket = _printDialog.Value.PrintTicket;
                var capability = printQueue.GetPrintCapabilities(ticket);
                var imageArea = capability.PageImageableArea;

                // Create a DocumentPaginator wrapper for the Paragraph
                var documentPaginator = CreatePaginator(printingDocument, imageArea, ticket);
                // If the writer or imageable area is missing, the code falls through to close the
                // package and return null.
                if (xpsWriter != null && imageArea != null)
                {
                    xpsWriter.Write(documentPaginator);
                    // The package stays open, because the returned sequence reads its pages from
                    // it.
                    return xpsDocument.GetFixedDocumentSequence();
                }
            }
            catch
            {
                // The package is closed before the original exception is rethrown unchanged.
                xpsDocument.Close();
                throw;
            }

            xpsDocument.Close();
            return null;
        }

        /// <summary>
        /// Returns whether a job was sent, along with the queue name for messages. With no queue,
        /// it shows a warning and returns false with an empty name.
        /// </summary>
        public (bool success, string queueName) Print(FlowDocument printingDocument)
        {
            try
            {
                var printQueue = _printDialog.Value.PrintQueue;
                if (printQueue != null)
                {
                    var xpsWriter = PrintQueue.CreateXpsDocumentWriter(printQueue);
                    var ticket = _printDialog.Value.PrintTicket;
                    var capability = printQueue.GetPrintCapabilities(ticket);
                    var imageArea = capability.PageImageableArea;

                    if (xpsWriter != null)
                    {
                        var documentPaginator = CreatePaginator(printingDocument, imageArea, ticket);
                        // The job is sent through the dialog's own queue and ticket, with a
                        // localized job description.
                        _printDialog.Value.PrintDocument(documentPaginator, LocalizedStrings.Get("PRINT_OPTIONS_PRINTING_MESSAGE_label"));
                        return (true, _printDialog.Value.PrintQueue.FullName);
                    }
                    else
                    {
                        // Some printers cannot create an xpsWriter, and printing to them would fail, so nothing is printed here.
                        return (false, _printDialog.Value.PrintQueue.FullName);
                    }
                }
                else
                {
                    MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("PRINT_OPTIONS_NO_PRINTER_WARNING_label"),
                                                               DefaultButtons.OK,
                                                               DefaultButtons.OK);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("PRINT_PROCESS_UNKNOWN_ERROR_label"),
                                                               DefaultButtons.OK,
                                                               DefaultButtons.OK);
                // The queue is read again with a null check because the failure may have happened
                // before a queue existed.
                return (false, _printDialog.Value.PrintQueue?.FullName ?? string.Empty);
            }

            return (false, string.Empty);
        }

        #region Paginators
        /// <summary>
        /// Specifically required for XPS Preview. Since the Paginator Page size and ImageableArea (accounting for how much margin the printing service uses) are not the same,
        /// and if they are not the same, both the paginator and the print preview tweak around weirdly with the page flow and generates pages that cuts off.
        /// Thus, here we make another wrapper of the Page Paginator, which handles the XPS quirk by making the pagesize in the dimension that doesn't match match the
        /// hardware dimension.
        /// </summary>
        static PrintDocumentPaginator CreatePaginator(FlowDocument printingDocument, PageImageableArea imageArea, PrintTicket ticket)
        {
            // The wrapper takes the enlarged page size set in CreatePrintDocument and shrinks the
            // inner page back by the margins. The padding and column changes below act on the
            // document when pages are later requested.
            var paginator = GetDocumentPaginator(printingDocument);
            var wrapper = new PrintDocumentPaginator(paginator,
                paginator.PageSize, new System.Windows.Size(PageMargin, PageMargin));

            // The right and bottom padding are the unprintable strips beyond the imageable area.
            // For example, with an 816 media width, origin 12 and extent 792, the strip is 12.
            // Without a media size, the result is negative and clamps to 0.
            var xMargin = Math.Max(0, (ticket.PageMediaSize?.Width ?? 0) - (imageArea.OriginWidth + imageArea.ExtentWidth));
            var yMargin = Math.Max(0, (ticket.PageMediaSize?.Height ?? 0) - (imageArea.OriginHeight + imageArea.ExtentHeight));
            printingDocument.PagePadding = new Thickness(imageArea.OriginWidth, imageArea.OriginHeight, xMargin, yMargin);
            // An infinite column width keeps the flow in a single column however wide the padded
            // page is.
            printingDocument.ColumnWidth = Double.PositiveInfinity;

            return wrapper;
        }

        static DocumentPaginator GetDocumentPaginator(IDocumentPaginatorSource source)
        {
            return source.DocumentPaginator;
        }
        #endregion
    }
}
