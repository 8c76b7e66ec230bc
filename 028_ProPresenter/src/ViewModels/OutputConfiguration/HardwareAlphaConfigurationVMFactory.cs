/*
 * Chooses a screen's alpha configuration view model: Blackmagic when the main output is an
 * alpha-capable physical device with Blackmagic settings, second-screen when an alpha output
 * exists and the main device lacks alpha support or is missing, and otherwise null.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;

namespace ProPresenter.ViewModels.OutputConfiguration;

public class HardwareAlphaConfigurationVMFactory : IHardwareAlphaConfigurationVMFactory
{
	public IHardwareAlphaConfigurationVM? Create(Screen screen)
	{
		if (screen.MainOutput?.OutputDevice is IPhysicalDevice { HardwareSettings: BlackMagicAlphaKeySettings bmSettings } pd
			&& pd.SupportsAlphaBlending)
		{
			return new BlackmagicHardwareAlphaConfigurationVM(bmSettings);
		}
		if (screen.AlphaOutput is not null && screen.MainOutput?.OutputDevice?.SupportsAlphaBlending != true)
		{
			return new SecondScreenHardwareAlphaConfigurationVM(screen.AlphaOutput);
		}

		return null;
	}
}
