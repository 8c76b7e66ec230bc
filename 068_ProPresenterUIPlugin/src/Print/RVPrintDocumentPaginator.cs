/*
 * Wraps another paginator. The constructor shrinks the inner layout area by the margins, and
 * GetPage puts each inner page inside a full-size page shifted by the margin. Page count, validity
 * and source come straight from the wrapped paginator.
 */
namespace ProPresenter.UI.Plugin.Print
{
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Media;

    /// <summary>
    /// Lays a document out on pages of the given size less the margin on every side, and shifts
    /// each page by the margin, so the printed pages keep a blank border.
    /// </summary>
    public class RVPrintDocumentPaginator : DocumentPaginator
    {
        private readonly DocumentPaginator _paginator;
        private Size _pageSize;
        private readonly Size _margin;

        public RVPrintDocumentPaginator(DocumentPaginator paginator, Size pageSize, Size margin)
        {
            _paginator = paginator;
            _pageSize = pageSize;
            _margin = margin;
            // The margin counts on both sides and the result is floored at 0. For example, an 816
            // by 1056 page with a 48 by 48 margin lays out on 720 by 960.
            _paginator.PageSize = new Size(System.Math.Max(0, pageSize.Width - margin.Width * 2),
                                           System.Math.Max(0, pageSize.Height - margin.Height * 2));
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            DocumentPage page = _paginator.GetPage(pageNumber);
            ContainerVisual shifted = new ContainerVisual();
            // A page with no visual still yields a blank page of full size.
            if (page.Visual != null)
            {
                shifted.Children.Add(page.Visual);
            }
            shifted.Transform = new TranslateTransform(_margin.Width, _margin.Height);
            Rect contentBox = page.ContentBox;
            // The content box moves with the visual so it still frames the printed content; the
            // bleed box is the whole page.
            contentBox.Offset(_margin.Width, _margin.Height);
            return new DocumentPage(shifted, _pageSize, new Rect(new Point(), _pageSize), contentBox);
        }

        public override bool IsPageCountValid
        {
            get { return _paginator.IsPageCountValid; }
        }

        public override int PageCount
        {
            get { return _paginator.PageCount; }
        }

        public override Size PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        public override IDocumentPaginatorSource Source
        {
            get { return _paginator.Source; }
        }
    }
}
