/*
 * Code-behind for a print preview that holds the document to show in a bindable property and, once
 * its document viewer loads, zooms the pages to fill the viewer's width.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ProPresenter.DO.Print {

    public partial class PrintPreview {

        #region Constructor(s)

        /// <summary>
        /// Registered without metadata, so the value stays null until set or bound.
        /// </summary>
        public static readonly DependencyProperty PrintableDocumentProperty 
            = DependencyProperty.Register( "PrintableDocument", typeof( IDocumentPaginatorSource ), typeof( PrintPreview ) );

        public IDocumentPaginatorSource PrintableDocument {
            get { return (IDocumentPaginatorSource) GetValue( PrintableDocumentProperty ); }
            set { SetValue( PrintableDocumentProperty, value ); }
        }

        public PrintPreview() {
            InitializeComponent();
        }

        #endregion Constructor(s)
        #region Event Handler(s)

        /// <summary>
        /// Runs after layout, when the viewer has a width to fit.
        /// </summary>
        private void DocumentViewer_Loaded( Object sender, RoutedEventArgs e ) {
            ( sender as DocumentViewer ).FitToWidth();
        }

        #endregion Event Handler(s)
    }
}
