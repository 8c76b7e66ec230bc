/*
 * Holds the edge-blend settings of one output screen (gamma, radius, intensity and blend mode) and
 * keeps them in step with an IScreen entity and a protobuf screen record. Each property setter
 * hands OnDataModified to SetValue, so edits reach DataModified subscribers. Bind links each
 * property to the matching entity value in both directions, while Serialize and Deserialize
 * convert to and from the stored record. BlendModeExtensions supplies the enum conversions that
 * both paths use.
 */
using System;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Utility;
using static Pro.Entity.IEdgeBlend.Types;
using static Pro.SerializationInterop.RVProtoData.EdgeBlend;
using static Pro.SerializationInterop.RVProtoData.EdgeBlend.Types;
using static Pro.SerializationInterop.RVProtoData.Screen.Types;
using Mode = Pro.Entity.IEdgeBlend.Types.Mode;

namespace ProPresenter.DO.OutputConfiguration;

#pragma warning disable CS0618 // Type or member is obsolete
public class BlendScreen(Screen screen) : LinkedNotifyPropertyChangedBase
{
    public event Action<BlendScreen>? DataModified;

    /// <summary>
    /// Each Bind call pairs a change source on this object with one on the entity, then gives the
    /// copy for each direction. The screen identity is written through Screen.SetId rather than a
    /// property of this class. The mode is translated with the generated enum mappers because the
    /// two sides use different enum types.
    /// </summary>
    public ObjectBinder<BlendScreen, IScreen> Bind(IScreen right)
    {
        return new ObjectBinder<BlendScreen, IScreen>(this, right)
            .Bind(l => l.Screen.WhenPropertyChanges(s => s.ID), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.Screen.ID), (r, l) => l.Screen.SetId(r.Uuid.Value))
            .Bind(l => l.WhenPropertyChanges(s => s.Gamma), r => r.Gamma.WhenValueChanges, (l, r) => r.Gamma.Set(l.Gamma), (r, l) => l.Gamma = r.Gamma.Value)
            .Bind(l => l.WhenPropertyChanges(s => s.Radius), r => r.Radius.WhenValueChanges, (l, r) => r.Radius.Set(l.Radius), (r, l) => l.Radius = r.Radius.Value)
            .Bind(l => l.WhenPropertyChanges(s => s.Intensity), r => r.Intensity.WhenValueChanges, (l, r) => r.Intensity.Set(l.Intensity), (r, l) => l.Intensity = r.Intensity.Value)
            .Bind(l => l.WhenPropertyChanges(s => s.BlendMode), r => r.Mode.WhenValueChanges, (l, r) => r.Mode.Set(l.BlendMode.ToEntityEdgeBlendMode()), (r, l) => l.BlendMode = r.Mode.Value.ToBlendMode());
    }

    public Screen Screen { get; } = screen;

    private double _gamma;

    public double Gamma
    {
        get => _gamma;
        set => SetValue(nameof(Gamma), ref _gamma, value, OnDataModified);
    }

    /// <summary>
    /// Radius and intensity start at 1.0, while gamma and mode start at their type defaults.
    /// </summary>
    private double _radius = 1.0;

    public double Radius
    {
        get => _radius;
        set => SetValue(nameof(Radius), ref _radius, value, OnDataModified);
    }

    private double _intensity = 1.0;

    public double Intensity
    {
        get => _intensity;
        set => SetValue(nameof(Intensity), ref _intensity, value, OnDataModified);
    }

    private BlendMode _mode;

    public BlendMode BlendMode
    {
        get => _mode;
        set => SetValue(nameof(BlendMode), ref _mode, value, OnDataModified);
    }

    private void OnDataModified()
    {
        DataModified?.Invoke(this);
    }

    protected internal Types.Screen Serialize()
    {
        return new Types.Screen
        {
            Uuid = Screen.ID.ToUUID(),
            Gamma = Gamma,
            Radius = Radius,
            Intensity = Intensity,
            Mode = BlendMode.ToProtoEdgeBlendMode(),
        };
    }

    /// <summary>
    /// A null record leaves every value as it was. The screen identity is not read back: Screen
    /// stays the one given to the constructor, even though Serialize writes its ID out. Each
    /// assignment goes through a setter, so DataModified can be raised once per field.
    /// </summary>
    protected internal void Deserialize(Types.Screen? blendScreen)
    {
        if (blendScreen == null) return;

        Gamma = blendScreen.Gamma;
        Radius = blendScreen.Radius;
        Intensity = blendScreen.Intensity;
        BlendMode = blendScreen.Mode.ToBlendMode();
    }
}

[MapEnum(typeof(BlendMode), typeof(Types.Mode), SourceToDestinationMethodName = "ToProtoEdgeBlendMode", DestinationToSourceMethodName = "ToBlendMode")]
[MapEnum(typeof(BlendMode), typeof(Mode), SourceToDestinationMethodName = "ToEntityEdgeBlendMode", DestinationToSourceMethodName = "ToBlendMode")]
public static partial class BlendModeExtensions;
#pragma warning restore CS0618
