/*
 * A single shared WPF dialog that builds a FlowDocument of the selected presentations, which it
 * then previews or prints. GetInstance creates the one dialog and stores the presentation list,
 * and the Unloaded handler clears it so the next call starts fresh. GetPrintableDocument sizes the
 * page from the print area and, for each presentation, adds a header and then a body. The body is
 * either outline text or thumbnail images, chosen by the shared RVPrintPreferences. The thumbnail
 * path first builds RVSlideItem controls once per dialog, keyed by presentation name, then resizes
 * them to fit the columns and captures them as images.
 */
namespace ProPresenter.UI.Plugin.Print
{
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.SlideEditor;
    using ProPresenter.Common;
    using ProPresenter.UI.Plugin.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Printing;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Threading;
    using FontFamily = System.Windows.Media.FontFamily;
    using Image = System.Windows.Controls.Image;

    /// <summary>
    /// Interaction logic for RVPrintDialog.xaml
    /// </summary>
    public partial class RVPrintDialog : RVWindow
    {
        #region Constructors

        /// <summary>
        /// Initialize must run after InitializeComponent because it fills cmbPrinter and sets
        /// btnPrint. The radio buttons mirror the stored ViewMode, and neither is checked if the
        /// mode is neither Thumbnail nor Outline.
        /// </summary>
        private RVPrintDialog()
        {
            this.InitializeComponent();
            this.Initialize();
            this._dicSlideItem = new Dictionary<string, List<RVSlideItem>>();
            this.DataContext = RVPrintPreferences.GetInstance();

            RVWindow.SetupOwnerToMainWindow(this);
            _layoutVM = RVLayoutViewModel.GetLayoutViewModel();

            RVPrintPreferences preferences = RVPrintPreferences.GetInstance();
            if (preferences.ViewMode == PrintViewMode.Thumbnail)
            {
                rdoThumbnailView.IsChecked = true;
            }
            else if (preferences.ViewMode == PrintViewMode.Outline)
            {
                rdoOutlineView.IsChecked = true;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns null when no dialog has been created or after the last one unloaded.
        /// </summary>
        public static RVPrintDialog Instance
        {
            get { return _instance; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Controls stay disabled while the settings call runs. When SetPrintSetting returns true
        /// the dialog closes; otherwise the controls are re-enabled so the user can continue.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.EnableControls(false);
            if (PrintingManager.SetPrintSetting())
            {
                this.Close();
            }
            else
            {
                this.EnableControls(true);
            }
        }

        /// <summary>
        /// Builds a fresh document from the current preferences on every click, so the preview
        /// reflects any option changes since the last preview.
        /// </summary>
        private void btnPreview_Click(object sender, RoutedEventArgs e)
        {
            PrintingManager.DisplayPreview(_instance.GetPrintableDocument());
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// A null document means building failed and the error was already logged, so the dialog
        /// stays open and preferences are not saved. Preferences are persisted only here, after
        /// Print returns.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            FlowDocument printingDoc = this.GetPrintableDocument();
            if (printingDoc == null)
            {
                return;
            }

            PrintingManager.Print(printingDoc);
            RVPrintPreferences printPreferences = RVPrintPreferences.GetInstance();
            printPreferences.SaveSetting();
            DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Detaches itself and drops the presentation list and cached slide items. Clearing
        /// _instance makes the next GetInstance build a new dialog, and that dialog has its own
        /// _thumbnailCreated flag, so thumbnails are regenerated.
        /// </summary>
        private static void _instance_Unloaded(object sender, RoutedEventArgs e)
        {
            _instance.Unloaded -= new RoutedEventHandler(_instance_Unloaded);
            _instance._selectedPresentations = null;
            _instance._dicSlideItem.Clear();
            _instance = null;
        }

        /// <summary>
        /// Acts only when the newly selected item is a PrintQueue. It updates the global current
        /// queue and the stored printer name, which is written to disk only when printing saves the
        /// preferences.
        /// </summary>
        private void cmbPrinter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is PrintQueue)
            {
                PrintingManager.CurrentPrintQueue = e.AddedItems[0] as PrintQueue;
                RVPrintPreferences printPreferences = RVPrintPreferences.GetInstance();
                printPreferences.PrinterName = PrintingManager.CurrentPrintQueue.Name;
            }
        }

        /// <summary>
        /// Lists both local and connected print queues and shows each queue by its Name.
        /// </summary>
        private void Initialize()
        {
            RVPrintPreferences printPreferences = RVPrintPreferences.GetInstance();
            this.DataContext = printPreferences;

            PrintServer printServer = new PrintServer();
            PrintQueueCollection collection = printServer.GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections });
            cmbPrinter.ItemsSource = collection;
            cmbPrinter.DisplayMemberPath = "Name";

            // A stored printer name takes precedence and is applied by name through Text.
            // Otherwise the queue already held by PrintingManager is matched by name, and
            // FirstOrDefault yields null, leaving nothing selected, if that queue is no longer
            // listed.
            if (!string.IsNullOrEmpty(printPreferences.PrinterName))
            {
                cmbPrinter.Text = printPreferences.PrinterName;
            }
            else if (PrintingManager.CurrentPrintQueue != null)
            {
                PrintQueue presentPrinter = collection.FirstOrDefault(priter => priter.Name == PrintingManager.CurrentPrintQueue.Name);
                cmbPrinter.SelectedItem = presentPrinter;
            }

            // With no queues at all printing is impossible, so the Print button is disabled.
            if (collection.Count() == 0)
            {
                btnPrint.IsEnabled = false;
            }
            else
            {
                btnPrint.IsEnabled = true;
            }
        }

