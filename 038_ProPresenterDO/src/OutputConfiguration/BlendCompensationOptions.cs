/*
 * Wraps the blend compensation black level for a screen. It keeps the value in sync with the
 * entity model through Bind and with the proto screen data through Serialize and Deserialize, and
 * announces changes through BlendCompensationChanged.
 */
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using BlendCompensationModel = Pro.Entity.IScreen.Types.IBlendCompensation;

namespace ProPresenter.DO.OutputConfiguration;

public class BlendCompensationOptions : LinkedNotifyPropertyChangedBase, ICloneable<BlendCompensationOptions>
{
    private double _blackLevel;

    /// <summary>
    /// Binding both ways keeps BlackLevel and the entity's BlackLevel equal whichever side changes.
    /// </summary>
    public ObjectBinder<BlendCompensationOptions, BlendCompensationModel> Bind(BlendCompensationModel right)
    {
        var binder = new ObjectBinder<BlendCompensationOptions, BlendCompensationModel>(this, right);
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(BlackLevel)),
            r => r.BlackLevel.WhenValueChanges,
            (l, r) => r.BlackLevel.Set(l.BlackLevel),
            (r, l) => l.BlackLevel = r.BlackLevel.Value
        );
        return binder;
    }

    public double BlackLevel
    {
        get => _blackLevel;
        set
        {
            // OnBlendCompensationChanged is passed as SetValue's callback, which is how
            // BlendCompensationChanged gets raised.
            SetValue(nameof(BlackLevel), ref _blackLevel, value, OnBlendCompensationChanged);
        }
    }
    
    public event Action<BlendCompensationOptions> BlendCompensationChanged;
    private void OnBlendCompensationChanged() => BlendCompensationChanged?.Invoke(this);

    protected internal Pro.SerializationInterop.RVProtoData.Screen.Types.BlendCompensation Serialize()
    {
        return new Pro.SerializationInterop.RVProtoData.Screen.Types.BlendCompensation
        {
            BlackLevel = BlackLevel,
        };
    }

    /// <summary>
    /// A null section is ignored, so BlackLevel keeps its current value.
    /// </summary>
    protected internal void Deserialize(Pro.SerializationInterop.RVProtoData.Screen.Types.BlendCompensation blendCompensation)
    {
        if (blendCompensation is null)
        {
            return;
        }

        BlackLevel = blendCompensation.BlackLevel;
    }

    /// <summary>
    /// Copies only the value; subscribers to BlendCompensationChanged stay attached to the original
    /// and not the clone.
    /// </summary>
    public BlendCompensationOptions Clone()
    {
        return new BlendCompensationOptions
        {
            BlackLevel = BlackLevel,
        };
    }
}
