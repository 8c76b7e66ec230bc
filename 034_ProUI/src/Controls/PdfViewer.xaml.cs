/*
 * Shows the pages of a PDF file in a list, with one renderer per loaded file and a selection that
 * can be driven by page number or by list item. Setting Filename disposes the current renderer,
 * opens a new one and rebuilds the page array. The second constructor loads pages from a renderer
 * passed in. SelectedPage and SelectedPageNumber update each other through their change callbacks,
 * and the previous and next commands move the number and scroll the list to the resulting page.
 * The Accept and Cancel commands are only held here, for the markup or a subclass to assign.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.SourceGenerator.Attributes;
using Pro.PDF;
using Pro.UI.Components;

namespace Pro.UI.Controls;

[Disposable(nameof(_renderer))]
public partial class PdfViewer
{
    private PdfRenderer? _renderer;

    public static readonly DependencyProperty FilenameProperty =
        DependencyProperty.Register(nameof(Filename), typeof(string), typeof(PdfViewer),
                                    new FrameworkPropertyMetadata(null,
                                                                  FilenamePropertyChanged));

    /// <summary>
    /// -1 means no selection; page numbers start at 1.
    /// </summary>
    public static readonly DependencyProperty SelectedPageNumberProperty
        = DependencyProperty.Register(nameof(SelectedPageNumber), typeof(int), typeof(PdfViewer),
                                      new FrameworkPropertyMetadata(defaultValue: -1,
                                                                    SelectedPageNumberChanged));

    public static readonly DependencyProperty AcceptCommandProperty
        = DependencyProperty.Register(nameof(AcceptCommand), typeof(ICommand), typeof(PdfViewer));

    public static readonly DependencyProperty CancelCommandProperty
        = DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(PdfViewer));

    private static readonly DependencyProperty PagesProperty =
        DependencyProperty.Register(nameof(Pages), typeof(PdfPage[]), typeof(PdfViewer));

    private static readonly DependencyProperty SelectedPageProperty
        = DependencyProperty.Register(nameof(SelectedPage), typeof(PdfPage), typeof(PdfViewer),
                                      new FrameworkPropertyMetadata(defaultValue: null,
                                                                    SelectedPageChanged));

    private static readonly DependencyProperty PreviousPageCommandProperty
        = DependencyProperty.Register(nameof(PreviousPageCommand), typeof(ICommand), typeof(PdfViewer));

    private static readonly DependencyProperty NextPageCommandProperty
        = DependencyProperty.Register(nameof(NextPageCommand), typeof(ICommand), typeof(PdfViewer));

    public string? Filename
    {
        get => (string?)GetValue(FilenameProperty);
        set => SetValue(FilenameProperty, value);
    }

    public int SelectedPageNumber
    {
        get => (int)GetValue(SelectedPageNumberProperty);
        set => SetValue(SelectedPageNumberProperty, value);
    }

    public ICommand? AcceptCommand
    {
        get => (ICommand?)GetValue(AcceptCommandProperty);
        set => SetValue(AcceptCommandProperty, value);
    }

    public ICommand? CancelCommand
    {
        get => (ICommand?)GetValue(CancelCommandProperty);
        set => SetValue(CancelCommandProperty, value);
    }

    private PdfPage[]? Pages
    {
        get => (PdfPage[]?)GetValue(PagesProperty);
        set => SetValue(PagesProperty, value);
    }

    private PdfPage? SelectedPage
    {
        get => (PdfPage?)GetValue(SelectedPageProperty);
        set => SetValue(SelectedPageProperty, value);
    }

    private ICommand PreviousPageCommand
    {
        get => (ICommand)GetValue(PreviousPageCommandProperty);
        set => SetValue(PreviousPageCommandProperty, value);
    }

    private ICommand NextPageCommand
    {
        get => (ICommand)GetValue(NextPageCommandProperty);
        set => SetValue(NextPageCommandProperty, value);
    }

    private static void FilenamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ((PdfViewer)d).OnFilenamePropertyChanged((string)e.NewValue);

    private static void
        SelectedPageNumberChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ((PdfViewer)d).OnSelectedPageNumberChanged((int)e.NewValue);

    private static void SelectedPageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ((PdfViewer)d).OnSelectedPageChanged((PdfPage?)e.NewValue);

    public PdfViewer()
    {
        InitializeComponent();
        // The number is decremented first so the change callbacks replace SelectedPage before
        // ScrollIntoView reads it. The command is disabled on page 1 and below, including the -1
        // of an empty selection.
        PreviousPageCommand = new RelayCommand(() =>
        {
            SelectedPageNumber--;
            PagesListBox.ScrollIntoView(SelectedPage!);
        }, () => SelectedPageNumber > 1);
        // Enabled while the number is below the page count, so with 3 pages it runs on page 2 and
        // stops at 3. With no pages loaded the limit is 0, so the command stays disabled.
        NextPageCommand = new RelayCommand(() =>
        {
            SelectedPageNumber++;
            PagesListBox.ScrollIntoView(SelectedPage!);
        }, () => SelectedPageNumber < (Pages?.Length ?? 0));
    }

    /// <summary>
    /// The parameterless constructor runs first, so the controls and page commands exist before
    /// pages are loaded from the given renderer.
    /// </summary>
    public PdfViewer(PdfRenderer renderer) : this()
    {
        _renderer = renderer;
        LoadPages();
    }

    private void OnFilenamePropertyChanged(string filename)
    {
        // Releases the old renderer before replacing it, because the pages of the previous file
        // are about to be dropped.
        _renderer?.Dispose();
        _renderer = new PdfRenderer(filename);
        LoadPages();
    }

    private void LoadPages()
    {
        // A null renderer gives an empty array, which leaves Pages empty and SelectedPage null.
        var pages = new PdfPage[_renderer?.PageCount ?? 0];
        for (var i = 0; i < pages.Length; i++)
            pages[i] = new PdfPage
            {
                PageNumber = i + 1,
                Renderer = _renderer
            };
        Pages = pages;
        // Selecting the first page also sets SelectedPageNumber to 1 through the SelectedPage
        // callback.
        SelectedPage = pages.FirstOrDefault();
    }

    private void OnSelectedPageNumberChanged(int pageNumber)
    {
        // SetCurrentValue changes the value without removing a binding on it. An unknown number,
        // such as 5 with three pages, gives null. If a page was selected before, that null in turn
        // resets the number to -1.
        SetCurrentValue(SelectedPageProperty, Pages?.FirstOrDefault(p => p.PageNumber == pageNumber));
    }

    private void OnSelectedPageChanged(PdfPage? page)
    {
        // Setting a value equal to the current one raises no change, so the two callbacks stop
        // after one round trip.
        SetCurrentValue(SelectedPageNumberProperty, page?.PageNumber ?? -1);
    }

    private sealed class PdfPage
    {
        public int PageNumber { get; set; }

        public PdfRenderer? Renderer { get; set; }
    }
}
