/*
 * Adapts the PDF viewer's dialog position interface onto three layout settings, so whether a
 * position is saved, the last window state and the last window rectangle are all read and written
 * through the shared layout Settings object.
 */
using Pro.Common.Mathematics;
using Pro.Common.Win32;
using Pro.UI.Components;

using ProPresenter.DO.Settings.Layout;

namespace ProPresenter.DO;

/// <summary>
/// Provides <see cref="IDialogPositionProvider"/> for <see cref="Pro.UI.Views.PdfViewer"/>
/// </summary>
public class PdfViewerDialogPositionProvider : IDialogPositionProvider
{
    /// <inheritdoc />
    public bool IsPositionSaved
    {
        // Nothing is cached here: each get and set goes straight to the settings, so changes made
        // elsewhere are seen immediately.
        get => Settings.Layout.Settings.IsPdfViewerPositionSaved;
        set => Settings.Layout.Settings.IsPdfViewerPositionSaved = value;
    }

    /// <inheritdoc />
    public SW LastWindowState
    {
        get => Settings.Layout.Settings.PdfViewerWindowState;
        set => Settings.Layout.Settings.PdfViewerWindowState = value;
    }

    /// <inheritdoc />
    public Rect<int> LastWindowRect
    {
        get => Settings.Layout.Settings.PdfViewerWindowRect;
        set => Settings.Layout.Settings.PdfViewerWindowRect = value;
    }
}
