/*
 * Record grouping a theme-apply service with two string settings.
 */
using Pro.CoreApplication.ThemeApply;

namespace ProPresenter.Controller.Triggering
{
    public record CoreThemeApplyContext(ICoreThemeApplyService Service, string AltKey, string WorkspaceRoot);
}
