/*
 * Edits the blend width of an EdgeBlendOptions object. Assigning EdgeBlendOptions copies its
 * MaxWidth and Width into the private MaxBlendWidth and BlendWidth properties. Any later
 * BlendWidth change is written back into the assigned options' Width, so the options object is
 * updated in place.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration;

/// <summary>
/// Interaction logic for EdgeBlend.xaml
/// </summary>
public partial class EdgeBlend : UserControl
{
    public static readonly DependencyProperty MaxBlendWidthProperty = DependencyProperty.Register(nameof(MaxBlendWidth),
        typeof(double), typeof(EdgeBlend), new PropertyMetadata(default(double)));

    private static readonly DependencyProperty BlendWidthProperty = DependencyProperty.Register(nameof(BlendWidth), typeof(double),
        typeof(EdgeBlend), new FrameworkPropertyMetadata(default(double), (d, e) =>
        {

            // With no options assigned, the new width stays only on the control. When options
            // arrive later, their own Width replaces it.
            if (d is EdgeBlend edgeBlend && edgeBlend.EdgeBlendOptions is not null)
            {
                if (e.NewValue is double newWidth)
                {
                    edgeBlend.EdgeBlendOptions.Width = newWidth;
                }
            }
        }));

    public static readonly DependencyProperty EdgeBlendOptionsProperty = DependencyProperty.Register(nameof(EdgeBlendOptions),
        typeof(EdgeBlendOptions), typeof(EdgeBlend), new FrameworkPropertyMetadata(new PropertyChangedCallback((d, e) =>
        {
            ((EdgeBlend)d).EdgeBlendOptionsChanged(e.NewValue as EdgeBlendOptions);
        })));

    public EdgeBlend()
    {
        InitializeComponent();
    }
    private void EdgeBlendOptionsChanged(EdgeBlendOptions? edgeBlendOptions)
    {
        // A null value leaves the previous widths in place. Setting BlendWidth here also fires its
        // callback, which writes the same Width back to the new options.
        if (edgeBlendOptions is not null)
        {
            // SetCurrentValue changes these values without removing any binding set on them.
            SetCurrentValue(MaxBlendWidthProperty, edgeBlendOptions.MaxWidth);
            SetCurrentValue(BlendWidthProperty, edgeBlendOptions.Width);
        }
    }

    private double MaxBlendWidth
    {
        get => (double)GetValue(MaxBlendWidthProperty);
        set => SetValue(MaxBlendWidthProperty, value);
    }

    private double BlendWidth
    {
        get => (double)GetValue(BlendWidthProperty);
        set => SetValue(BlendWidthProperty, value);
    }

    public EdgeBlendOptions EdgeBlendOptions
    {
        get => (EdgeBlendOptions)GetValue(EdgeBlendOptionsProperty);
        set => SetValue(EdgeBlendOptionsProperty, value);
    }
}
