/*
 * Displays a PDF as a list of pages with previews, one page selected at a time, together with
 * commands for stepping between pages and for accepting or cancelling. The PdfRenderer comes
 * either from the constructor or from Filename, whose change disposes the previous renderer and
 * creates a new one. LoadPages then turns the renderer's page count into PdfPage items numbered
 * from 1 and selects the first. SelectedPageNumber and SelectedPage mirror each other through
 * their change callbacks, with -1 standing for no page.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using Pro.PDF;
using Pro.UI.Components;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Logic behind "PdfViewer.xaml".
    /// </summary>
    [Disposable(nameof(_renderer))]
    public partial class PdfViewer: IDisposable
    {
        /// <summary>
        /// The PDF to display.
        /// </summary>
        public string? Filename
        {
            get => (string?)GetValue(FilenameProperty);
            set => SetValue(FilenameProperty, value);
        }

        public static readonly DependencyProperty FilenameProperty
            = DependencyProperty.Register(nameof(Filename), typeof(string), typeof(PdfViewer),
                new FrameworkPropertyMetadata(null, FilenamePropertyChanged));

        /// <summary>
        /// Shared by every PdfPage of the current load; on a Filename change it is disposed and
        /// replaced.
        /// </summary>
        private PdfRenderer? _renderer;

        private static void FilenamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PdfViewer)d).OnFilenamePropertyChanged((string?)e.NewValue);
        }

        /// <summary>
        /// The number of the selected page.
        /// </summary>
        public int SelectedPageNumber
        {
            get => (int)GetValue(SelectedPageNumberProperty);
            set => SetValue(SelectedPageNumberProperty, value);
        }

        /// <summary>
        /// The default of -1 means nothing is selected; real page numbers run from 1 to
        /// Pages.Length.
        /// </summary>
        public static readonly DependencyProperty SelectedPageNumberProperty
            = DependencyProperty.Register(nameof(SelectedPageNumber), typeof(int), typeof(PdfViewer),
                new FrameworkPropertyMetadata(-1, SelectedPageNumberChanged));

        private static void SelectedPageNumberChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PdfViewer)d).OnSelectedPageNumberChanged((int)e.NewValue);
        }

        /// <summary>
        /// Called when the "Accept" button is pressed.
        /// </summary>
        public ICommand? AcceptCommand
        {
            get => (ICommand?)GetValue(AcceptCommandProperty);
            set => SetValue(AcceptCommandProperty, value);
        }

        public static readonly DependencyProperty AcceptCommandProperty
            = DependencyProperty.Register(nameof(AcceptCommand), typeof(ICommand), typeof(PdfViewer));

        /// <summary>
        /// Called when the "Cancel" button is pressed.
        /// </summary>
        public ICommand? CancelCommand
        {
            get => (ICommand?)GetValue(CancelCommandProperty);
            set => SetValue(CancelCommandProperty, value);
        }

        public static readonly DependencyProperty CancelCommandProperty
            = DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(PdfViewer));

        private PdfPage[]? Pages
        {
            get => (PdfPage[]?)GetValue(PagesProperty);
            set => SetValue(PagesProperty, value);
        }

        private static readonly DependencyProperty PagesProperty
            = DependencyProperty.Register(nameof(Pages), typeof(PdfPage[]), typeof(PdfViewer));

        private PdfPage? SelectedPage
        {
            get => (PdfPage?)GetValue(SelectedPageProperty);
            set => SetValue(SelectedPageProperty, value);
        }

        private static readonly DependencyProperty SelectedPageProperty
            = DependencyProperty.Register(nameof(SelectedPage), typeof(PdfPage), typeof(PdfViewer),
                new FrameworkPropertyMetadata(null, SelectedPageChanged));

        private ICommand? PreviousPageCommand
        {
            get => (ICommand?)GetValue(PreviousPageCommandProperty);
            set => SetValue(PreviousPageCommandProperty, value);
        }

        private static readonly DependencyProperty PreviousPageCommandProperty
            = DependencyProperty.Register(nameof(PreviousPageCommand), typeof(ICommand), typeof(PdfViewer));

        private ICommand? NextPageCommand
        {
            get => (ICommand?)GetValue(NextPageCommandProperty);
            set => SetValue(NextPageCommandProperty, value);
        }

        private static readonly DependencyProperty NextPageCommandProperty
            = DependencyProperty.Register(nameof(NextPageCommand), typeof(ICommand), typeof(PdfViewer));

        private static void SelectedPageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PdfViewer)d).OnSelectedPageChanged((PdfPage?)e.NewValue);
        }

        public PdfViewer()
        {
            InitializeComponent();

            // By the time ScrollIntoView runs, the change callbacks have already moved
            // SelectedPage to the new number, so the list scrolls to the page just chosen; the
            // command is enabled only above page 1.
            PreviousPageCommand = new RelayCommand(() =>
                {
                    SelectedPageNumber--;
                    PagesListBox.ScrollIntoView(SelectedPage!);
                },
                () => SelectedPageNumber > 1);

            // Enabled while the number is below the page count: with 3 pages, page 3 disables it,
            // and with no pages the count is 0.
            NextPageCommand = new RelayCommand(() =>
                {
                    SelectedPageNumber++;
                    PagesListBox.ScrollIntoView(SelectedPage!);
                },
                () => SelectedPageNumber < (Pages?.Length ?? 0));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the XAML parts and commands exist before the
        /// pages load; Filename stays unset.
        /// </summary>
        public PdfViewer(PdfRenderer renderer)
            : this()
        {
            _renderer = renderer;
            LoadPages();
        }

        private sealed class PdfPage
        {
            public required int PageNumber { get; init; }
            public required PdfRenderer? Renderer { get; init; }

            private BitmapSource? _previewImage;

            /// <summary>
            /// Rendered on first read and then cached; with a null renderer the result is null, and
            /// a null result is requested again on the next read.
            /// </summary>
            public BitmapSource? PreviewImage => _previewImage ??= Renderer?.RenderPageToImage(PageNumber);
        }

        private void OnFilenamePropertyChanged(string? filename)
        {
            // The previous renderer is released before its replacement is created.
            _renderer?.Dispose();
            _renderer = new PdfRenderer(filename);
            LoadPages();
        }

        private void LoadPages()
        {
            // Without a renderer the array is empty, so SelectedPage becomes null and the number
            // becomes -1.
            var pages = new PdfPage[_renderer?.PageCount ?? 0];

            for (var pageNumber = 0; pageNumber < pages.Length; pageNumber++)
            {
                // Numbers are 1-based: index 0 holds page 1.
                pages[pageNumber] = new PdfPage { PageNumber = pageNumber + 1, Renderer = _renderer };
            }

            Pages = pages;
            SelectedPage = pages.FirstOrDefault();
        }

        private void OnSelectedPageNumberChanged(int pageNumber)
        {
            // SetCurrentValue leaves any binding on the property in place. With 3 pages, setting
            // the number to 5 finds no page, so SelectedPage becomes null and its callback sets
            // the number to -1.
            SetCurrentValue(SelectedPageProperty, Pages?.FirstOrDefault(p => p.PageNumber == pageNumber));
        }

        private void OnSelectedPageChanged(PdfPage? page)
        {
            // The mirroring stops after one round, because writing back the same value raises no
            // change: page 2 sets the number to 2, and the lookup finds the same page.
            SetCurrentValue(SelectedPageNumberProperty, page?.PageNumber ?? -1);
        }
    }
}
