/*
 * Shows the PrintableDocument in a chromed preview window and fits its pages to the viewer width
 * once the DocumentViewer loads.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Print {
	public partial class PrintPreview : ChromedWindow {
		public static readonly DependencyProperty PrintableDocumentProperty = DependencyProperty.Register("PrintableDocument", typeof(IDocumentPaginatorSource), typeof(PrintPreview));
		public IDocumentPaginatorSource PrintableDocument {
			get => (IDocumentPaginatorSource)GetValue(PrintableDocumentProperty);
			set => SetValue(PrintableDocumentProperty, value);
		}
		public PrintPreview() {
			InitializeComponent();
		}

		/// <summary>
		/// A sender that is not a DocumentViewer casts to null and is ignored.
		/// </summary>
		private void DocumentViewer_Loaded(object sender, RoutedEventArgs e) {
			(sender as DocumentViewer)?.FitToWidth();
		}

	}
}
