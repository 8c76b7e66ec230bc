/*
 * Wraps another DocumentPaginator to add a fixed margin and a "Page N" caption to every page. The
 * constructor shrinks the inner paginator's page size by twice the margin on each axis; for
 * example, an 816x1056 page with a 96 margin gives 624x864 content pages. GetPage then scales each
 * inner page to 95%, centres it, and shifts the whole page by the margin inside the full outer
 * size. Page count, validity, source and PageSize are passed straight through, so setting PageSize
 * afterwards replaces the shrunken size.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace ProPresenter.DO.Print
{
    public class PrintDocumentPaginator : DocumentPaginator
    {
        private Size _pageSize;
        private Size _margin;
        private DocumentPaginator _paginator;

        public override bool IsPageCountValid => _paginator.IsPageCountValid;

        public override int PageCount => _paginator.PageCount;

        public override Size PageSize
        {
            get
            {
                return _paginator.PageSize;
            }
            set
            {
                _paginator.PageSize = value;
            }
        }

        public override IDocumentPaginatorSource Source => _paginator.Source;

        private static Typeface DefaultTextTypeface = new Typeface("Segoe UI");

        public PrintDocumentPaginator(DocumentPaginator paginator, Size pageSize, Size margin)
        {
            _pageSize = pageSize;
            _margin = margin;
            _paginator = paginator;
            // If twice the margin is larger than the page on either axis, WPF's Size constructor
            // throws, because a Size cannot be negative.
            _paginator.PageSize = new Size(_pageSize.Width - (margin.Width * 2),
                                    _pageSize.Height - (margin.Height * 2));
        }

        public Rect Move(Rect rect)
        {
            // Rect.Empty is returned unchanged because offsetting it would not give a usable
            // rectangle.
            if (rect.IsEmpty)
                return rect;
            else
                return new Rect(rect.Left + _margin.Width, rect.Top + _margin.Height, rect.Width, rect.Height);
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            var page = _paginator.GetPage(pageNumber);
            var newPage = new ContainerVisual();
            var txtVisual = new DrawingVisual();

            using (DrawingContext txtContext = txtVisual.RenderOpen())
            {
                // pageNumber is zero-based, so page 0 prints "Page 1". The text is drawn 24 units
                // above the content origin, which puts it inside the top margin once the page is
                // translated.
                var pageText = new FormattedText("Page " + (pageNumber + 1), CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, DefaultTextTypeface, 14, Brushes.Black);
                txtContext.DrawText(pageText, new Point(0, -24));
            }
            var padded = new ContainerVisual();
            padded.Children.Add(page.Visual);
            // Scaling by 0.95 and shifting by 2.5% of the content box on each axis centres the
            // page, since 0.025 + 0.95 + 0.025 = 1. For example, a 624-wide box becomes 592.8 wide
            // with a 15.6 offset.
            padded.Transform = new MatrixTransform(0.95d, 0, 0, 0.95d, 0.025d * page.ContentBox.Width, 0.025 * page.ContentBox.Height);
            newPage.Children.Add(padded);
            newPage.Children.Add(txtVisual);
            // Moving the container by the margin also moves the caption, so it ends up at a height
            // of margin minus 24, which is 72 with a 96 margin.
            newPage.Transform = new TranslateTransform(_margin.Width, _margin.Height);


            // The page reports the full outer size. The bleed and content boxes are shifted by the
            // margin to match the translation but are not scaled by the 95% transform.
            return new DocumentPage(newPage, _pageSize, Move(page.BleedBox), Move(page.ContentBox));
        }
    }
}
