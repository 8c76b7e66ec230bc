using Pro.Common.MessageService;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO;

/// <summary>
/// Message to indicate that a template is to be edited.
/// </summary>
public class EditThemeTemplateMessage : IMessage
{
    /// <summary>
    /// Gets the target theme.
    /// </summary>
    public Theme TargetTheme { get; }

    /// <summary>
    /// Gets the mode the editing should occur in.
    /// </summary>
    public EditMode Mode { get; }

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="theme">Target theme.</param>
    /// <param name="editMode">Indicates whether we are editing the theme's full screen or lower third</param>
    public EditThemeTemplateMessage(Theme theme, EditMode editMode)
    {
        // Both values are stored as given. Mode says whether the full screen or the lower third is
        // edited.
        TargetTheme = theme;
        Mode = editMode;
    }
}
