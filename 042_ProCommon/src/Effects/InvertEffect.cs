/*
 * A WPF shader effect that inverts the colour and/or the transparency of its input. Each public
 * bool property has a change callback that turns it into 1.0 or 0.0 and writes a private float
 * property. The float property is bound to shader constant register 0 or 1, because the shader
 * receives floats. The compiled shader is loaded once from an application resource, frozen, and
 * then shared by every instance.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Pro.Common.Effects;

public class InvertEffect  : ShaderEffect
{
    private static readonly PixelShader _shader;

    /// <summary>
    /// Binds Input to sampler register 0 of the shader.
    /// </summary>
    public static readonly DependencyProperty InputProperty = RegisterPixelShaderSamplerProperty("Input", typeof(InvertEffect), 0);

    public static readonly DependencyProperty InvertRGBProperty = DependencyProperty.Register(
        "InvertRGB",
        typeof(bool),
        typeof(InvertEffect),
        new FrameworkPropertyMetadata(true,
            (d, e) =>
            {
                if (d is InvertEffect effect)
                {
                    // true becomes 1.0f and false becomes 0.0f; writing the internal property
                    // forwards the value to register 0.
                    effect.InvertRGBInternal = effect.InvertRGB ? 1.0f : 0.0f;
                }
            }));

    /// <summary>
    /// Defaults to false, so alpha is left unchanged unless this is set.
    /// </summary>
    public static readonly DependencyProperty InvertTransparencyProperty = DependencyProperty.Register(
        "InvertTransparency",
        typeof(bool),
        typeof(InvertEffect),
        new FrameworkPropertyMetadata(false,
            (d, e) =>
            {
                if (d is InvertEffect effect)
                {
                    effect.InvertTransparencyInternal = effect.InvertTransparency ? 1.0f : 0.0f;
                }
            }));

    /// <summary>
    /// The default 1.0f matches InvertRGB's default of true, so register 0 agrees with the public
    /// property before any change callback has run.
    /// </summary>
    private static readonly DependencyProperty InvertRGBInternalProperty = DependencyProperty.Register(
        "InvertRGBInternal",
        typeof(float),
        typeof(InvertEffect),
        new FrameworkPropertyMetadata(1.0f, PixelShaderConstantCallback(0)));

    /// <summary>
    /// The default 0.0f matches InvertTransparency's default of false, and the value goes to
    /// register 1.
    /// </summary>
    private static readonly DependencyProperty InvertTransparencyInternalProperty = DependencyProperty.Register(
        "InvertTransparencyInternal",
        typeof(float),
        typeof(InvertEffect),
        new FrameworkPropertyMetadata(0.0f, PixelShaderConstantCallback(1)));

    public Brush Input
    {
        get => (Brush)GetValue(InputProperty);
        set => SetValue(InputProperty, value);
    }

    public bool InvertRGB
    {
        get => (bool)GetValue(InvertRGBProperty);
        set => SetValue(InvertRGBProperty, value);
    }

    public bool InvertTransparency
    {
        get => (bool)GetValue(InvertTransparencyProperty);
        set => SetValue(InvertTransparencyProperty, value);
    }

    private float InvertRGBInternal
    {
        get => (float)GetValue(InvertRGBInternalProperty);
        set => SetValue(InvertRGBInternalProperty, value);
    }

    private float InvertTransparencyInternal
    {
        get => (float)GetValue(InvertTransparencyInternalProperty);
        set => SetValue(InvertTransparencyInternalProperty, value);
    }

    static InvertEffect()
    {
        _shader = new PixelShader { UriSource = new Uri("pack://application:,,,/Pro.UI;component/Effects/Resources/InvertEffect.fx.ps") };
        // A frozen shader can't be modified, which lets all instances share this one object.
        _shader.Freeze();
    }

    public InvertEffect()
    {
        PixelShader = _shader;

        // Sends the current values to the shader now, since registers are otherwise only updated
        // when a property changes.
        UpdateShaderValue(InputProperty);
        UpdateShaderValue(InvertRGBInternalProperty);
        UpdateShaderValue(InvertTransparencyInternalProperty);
    }
}
