/*
 * Exposes the PDF viewer window's saved-position flag, window state and rectangle as an
 * IDialogPositionProvider. It does this by reading and writing the matching fields of
 * Settings.Layout.Settings.
 */
using Pro.Common.Mathematics;
using Pro.Common.Win32;
using Pro.UI.Components;

namespace ProPresenter.DO;

public class PdfViewerDialogPositionProvider : IDialogPositionProvider
{
    /// <summary>
    /// There is no backing field, so every instance reads and writes the same shared settings
    /// values.
    /// </summary>
    public bool IsPositionSaved
    {
        get => Settings.Layout.Settings.IsPdfViewerPositionSaved;
        set => Settings.Layout.Settings.IsPdfViewerPositionSaved = value;

    }
    public SW LastWindowState

    {
        get => Settings.Layout.Settings.PdfViewerWindowState;
        set => Settings.Layout.Settings.PdfViewerWindowState = value;
    }

    public Rect<int> LastWindowRect
    {
        get => Settings.Layout.Settings.PdfViewerWindowRect;
        set => Settings.Layout.Settings.PdfViewerWindowRect = value;
    }
}
