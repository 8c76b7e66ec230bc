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
    }
}
