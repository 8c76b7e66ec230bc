/*
 * Passes the alpha output's rectangle options to the UI unchanged; it links no properties and
 * subscribes to no events.
 */
using Pro.Common.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;

namespace ProPresenter.ViewModels.OutputConfiguration;

public class SecondScreenHardwareAlphaConfigurationVM : LinkedNotifyPropertyChangedBase, ISecondScreenHardwareAlphaConfigurationVM
{
	public HardwareScreenRectangleOptions AlphaRectangle { get; }

	public SecondScreenHardwareAlphaConfigurationVM(HardwareScreenRectangleOptions alphaRectangleOptions)
	{
		AlphaRectangle = alphaRectangleOptions;
	}
}
