/*
 * Factory that creates alpha key settings for a given screen.
 */
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public interface IAlphaKeySettingsVMFactory
{
    IAlphaKeySettingsVM Create(Screen screen);
}
