/*
 * Where a render view appears: preview, inspector or input preference tab.
 */
namespace ProPresenter.Controller;

public enum RenderViewType
{
    Preview,
    Inspector,
    InputPreferenceTab,
}
