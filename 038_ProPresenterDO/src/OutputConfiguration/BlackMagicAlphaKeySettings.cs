/*
 * Holds the key mode and blend value of a Blackmagic output and keeps them in step with the entity
 * model through Bind and with the proto OutputDisplay through Serialize and Deserialize. Both
 * inbound paths apply a key mode only if it is in the supported set fixed at construction, so
 * unsupported modes leave AlphaKeyType as it was, while the blend value is always copied. Every
 * actual change to either property raises DataModified through the generated change hooks.
 */
using System.Reactive;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using BlackmagicOutputDisplayOptionsProto = Pro.SerializationInterop.RVProtoData.OutputDisplay.Types.Blackmagic;
using BlackmagicOutputDiplayOptions = Pro.Entity.IOutputDisplay.Types.IBlackmagic;
using BlackmagicOutputDiplayOptionsKeyModePassthrough = Pro.Entity.IOutputDisplay.Types.IBlackmagic.Types.KeyMode;

namespace ProPresenter.DO.OutputConfiguration;

public partial class BlackMagicAlphaKeySettings : ObservableObject, IDeviceSpecificAlphaKeySettings
{
    /// <summary>
    /// Binds two property pairs. The left-side triggers test the concrete type because the binder
    /// is typed on the interface; any other implementation gives an empty stream, so only entity
    /// changes drive updates.
    /// </summary>
    public ObjectBinder<IDeviceSpecificAlphaKeySettings, BlackmagicOutputDiplayOptions> Bind(BlackmagicOutputDiplayOptions entity)
    {
        var binder = new ObjectBinder<IDeviceSpecificAlphaKeySettings, BlackmagicOutputDiplayOptions>(this, entity);
        binder.Bind(
            l => l is BlackMagicAlphaKeySettings settings
                ? settings.WhenPropertyChanges(nameof(BlackMagicAlphaKeySettings.AlphaKeyType)).ToUnit()
                : Observable.Empty<Unit>(),
            r => r.KeyMode.WhenValueChanges,
            (l, r) => {
                r.KeyMode.Set(((BlackMagicAlphaKeySettings)l).AlphaKeyType.ToEntityKeyMode());
            },
            (r, l) => {
                // HACK: If we can't support a mode for channel-based alpha, just leave it as-is.
                // This way, we don't lose information when the user clicks through the multi-display device wizard.
                BlackMagicAlphaKeySettings settings = (BlackMagicAlphaKeySettings)l;
                BlackmagicAlphaKeyType alphaKeyType = r.KeyMode.Value.ToBlackmagicAlphaKeyType();
                if (settings.SupportedAlphaKeyTypeConfigurations.Contains(alphaKeyType))
                    settings.AlphaKeyType = alphaKeyType;
            }
        ).Bind(
            l => l is BlackMagicAlphaKeySettings settings
                ? settings.WhenPropertyChanges(nameof(BlackMagicAlphaKeySettings.BlendValue)).ToUnit()
                : Observable.Empty<Unit>(),
            r => r.BlendValue.WhenValueChanges,
            (l, r) => {
                r.BlendValue.Set(((BlackMagicAlphaKeySettings)l).BlendValue);
            },
            (r, l) => {
                ((BlackMagicAlphaKeySettings)l).BlendValue = r.BlendValue.Value;
            }
        );
        return binder;
    }

    /// <summary>
    /// Fixed in the constructor and never empty; used to filter incoming key modes.
    /// </summary>
    public IReadOnlyCollection<BlackmagicAlphaKeyType> SupportedAlphaKeyTypeConfigurations { get; }

    [ObservableProperty]
    private BlackmagicAlphaKeyType _alphaKeyType;

    /// <summary>
    /// Starts at 1.0 until the binder or Deserialize supplies another value.
    /// </summary>
    [ObservableProperty]
    private double _blendValue = 1.0;
    
    public event Action DataModified;

    public BlackMagicAlphaKeySettings(IReadOnlyCollection<BlackmagicAlphaKeyType> supportedAlphaKeyTypes)
    {
        // The first entry becomes the initial key mode, so an empty set has no valid default and
        // is rejected.
        if (supportedAlphaKeyTypes.Count == 0)
            throw new ArgumentException("At least one option needs to be supported to allow for hardware alpha configuration", nameof(supportedAlphaKeyTypes));
        
        SupportedAlphaKeyTypeConfigurations = supportedAlphaKeyTypes;
        AlphaKeyType = supportedAlphaKeyTypes.First();
    }

    /// <summary>
    /// Replaces any existing Blackmagic section with a new one holding only the key mode and blend
    /// value.
    /// </summary>
    public void Serialize(OutputDisplay settings)
    {
        settings.Blackmagic = new BlackmagicOutputDisplayOptionsProto
        {
            KeyMode = AlphaKeyType.ToProtoKeyMode(),
            BlendValue = BlendValue
        };
    }

    public void Deserialize(OutputDisplay settings)
    {
        var blackmagicDisplaySettings = settings?.Blackmagic;
        // A null OutputDisplay or a missing Blackmagic section leaves both properties unchanged.
        if (blackmagicDisplaySettings is null)
        {
            return;
        }

        var keyType = blackmagicDisplaySettings.KeyMode.ToBlackmagicAlphaKeyType();
        // For example, a stored mode outside the supported set is ignored, while its blend value
        // is still applied below.
        if (SupportedAlphaKeyTypeConfigurations.Contains(keyType))
        {
            AlphaKeyType = keyType;
        }
        BlendValue = blackmagicDisplaySettings.BlendValue;
    }
    
    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// The toolkit calls these hooks only when a value actually changes, so assigning the same
    /// value raises no DataModified.
    /// </summary>
    partial void OnAlphaKeyTypeChanged(BlackmagicAlphaKeyType value) => OnDataModified();

    partial void OnBlendValueChanged(double value) => OnDataModified();
}

[MapEnum(typeof(BlackmagicAlphaKeyType), typeof(BlackmagicOutputDisplayOptionsProto.Types.KeyMode), 
    SourceToDestinationMethodName = nameof(ToProtoKeyMode), DestinationToSourceMethodName = nameof(ToBlackmagicAlphaKeyType))]
[MapEnum(typeof(BlackmagicAlphaKeyType), typeof(BlackmagicOutputDiplayOptionsKeyModePassthrough),
    SourceToDestinationMethodName = nameof(ToEntityKeyMode), DestinationToSourceMethodName = nameof(ToBlackmagicAlphaKeyType))]
public static partial class BlackmagicAlphaKeyTypeExtensions
{
}
