/*
 * A WPF user control that exposes one bindable Transition value for its markup to show as a small
 * preview; the code-behind only registers that property and loads the markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions;

/// <summary>
/// Represents a small preview display of a given <see cref="TransitionBase"/>
/// </summary>
public partial class ItemPreview : UserControl
{
    /// <summary>
    /// Registered without metadata, so Transition starts as null and no change callback runs here.
    /// </summary>
    public static readonly DependencyProperty TransitionProperty =
            DependencyProperty.Register( nameof( Transition ), typeof( TransitionBase ), typeof( ItemPreview ) );

    public TransitionBase Transition
    {
        get => (TransitionBase)GetValue( TransitionProperty );
        set => SetValue( TransitionProperty, value );
    }

    public ItemPreview()
    {
        InitializeComponent();
    }
}
