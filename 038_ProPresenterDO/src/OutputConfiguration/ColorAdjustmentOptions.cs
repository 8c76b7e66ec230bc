/*
 * Holds seven colour-correction values for a screen and keeps them in step with an
 * IColorAdjustment entity, a protobuf ColorAdjustment record and copies of itself. Every setter
 * passes OnColorAdjustmentChanged to SetValue, so changes made by the binder, by Deserialize or by
 * callers reach ColorAdjustmentChanged subscribers. Bind links only gamma, black level and the
 * three colour levels with the entity. Brightness and contrast travel only through Serialize,
 * Deserialize and Clone.
 */
using System;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.IScreen.Types;
using static Pro.SerializationInterop.RVProtoData.Screen.Types;

namespace ProPresenter.DO.OutputConfiguration;

public class ColorAdjustmentOptions : LinkedNotifyPropertyChangedBase, ICloneable<ColorAdjustmentOptions>
{
    private const double RedDefaultValue = 0;
    private const double GreenDefaultValue = 0;
    private const double BlueDefaultValue = 0;
    private const double GammaDefaultValue = 0;
    private const double BlackDefaultValue = 0;
    private const double BrightnessDefaultValue = 0;
    private const double ContrastDefaultValue = 0;

    public event Action<ColorAdjustmentOptions>? ColorAdjustmentChanged;

    /// <summary>
    /// Each Bind pairs an observable on this object with the entity's value and supplies the copy
    /// for each direction. The null-forgiving marks on the entity side treat each of the five
    /// values as present on the IColorAdjustment passed in.
    /// </summary>
    public ObjectBinder<ColorAdjustmentOptions, IColorAdjustment> Bind(IColorAdjustment right)
    {
        return new ObjectBinder<ColorAdjustmentOptions, IColorAdjustment>(this, right)
            .Bind(r => r.WhenPropertyChanges(s => s.Gamma), r => r.Gamma!.WhenValueChanges, (l, r) => r.Gamma.Set(l.Gamma), (r, l) => l.Gamma = r.Gamma.Value)
            .Bind(r => r.WhenPropertyChanges(s => s.BlackLevel), r => r.BlackLevel!.WhenValueChanges, (l, r) => r.BlackLevel.Set(l.BlackLevel), (r, l) => l.BlackLevel = r.BlackLevel.Value)
            .Bind(r => r.WhenPropertyChanges(s => s.RedLevel), r => r.RedLevel!.WhenValueChanges, (l, r) => r.RedLevel.Set(l.RedLevel), (r, l) => l.RedLevel = r.RedLevel.Value)
            .Bind(r => r.WhenPropertyChanges(s => s.GreenLevel), r => r.GreenLevel!.WhenValueChanges, (l, r) => r.GreenLevel.Set(l.GreenLevel), (r, l) => l.GreenLevel = r.GreenLevel.Value)
            .Bind(r => r.WhenPropertyChanges(s => s.BlueLevel), r => r.BlueLevel!.WhenValueChanges, (l, r) => r.BlueLevel.Set(l.BlueLevel), (r, l) => l.BlueLevel = r.BlueLevel.Value);
    }

    private double _gamma;

    public double Gamma
    {
        get => _gamma;
        set => SetValue(nameof(Gamma), ref _gamma, value, OnColorAdjustmentChanged);
    }

    private double _blackLevel;

    public double BlackLevel
    {
        get => _blackLevel;
        set => SetValue(nameof(BlackLevel), ref _blackLevel, value, OnColorAdjustmentChanged);
    }

    private double _redLevel;

    public double RedLevel
    {
        get => _redLevel;
        set => SetValue(nameof(RedLevel), ref _redLevel, value, OnColorAdjustmentChanged);
    }

    private double _greenLevel;

    public double GreenLevel
    {
        get => _greenLevel;
        set => SetValue(nameof(GreenLevel), ref _greenLevel, value, OnColorAdjustmentChanged);
    }

    private double _blueLevel;

    public double BlueLevel
    {
        get => _blueLevel;
        set => SetValue(nameof(BlueLevel), ref _blueLevel, value, OnColorAdjustmentChanged);
    }

    private double _brightness;

    public double Brightness
    {
        get => _brightness;
        set => SetValue(nameof(Brightness), ref _brightness, value, OnColorAdjustmentChanged);
    }

    private double _contrast;

    public double Contrast
    {
        get => _contrast;
        set => SetValue(nameof(Contrast), ref _contrast, value, OnColorAdjustmentChanged);
    }

    private void OnColorAdjustmentChanged()
    {
        ColorAdjustmentChanged?.Invoke(this);
    }

    /// <summary>
    /// Copies all seven values into a new record, brightness and contrast included, although the
    /// entity binding carries only five of them.
    /// </summary>
    protected internal ColorAdjustment Serialize()
    {
        return new ColorAdjustment
        {
            Gamma = Gamma,
            BlackLevel = BlackLevel,
            RedLevel = RedLevel,
            GreenLevel = GreenLevel,
            BlueLevel = BlueLevel,
            Brightness = Brightness,
            Contrast = Contrast
        };
    }

    /// <summary>
    /// A null record changes nothing. Otherwise the seven values are assigned in turn through the
    /// setters, each handing the change callback to SetValue. A handler that runs mid-way therefore
    /// sees an object that is only partly updated until the last assignment.
    /// </summary>
    protected internal void Deserialize(ColorAdjustment? colorAdjustment)
    {
        if (colorAdjustment == null) return;

        Gamma = colorAdjustment.Gamma;
        BlackLevel = colorAdjustment.BlackLevel;
        RedLevel = colorAdjustment.RedLevel;
        GreenLevel = colorAdjustment.GreenLevel;
        BlueLevel = colorAdjustment.BlueLevel;
        Brightness = colorAdjustment.Brightness;
        Contrast = colorAdjustment.Contrast;
    }

    /// <summary>
    /// Builds a separate object with the same seven values. The new instance starts with no
    /// ColorAdjustmentChanged subscribers, so the setters run by the initializer reach no
    /// ColorAdjustmentChanged handler.
    /// </summary>
    public ColorAdjustmentOptions Clone()
    {
        return new ColorAdjustmentOptions
        {
            Gamma = Gamma,
            BlackLevel = BlackLevel,
            RedLevel = RedLevel,
            GreenLevel = GreenLevel,
            BlueLevel = BlueLevel,
            Brightness = Brightness,
            Contrast = Contrast
        };
    }
}
