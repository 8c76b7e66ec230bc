using System;
using System.Windows.Documents;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Work on a flow document, which only its own thread may touch.
    /// </summary>
    public static class RVFlowDocumentHelper
    {
        /// <summary>
        /// Runs the action on the document's thread, at once when already there.
        /// </summary>
        public static void DispatchIfRequired(FlowDocument document, Action action)
        {
            if (document.Dispatcher.CheckAccess())
                action();
            else
                document.Dispatcher.Invoke(action);
        }

        /// <summary>
        /// A copy of the document with its blocks and properties, for a second RichTextBox: a
        /// flow document can be hosted by only one at a time.
        /// </summary>
        public static FlowDocument CloneDocument(FlowDocument document)
        {
            return (FlowDocument)System.Windows.Markup.XamlReader.Parse(System.Windows.Markup.XamlWriter.Save(document));
        }

        /// <summary>
        /// Moves the text of the range, with its formatting, to the position (in the same or
        /// another document): it is copied there and taken out of the source.
        /// </summary>
        public static void MoveTextRange(FlowDocument srcDocument, TextRange srcTextRange, FlowDocument destDocument, TextPointer destTextPtr)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                srcTextRange.Save(stream, System.Windows.DataFormats.Xaml);
                srcTextRange.Text = string.Empty;
                stream.Position = 0;
                new TextRange(destTextPtr, destTextPtr).Load(stream, System.Windows.DataFormats.Xaml);
            }
        }
    }
}