        /// <summary>
        /// Notes use 14pt italic Arial. The paragraph keeps the default margin unless the caller
        /// resets it, as the outline view does for slide notes.
        /// </summary>
        private static Paragraph GetNotesParagraph(string text)
        {
            return new Paragraph(
                            new Run()
                            {
                                FontSize = 14,
                                FontFamily = new FontFamily(RVPrintDialog.DEFAULTFONT),
                                FontStyle = FontStyles.Italic,
                                Text = text,
                            });
        }

        /// <summary>
        /// Presentation titles use 22pt bold Arial, centred, with only a 4-unit bottom margin below
        /// the title.
        /// </summary>
        private static Paragraph GetHeadingParagraph(string text)
        {
            Paragraph para = new Paragraph(
                    new Run()
                    {
                        FontSize = 22,
                        FontFamily = new FontFamily(RVPrintDialog.DEFAULTFONT),
                        FontWeight = FontWeights.Bold,
                        Text = text,
                    });
            para.Margin = new Thickness() { Left = 0, Bottom = 4, Right = 0, Top = 0 };
            para.TextAlignment = TextAlignment.Center;
            return para;
        }

        /// <summary>
        /// Metadata uses 11pt regular Arial with the default paragraph margin.
        /// </summary>
        private static Paragraph GetMetaDataParagraph(string text)
        {
            return new Paragraph(
                    new Run()
                    {
                        FontSize = 11,
                        FontFamily = new FontFamily(RVPrintDialog.DEFAULTFONT),
                        Text = text,
                    });
        }

        /// <summary>
        /// Group and slide labels use 17pt bold Arial with zero margin, so each sits directly above
        /// the slide text it labels.
        /// </summary>
        private static Paragraph GetSmallHeadingParagraph(string text)
        {
            Paragraph para = new Paragraph(
                    new Run()
                    {
                        FontSize = 17,
                        FontFamily = new FontFamily(RVPrintDialog.DEFAULTFONT),
                        FontWeight = FontWeights.Bold,
                        Text = text,
                    });
            para.Margin = new Thickness(0);
            return para;
        }

        /// <summary>
        /// Slide text uses the same 17pt size as labels but regular weight, also with zero margin.
        /// </summary>
        private static Paragraph GetSlideTextParagraph(string text)
        {
            Paragraph para = new Paragraph(
                    new Run()
                    {
                        FontSize = 17,
                        FontFamily = new FontFamily(RVPrintDialog.DEFAULTFONT),
                        Text = text,
                    });
            para.Margin = new Thickness(0);
            return para;
        }

