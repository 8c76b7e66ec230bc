/*
 * Wraps a BlackMagicAlphaKeySettings object for the UI, with AlphaKeyType and BlendValue reading
 * and writing it directly and the key type converted between the two enums. Each view-model
 * property name is linked to its settings property name before RaiseLinkedValues is attached to
 * the settings' PropertyChanged, so the links exist before any settings change is handled.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using BlackmagicAlphaKeyType = ProPresenter.UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType;

namespace ProPresenter.ViewModels.OutputConfiguration
{
  public static class BlackmagicAlphaKeyTypeExtensions
  {
    public static BlackmagicAlphaKeyType ToViewModelType(this ProPresenter.DO.OutputConfiguration.BlackmagicAlphaKeyType type)
    {
      // Every key type other than Internal maps to External, in both directions.
      return type switch
      {
        ProPresenter.DO.OutputConfiguration.BlackmagicAlphaKeyType.Internal => BlackmagicAlphaKeyType.Internal,
        _ => BlackmagicAlphaKeyType.External,
      };
    }

    public static ProPresenter.DO.OutputConfiguration.BlackmagicAlphaKeyType ToDataObjectType(this BlackmagicAlphaKeyType type)
    {
      return type switch
      {
        BlackmagicAlphaKeyType.Internal => ProPresenter.DO.OutputConfiguration.BlackmagicAlphaKeyType.Internal,
        _ => ProPresenter.DO.OutputConfiguration.BlackmagicAlphaKeyType.External,
      };
    }
  }

  public class BlackmagicHardwareAlphaConfigurationVM : LinkedNotifyPropertyChangedBase, IBlackmagicHardwareAlphaConfigurationVM
  {
    private readonly BlackMagicAlphaKeySettings _bmSettings;

    public BlackmagicHardwareAlphaConfigurationVM(BlackMagicAlphaKeySettings bmSettings)
    {
      _bmSettings = bmSettings;
      LinkProperties(nameof(AlphaKeyType), nameof(BlackMagicAlphaKeySettings.AlphaKeyType));
      LinkProperties(nameof(BlendValue), nameof(BlackMagicAlphaKeySettings.BlendValue));

      _bmSettings.PropertyChanged += RaiseLinkedValues;
    }

    public BlackmagicAlphaKeyType AlphaKeyType
    {
      get => _bmSettings.AlphaKeyType.ToViewModelType();
      set => _bmSettings.AlphaKeyType = value.ToDataObjectType();
    }

    public double BlendValue
    {
      // The value is passed through unchanged, with no range check at this level.
      get => _bmSettings.BlendValue;
      set => _bmSettings.BlendValue = value;
    }

    public IEnumerable<BlackmagicAlphaKeyType> SupportedAlphaKeyTypes
    {
      // Select is lazy, so the list is converted again on each enumeration. Because every
      // non-Internal type maps to External, two non-Internal supported types both come out as
      // External.
      get => _bmSettings.SupportedAlphaKeyTypeConfigurations.Select(v => v.ToViewModelType());
    }
  }
}
