/*
 * Message that pairs a theme with an edit mode; both values are stored exactly as given at
 * construction and never change afterwards.
 */
using Pro.Common.MessageService;

using ProPresenter.DO.Themes;

namespace ProPresenter.DO;

public class EditThemeTemplateMessage : IMessage
{
    #region Properties

    public Theme TargetTheme { get; }
    public EditMode Mode { get; }

    #endregion

    #region ctor

    public EditThemeTemplateMessage(Theme theme, EditMode editMode)
    {
        TargetTheme = theme;
        Mode = editMode;
    }
    #endregion
}