        /// <summary>
        /// Builds five lines, one per resource format string filled with one presentation field,
        /// joined by Environment.NewLine with no trailing newline. The result goes into a single
        /// metadata paragraph.
        /// </summary>
        private static Paragraph GetPresentationMetadataParagraph(IRVPresentation presentationDocument)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Format(Plugin.Resources.RVPrintDialogResources.STR_ARTIST, presentationDocument.Artist));
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.Append(string.Format(Plugin.Resources.RVPrintDialogResources.STR_AUTHOR, presentationDocument.Author));
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.Append(string.Format(Plugin.Resources.RVPrintDialogResources.STR_PUBLISHER, presentationDocument.Publisher));
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.Append(string.Format(Plugin.Resources.RVPrintDialogResources.STR_COPYRIGHTYEAR, presentationDocument.Year));
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.Append(string.Format(Plugin.Resources.RVPrintDialogResources.STR_SONGNUMBER, presentationDocument.RALVAVIANo));
            return GetMetaDataParagraph(stringBuilder.ToString());
        }

        /// <summary>
        /// The header is always added first. Thumbnail view returns early, so exactly one body
        /// layout is added per presentation.
        /// </summary>
        private static void AddPresentationForPrinting(FlowDocument printingDoc, PrintPresentationInfo printPresentation)
        {
            RVPrintPreferences printPref = RVPrintPreferences.GetInstance();
            AddPrintHeader(printingDoc, printPresentation.Presentation);

            if (printPref.IsThumbnailView)
            {
                AddPrintDetailForThumbnailView(printingDoc, printPresentation);
                return;
            }

            AddPrintDetailForOutlineView(printingDoc, printPresentation);
        }

        /// <summary>
        /// The leading empty paragraph has BreakPageBefore set so each presentation starts on its
        /// own page. Its zero margin adds no extra space.
        /// </summary>
        private static void AddPrintHeader(FlowDocument printingDoc, IRVPresentation presentationDocument)
        {
            RVPrintPreferences printPref = RVPrintPreferences.GetInstance();
            Block para = new Paragraph();
            para.Margin = new Thickness(0);
            para.BreakPageBefore = true;
            printingDoc.Blocks.Add(para);

            // The date uses the "MMM dd, yyyy" pattern in the current culture, right aligned,
            // above the title.
            if (printPref.PrintCurrentDate)
            {
                para = new Paragraph(
                           new Run()
                           {
                               FontSize = 14,
                               FontFamily = new FontFamily(RVPrintDialog.DEFAULTFONT),
                               Text = DateTime.Now.ToString("MMM dd, yyyy", System.Globalization.CultureInfo.CurrentCulture)
                           });
                para.Margin = new Thickness(0);
                para.TextAlignment = TextAlignment.Right;
                printingDoc.Blocks.Add(para);
            }

            para = RVPrintDialog.GetHeadingParagraph(presentationDocument.Title);
            printingDoc.Blocks.Add(para);

            if (printPref.PrintMetadata)
            {
                para = RVPrintDialog.GetPresentationMetadataParagraph(presentationDocument);
                printingDoc.Blocks.Add(para);
            }

            // Unlike slide notes, presentation notes are added whenever the option is on, even if
            // they are empty.
            if (printPref.PrintPresentationNotes)
            {
                para = RVPrintDialog.GetNotesParagraph(presentationDocument.Notes);
                printingDoc.Blocks.Add(para);
            }
        }

        /// <summary>
        /// Writes one text block per printable slide, followed by an empty zero-margin separator
        /// paragraph. Disabled slides are skipped unless PrintDisableSlide is set.
        /// </summary>
        private static void AddPrintDetailForOutlineView(FlowDocument printingDoc, PrintPresentationInfo printPresentation)
        {
            RVPrintPreferences printPref = RVPrintPreferences.GetInstance();
            Block para;
            string text;
            List<IRVDisplaySlide> slides = GetPrintableSlides(printPresentation);
            int slideNumber = 1;
            foreach (IRVDisplaySlide slide in slides)
            {
                if (printPref.PrintDisableSlide || slide.Enabled)
                {
                    text = string.Empty;
                    // A group-anchor slide gets its group's label first, then its own label if it
                    // has one, so two headings can stack.
                    if (printPref.PrintLabel && slide.IsGroupAnchor)
                    {
                        para = GetSmallHeadingParagraph(slide.ParentGroup.Label.Label);
                        printingDoc.Blocks.Add(para);
                    }

                    if (printPref.PrintLabel && slide.Label != null)
                    {
                        para = GetSmallHeadingParagraph(slide.Label.Label);
                        printingDoc.Blocks.Add(para);
                    }

                    // The counter advances only for slides actually printed while numbering is on.
                    // With slides enabled, disabled, enabled and PrintDisableSlide off, they are
                    // numbered 1 and 2.
                    if (printPref.PrintSlideNumber)
                    {
                        text = slideNumber.ToString(Thread.CurrentThread.CurrentCulture) + ". ";
                        slideNumber++;
                    }

                    // Each text element adds a line, and the editor placeholder text counts as
                    // empty but still adds its newline. For example, "A" plus a placeholder gives
                    // "1. A\r\n\r\n", and TrimEnd reduces that to "1. A" because it strips every
                    // trailing CR and LF character.
                    foreach (RVDisplayElement element in slide.DisplayElements)
                    {
                        RVText rvtextelement = element as RVText;
                        if (rvtextelement != null)
                        {
                            string doubleClickToEdit = "Double-click to edit";
                            text += (rvtextelement.PlainText != doubleClickToEdit ? rvtextelement.PlainText : string.Empty) + Environment.NewLine;
                        }
                    }

                    para = GetSlideTextParagraph(text.TrimEnd(Environment.NewLine.ToCharArray()));
                    printingDoc.Blocks.Add(para);
                    // Slide notes are added only when non-empty, with their margin reset to zero
                    // so they stay attached to the slide text.
                    if (printPref.PrintSlideNotes && !string.IsNullOrEmpty(slide.Notes))
                    {
                        para = GetNotesParagraph(slide.Notes);
                        para.Margin = new Thickness(0);
                        printingDoc.Blocks.Add(para);
                    }

                    printingDoc.Blocks.Add(new Paragraph()
                    {
                        Margin = new Thickness(0)
                    });
                }
            }
        }

        /// <summary>
        /// Chooses slides in this order of precedence: the arrangement given in the print info,
        /// then the presentation's own arrangement if its ID differs from the master arrangement,
        /// then all slides in presentation order. Arrangement slides are collected group by group,
        /// so a group listed twice contributes its slides twice.
        /// </summary>
        private static List<IRVDisplaySlide> GetPrintableSlides(PrintPresentationInfo printPresentation)
        {
            RVPresentation currentPresentation = printPresentation.Presentation as RVPresentation;
            List<IRVDisplaySlide> slides = new List<IRVDisplaySlide>();
            if (printPresentation.GroupArrangement != null)
            {
                foreach (RVSlideGroup group in printPresentation.GroupArrangement.SlideGroups)
                {
                    slides.AddRange(group.Slides);
                }
            }
            else
            {
                if (currentPresentation.GroupArrangement != null && currentPresentation.GroupArrangement.ID != currentPresentation.MasterArrangement.ID)
                {
                    foreach (RVSlideGroup group in currentPresentation.GroupArrangement.SlideGroups)
                    {
                        slides.AddRange(group.Slides);
                    }
                }
                else
                {
                    slides.AddRange(currentPresentation.Slides);
                }
            }

            return slides;
        }

        /// <summary>
        /// Each thumbnail width is (PageWidth − 12·2·columns − 38) / columns, and the height keeps
        /// the slide's aspect ratio. For example, PageWidth 816 with 3 columns gives (816 − 72 −
        /// 38) / 3 ≈ 235.3, and a 1920×1080 slide is then about 132.4 high.
        /// </summary>
        private static void AddPrintDetailForThumbnailView(FlowDocument printingDoc, PrintPresentationInfo printPresentation)
        {
            IRVPresentation presentationDocument = printPresentation.Presentation;
            RVPrintPreferences printPref = RVPrintPreferences.GetInstance();

            int columns = printPref.PrintColumns;
            CreateRVSlideItems();

            int col = 1;
            Paragraph para = null;

            int totalMargin = _marginThumbnailColumn * (columns * 2);
            int hackForPageLayoutChange = 38;
            double slidewidth = (printingDoc.PageWidth - totalMargin - hackForPageLayoutChange) / columns;
            double slideHeight = presentationDocument.Height * (slidewidth / presentationDocument.Width);

            // The lookup uses presentation Name. A missing key throws, and GetPrintableDocument
            // catches it, so the whole document becomes null.
            List<RVSlideItem> slideobjects = _instance._dicSlideItem[presentationDocument.Name];
            if (!slideobjects.Any())
            {
                return;
            }

            // Items are resized only when the first one's width differs from the computed width.
            // The empty Invoke at Render priority lets pending layout and rendering run before
            // capture, so the images reflect the new size.
            if (slideobjects.First().Width != slidewidth)
            {
                foreach (RVSlideItem obj in slideobjects)
                {
                    obj.Width = slidewidth;
                    obj.Height = slideHeight;
                }

                Dispatcher.CurrentDispatcher.Invoke(delegate { }, DispatcherPriority.Render);
            }

            // The global DisableCues flag is saved, then set so media appears in thumbnails only
            // when PrintMediaThumnnail is on, and restored to the saved value after capture.
            bool cached = RVPresentationDocument.DisableCues;
            DisableAllCues(presentationDocument, !printPref.PrintMediaThumnnail);
            foreach (RVSlideItem obj in slideobjects)
            {
                Image image = new Image();
                image.Width = slidewidth;
                image.Height = slideHeight;
                image.Source = RVHelper.CaptureScreen(obj, DPIX, DPIY);
                // The 12-unit left and right margin on every image is the per-column spacing
                // already subtracted into totalMargin.
                image.Margin = new Thickness(_marginThumbnailColumn, 0, _marginThumbnailColumn, 0);
                // A new zero-margin row paragraph starts for the first image and whenever col
                // passes the column count. With 3 columns, images 1–3 share a row and image 4
                // starts the next.
                if (col > columns || para == null)
                {
                    para = new Paragraph();
                    para.Margin = new Thickness(0, 0, 0, _marginThumbnailRow);
                    printingDoc.Blocks.Add(para);
                    col = 1;
                }

                para.Inlines.Add(new InlineUIContainer(image));
                col++;
            }

            DisableAllCues(presentationDocument, cached);
        }

        /// <summary>
        /// Sets the global flag to disableCue, so passing false turns cues back on. When the value
        /// actually changes, it refreshes every slide's background in the presentation, not only
        /// the printable ones, and flushes rendering.
        /// </summary>
        private static void DisableAllCues(IRVPresentation presentation, bool disableCue)
        {
            if (RVPresentationDocument.DisableCues != disableCue)
            {
                RVPresentationDocument.DisableCues = disableCue;
                foreach (RVDisplaySlide slide in presentation.Slides)
                {
                    slide.RefreshBackground();
                }

                Dispatcher.CurrentDispatcher.Invoke(delegate { }, DispatcherPriority.Render);
            }
        }

        /// <summary>
        /// The item is bound to its slide and shows the slide label. IsSlideEnabled mirrors the
        /// slide's own Enabled state, and the item is neither selected nor active.
        /// </summary>
        private static RVSlideItem CreateSlideItem(IRVDisplaySlide slide, double slideWidth, double slideHeight)
        {
            return new RVSlideItem(slide)
            {
                SlideLabelVisibility = Visibility.Visible,
                Width = slideWidth,
                Height = slideHeight,
                HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch,
                VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch,
                IsEnabled = true,
                IsSlideEnabled = slide.Enabled,
                IsSelected = false,
                IsActive = false,
                DataContext = slide
            };
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The presentation list is stored only when a new dialog is created. If one already
        /// exists, the argument is ignored and the existing list is kept.
        /// </summary>
        public static RVPrintDialog GetInstance(List<PrintPresentationInfo> presentationCollection)
        {
            if (_instance == null)
            {
                _instance = new RVPrintDialog();
                _instance._selectedPresentations = presentationCollection;
                _instance.Unloaded += new RoutedEventHandler(_instance_Unloaded);
            }

            return _instance;
        }

        /// <summary>
        /// Runs once per dialog instance. The flag is set before the loop, and later thumbnail
        /// passes reuse the items and only resize them.
        /// </summary>
        private static void CreateRVSlideItems()
        {
            if (_instance._thumbnailCreated)
            {
                return;
            }

            _instance._thumbnailCreated = true;
            int columns = RVPrintPreferences.GetInstance().PrintColumns;
            double pageWidth = PrintingManager.GetPrintArea().Width;
            foreach (PrintPresentationInfo presentationInfo in _instance._selectedPresentations)
            {
                IRVPresentation presentation = presentationInfo.Presentation;
                // The initial size is the print-area width minus one column margin, with the
                // height from the aspect ratio. AddPrintDetailForThumbnailView later resizes the
                // items to the column width.
                double slidewidth = pageWidth - (_marginThumbnailColumn);
                double slideHeight = slidewidth * (presentation.Height / presentation.Width);

                List<RVSlideItem> slideobjects = new List<RVSlideItem>();
                // Entries are keyed by presentation Name, so two presentations with the same name
                // share the last entry written.
                _instance._dicSlideItem[presentation.Name] = slideobjects;
                List<IRVDisplaySlide> slides = GetPrintableSlides(presentationInfo);
                foreach (IRVDisplaySlide slide in slides)
                {
                    RVSlideItem slideObject = CreateSlideItem(slide, slidewidth, slideHeight);
                    // Each item is captured once right after creation, and the returned image is
                    // not kept.
                    RVHelper.CaptureScreen(slideObject, DPIX, DPIY);
                    slideobjects.Add(slideObject);
                }
            }
        }

        #endregion

        #region Private Members

        private const string DEFAULTFONT = "Arial";
        /// <summary>
        /// All thumbnail captures use 96 DPI horizontally and vertically.
        /// </summary>
        private const double DPIX = 96.0;
        private const double DPIY = 96.0;
        private const int PIXELS_PER_INCH = 96;
        private static RVPrintDialog _instance;
        private List<PrintPresentationInfo> _selectedPresentations;
        /// <summary>
        /// Maps presentation Name to the slide items built for it by CreateRVSlideItems.
        /// </summary>
        private Dictionary<string, List<RVSlideItem>> _dicSlideItem;
        /// <summary>
        /// Set by CreateRVSlideItems so the slide items are built only once per dialog.
        /// </summary>
        private bool _thumbnailCreated;
        private static RVLayoutViewModel _layoutVM;

        /// <summary>
        /// Number of pixels to indent the thumbnail images
        /// </summary>
        private static int _marginThumbnailColumn = 12;

        /// <summary>
        /// Number of pixels between thumbnail images rows
        /// </summary>
        private static int _marginThumbnailRow = 24;

        #endregion

        #region Public Methods        
        /// <summary>
        /// Page size comes from the print area. Setting ColumnWidth to PageWidth keeps content in
        /// one column instead of FlowDocument's default narrow columns.
        /// </summary>
        public FlowDocument GetPrintableDocument()
        {
            FlowDocument printingDoc = null;
            try
            {
                printingDoc = new FlowDocument();

                Size pageArea = PrintingManager.GetPrintArea();
                printingDoc.PageWidth = pageArea.Width;
                printingDoc.PageHeight = pageArea.Height;
                printingDoc.ColumnWidth = printingDoc.PageWidth;
                DocumentPaginator paginator = ((IDocumentPaginatorSource)printingDoc).DocumentPaginator;
                // The paginator page is 192 units larger than the print area in each dimension;
                // for example, a 700×900 area gives 892×1092.
                paginator.PageSize = new Size(printingDoc.PageWidth + 192, printingDoc.PageHeight + 192);
                foreach (PrintPresentationInfo printPresentation in _selectedPresentations)
                {
                    AddPresentationForPrinting(printingDoc, printPresentation);
                }
            }
            catch (Exception ex)
            {
                printingDoc = null;
                RVLogManager.Logger.Error(ex.ToString());
            }

            return printingDoc;
        }

        /// <summary>
        /// Toggles all five interactive controls together so none can be used while printer
        /// settings are being changed.
        /// </summary>
        private void EnableControls(bool isEnabled)
        {
            this.cmbPrinter.IsEnabled = isEnabled;
            this.btnCancel.IsEnabled = isEnabled;
            this.btnPreview.IsEnabled = isEnabled;
            this.btnPrint.IsEnabled = isEnabled;
            this.btnSetting.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Re-enables the printer list and selects the queue by name through Text.
        /// </summary>
        public void SetPrinterQueue(PrintQueue printQueue)
        {
            this.cmbPrinter.IsEnabled = true;
            this.cmbPrinter.Text = printQueue.Name;
        }

        /// <summary>
        /// Records thumbnail mode in the shared preferences and unchecks the outline button. The
        /// choice is persisted only when printing saves the preferences.
        /// </summary>
        private void rdoThumbnailView_Checked(object sender, RoutedEventArgs e)
        {
            RVPrintPreferences printPreferences = RVPrintPreferences.GetInstance();
            printPreferences.ViewMode = PrintViewMode.Thumbnail;
            rdoOutlineView.IsChecked = false;
        }

        /// <summary>
        /// Mirror of the thumbnail handler: it stores outline mode and unchecks the thumbnail
        /// button.
        /// </summary>
        private void rdoOutlineView_Checked(object sender, RoutedEventArgs e)
        {
            RVPrintPreferences printPreferences = RVPrintPreferences.GetInstance();
            printPreferences.ViewMode = PrintViewMode.Outline;
            rdoThumbnailView.IsChecked = false;
        }
        #endregion
    }
}
