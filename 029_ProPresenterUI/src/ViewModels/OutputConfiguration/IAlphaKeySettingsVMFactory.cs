/*
 * Factory contract that builds alpha key settings for one Screen.
 */
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public interface IAlphaKeySettingsVMFactory
{
	IAlphaKeySettingsVM Create(Screen screen);
}
