/*
 * Wraps Blackmagic alpha key settings for the UI, converting the key type between the data-object
 * enum and the view-model enum on every get and set. BlendValue passes straight through. Each
 * property is linked to the same name, and the settings object's PropertyChanged is routed to
 * RaiseLinkedValues, so changes made on the settings are raised again here.
 */
using Pro.Common.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using BlackmagicAlphaKeyType = ProPresenter.UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType;

namespace ProPresenter.ViewModels.OutputConfiguration;

public class BlackmagicHardwareAlphaConfigurationVM : LinkedNotifyPropertyChangedBase, IBlackmagicHardwareAlphaConfigurationVM
{
	private readonly BlackMagicAlphaKeySettings _bmSettings;
	
	public BlackmagicAlphaKeyType AlphaKeyType
	{
		get => _bmSettings.AlphaKeyType.ToViewModelType();
		set => _bmSettings.AlphaKeyType = value.ToDataObjectType();
	}
	public double BlendValue
	{
		get => _bmSettings.BlendValue;
		set => _bmSettings.BlendValue = value;
	}
	
	public IEnumerable<BlackmagicAlphaKeyType> SupportedAlphaKeyTypes 
	{
		get => _bmSettings.SupportedAlphaKeyTypeConfigurations.Select(v => v.ToViewModelType());
	}
	public BlackmagicHardwareAlphaConfigurationVM(BlackMagicAlphaKeySettings bmSettings)
	{
		_bmSettings = bmSettings;
		LinkProperties(nameof(AlphaKeyType), nameof(AlphaKeyType));
		LinkProperties(nameof(BlendValue), nameof(BlendValue));
		
		_bmSettings.PropertyChanged += RaiseLinkedValues;
	}
}
