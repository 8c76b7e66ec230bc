/*
 * Maximized window that shows a paginated document, supplied through PrintableDocument.
 * DisplayPreview fills it with the fixed document sequence of a temporary XPS package.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin.Print
{
	/// <summary>
	/// Interaction logic for PrintPreview.xaml
	/// </summary>
    public partial class PrintPreview : ProPresenter.UI.Common.RVWindow
	{
		public PrintPreview()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Backed by PrintableDocumentProperty so the XAML viewer can bind to whatever document is
        /// assigned.
        /// </summary>
        public IDocumentPaginatorSource PrintableDocument
        {
            get { return (IDocumentPaginatorSource)GetValue(PrintableDocumentProperty); }
            set { SetValue(PrintableDocumentProperty, value); }
        }


        public static readonly DependencyProperty PrintableDocumentProperty =
            DependencyProperty.Register("PrintableDocument", typeof(IDocumentPaginatorSource), typeof(PrintPreview));
	}
}
