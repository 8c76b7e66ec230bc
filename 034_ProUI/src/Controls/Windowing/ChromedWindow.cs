namespace Pro.UI.Controls.Windowing;

/// <summary>
/// The application's window with its themed chrome; the base of its windows and dialogs.
/// </summary>
public class ChromedWindow : ThemedWindow, ICloseable
{
}
