/*
 * A WPF user control that holds a TransitionHandler and a preview size as bindable properties for
 * its markup to render. The code-behind adds no behaviour beyond registering these and loading the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions;

/// <summary>
/// Represents a control used to preview a given <see cref="TransitionHandler"/> with its current paramaters
/// </summary>
public partial class PreviewControl : UserControl
{
    /// <summary>
    /// Has no default value, so TransitionHandler stays null until a binding or caller sets it.
    /// </summary>
    public static readonly DependencyProperty TransitionHandlerProperty =
        DependencyProperty.Register( nameof( TransitionHandler ), typeof( TransitionHandler ), typeof( PreviewControl ) );
    /// <summary>
    /// Defaults to 120; being an int, the width only takes whole units.
    /// </summary>
    public static readonly DependencyProperty PreviewWidthProperty =
        DependencyProperty.Register( nameof( PreviewWidth ), typeof( int ), typeof( PreviewControl ),
             new FrameworkPropertyMetadata( 120 ) );
    /// <summary>
    /// Defaults to 70, so an unset control previews at 120 by 70, unlike the 112 by 63 default in
    /// PreviewDisplay.
    /// </summary>
    public static readonly DependencyProperty PreviewHeightProperty =
        DependencyProperty.Register( nameof( PreviewHeight ), typeof( int ), typeof( PreviewControl ),
             new FrameworkPropertyMetadata( 70 ) );

    public TransitionHandler TransitionHandler
    {
        get => (TransitionHandler)GetValue( TransitionHandlerProperty );
        set => SetValue( TransitionHandlerProperty, value );
    }
    public int PreviewWidth
    {
        get => (int)GetValue( PreviewWidthProperty );
        set => SetValue( PreviewWidthProperty, value );
    }
    public int PreviewHeight
    {
        get => (int)GetValue( PreviewHeightProperty );
        set => SetValue( PreviewHeightProperty, value );
    }

    public PreviewControl()
    {
        InitializeComponent();
    }
}
