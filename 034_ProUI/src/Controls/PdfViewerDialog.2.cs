/*
 * Adapts the viewer for dialog use: its accept and cancel commands raise the Accept and Cancel
 * events, and nothing is raised when no handler is attached.
 */
using System;
using Pro.PDF;
using Pro.UI.Components;

namespace Pro.UI.Controls;

public class PdfViewerDialog : PdfViewer, IDialogContent
{
    public event Action? Accept;
    public event Action? Cancel;

    public PdfViewerDialog()
    {
        SetupCommands();
    }

    public PdfViewerDialog(PdfRenderer renderer) : base(renderer)
    {
        SetupCommands();
    }

    private void SetupCommands()
    {
        AcceptCommand = new RelayCommand(() => { Accept?.Invoke(); });
        CancelCommand = new RelayCommand(() => { Cancel?.Invoke(); });
    }
}
