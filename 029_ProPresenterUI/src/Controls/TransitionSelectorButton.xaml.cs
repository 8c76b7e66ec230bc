/*
 * Code-behind for a button exposing a selected TransitionParameters plus two flags. When
 * HideWhenNull is set, the control collapses itself whenever no transition is selected.
 * SelectedTransition and HideWhenNull share one change callback, so visibility is re-evaluated
 * when either changes.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Transitions;

namespace ProPresenter.UI.Controls;

public partial class TransitionSelectorButton
{
    /// <summary>
    /// No default is given, so SelectedTransition starts null. Setting HideWhenNull to true then
    /// collapses the button straight away.
    /// </summary>
    public static readonly DependencyProperty SelectedTransitionProperty =
        DependencyProperty.Register(nameof(SelectedTransition),
            typeof(TransitionParameters),
            typeof(TransitionSelectorButton),
            new PropertyMetadata(OnTranitionUpdated));

    public static readonly DependencyProperty HideWhenNullProperty =
        DependencyProperty.Register(nameof(HideWhenNull),
            typeof(bool),
            typeof(TransitionSelectorButton),
            new PropertyMetadata(false, OnTranitionUpdated));

    /// <summary>
    /// No callback is registered, so nothing in this code-behind reacts to AlwaysActive changes.
    /// </summary>
    public static readonly DependencyProperty AlwaysActiveProperty =
        DependencyProperty.Register(nameof(AlwaysActive),
            typeof(bool),
            typeof(TransitionSelectorButton),
            new PropertyMetadata(false));

    public TransitionParameters SelectedTransition
    {
        get => (TransitionParameters) this.GetValue(SelectedTransitionProperty);
        set => this.SetValue(SelectedTransitionProperty, value);
    }

    public bool HideWhenNull
    {
        get => (bool) this.GetValue(HideWhenNullProperty);
        set => this.SetValue(HideWhenNullProperty, value);
    }

    public bool AlwaysActive
    {
        get => (bool) this.GetValue(AlwaysActiveProperty);
        set => this.SetValue(AlwaysActiveProperty, value);
    }
    
    public TransitionSelectorButton()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Does nothing while HideWhenNull is false, so switching the flag off keeps whatever
    /// Visibility was last set here.
    /// </summary>
    private static void OnTranitionUpdated(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is TransitionSelectorButton selectorButton &&
            selectorButton.HideWhenNull)
        {
            selectorButton.Visibility = selectorButton.SelectedTransition is not null
                    ? Visibility.Visible
                    : Visibility.Collapsed;
        }
    }
}
