/*
 * Adapts PdfViewer to IDialogContent: its accept and cancel commands raise the Accept and Cancel
 * events, which do nothing when no handler is attached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Components;
using Pro.PDF;
using Pro.UI.Components;

namespace Pro.UI.Controls
{
    /// <summary>
    /// <see cref="PdfViewer"/> that can be used as a <see cref="IDialogContent"/>.
    /// </summary>
    public class PdfViewerDialog: PdfViewer, IDialogContent
    {
        public event Action? Accept;

        public event Action? Cancel;

        public PdfViewerDialog()
        {
            SetupCommands();
        }

        /// <summary>
        /// This chains to the base renderer constructor, not to this class's parameterless one, so
        /// it must call SetupCommands itself.
        /// </summary>
        public PdfViewerDialog(PdfRenderer renderer)
            : base(renderer)
        {
            SetupCommands();
        }

        private void SetupCommands()
        {
            AcceptCommand = new RelayCommand(() => Accept?.Invoke());
            CancelCommand = new RelayCommand(() => Cancel?.Invoke());
        }
    }
}
