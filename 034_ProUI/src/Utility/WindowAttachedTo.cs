namespace Pro.UI.Utility;

/// <summary>
/// The window a window belongs to: none, or the application's main window.
/// </summary>
public enum WindowAttachedTo
{
    None,
    MainWindow
}
