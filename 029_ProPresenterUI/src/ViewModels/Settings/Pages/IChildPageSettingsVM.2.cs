/*
 * A settings page that receives its parent through SetParent.
 */
namespace ProPresenter.UI.ViewModels.Settings.Pages;

public interface IChildPageSettingsVM : ISettingsItemVM
{
    public void SetParent(ISettingsItemVM parent);
}
