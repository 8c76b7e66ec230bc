/*
 * Gives RichTextBox a bindable FlowDocument. Setting BindableDocument swaps the displayed
 * Document, and every text edit writes the current Document back into BindableDocument. A null
 * value shows a new empty document instead.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Pro.Common;

namespace Pro.UI.Controls
{
    public class BindableRichTextBox : RichTextBox
    {
        public static readonly DependencyProperty BindableDocumentProperty =
           DependencyProperty.Register(nameof(BindableDocument), typeof(FlowDocument),
               typeof(BindableRichTextBox), new FrameworkPropertyMetadata(OnBindableDocumentChanged));

        public FlowDocument BindableDocument
        {
            get { return (FlowDocument)GetValue(BindableDocumentProperty); }
            set { SetValue(BindableDocumentProperty, value); }
        }

        private static void OnBindableDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (BindableRichTextBox)d;
            control.SetDocument(e.NewValue as FlowDocument);
        }

        public BindableRichTextBox()
        {
            // SetCurrentValue pushes the document back without replacing a binding on
            // BindableDocument.
            TextChanged += (s, e) => { SetCurrentValue(BindableDocumentProperty, Document);  };
        }

        private void SetDocument(FlowDocument flowDocument)
        {
            // The write-back from TextChanged arrives here with the same instance, and this
            // reference check stops it from reassigning Document.
            if (Document == flowDocument) return;

            Document = flowDocument ?? new FlowDocument();
        }
    }
}
