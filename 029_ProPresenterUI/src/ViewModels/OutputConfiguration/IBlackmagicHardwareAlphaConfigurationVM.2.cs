/*
 * Defines the two alpha key types, external and internal, each with a localized label. Also
 * defines a hardware alpha configuration contract that adds a key type, a blend value and the key
 * types the hardware supports.
 */
using System.Collections.Generic;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public enum BlackmagicAlphaKeyType
{
    [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label")]
    External = 0,
    
    [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label")]
    Internal = 1,
}

public interface IBlackmagicHardwareAlphaConfigurationVM : IHardwareAlphaConfigurationVM
{
    BlackmagicAlphaKeyType AlphaKeyType { get; set; }

    double BlendValue { get; set; }

    IEnumerable<BlackmagicAlphaKeyType> SupportedAlphaKeyTypes { get; }
}
