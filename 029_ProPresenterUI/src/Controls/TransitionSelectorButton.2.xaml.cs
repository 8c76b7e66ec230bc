/*
 * Code-behind for a transition picker button with three dependency properties. When HideWhenNull
 * is on, the button collapses while SelectedTransition is null and becomes visible once a
 * transition is set.
 */
using System.Windows;
using Pro.DO.Transitions;

namespace ProPresenter.UI.Controls;

public partial class TransitionSelectorButton
{
   /// <summary>
   /// No default is given, so the value starts as null. Each change runs the visibility callback.
   /// </summary>
   public static readonly DependencyProperty SelectedTransitionProperty = DependencyProperty.Register(nameof(SelectedTransition), typeof(TransitionParameters), typeof(TransitionSelectorButton), new PropertyMetadata(OnTranitionUpdated));
   /// <summary>
   /// Uses the same callback, so turning HideWhenNull on hides the button at once if no transition
   /// is selected.
   /// </summary>
   public static readonly DependencyProperty HideWhenNullProperty = DependencyProperty.Register(nameof(HideWhenNull), typeof(bool), typeof(TransitionSelectorButton), new PropertyMetadata(false, OnTranitionUpdated));
   public static readonly DependencyProperty AlwaysActiveProperty = DependencyProperty.Register(nameof(AlwaysActive), typeof(bool), typeof(TransitionSelectorButton), new PropertyMetadata(false));

   public TransitionParameters? SelectedTransition
   {
      get => (TransitionParameters?)GetValue(SelectedTransitionProperty);
      set => SetValue(SelectedTransitionProperty, value);
   }

   public bool HideWhenNull
   {
      get => (bool)GetValue(HideWhenNullProperty);
      set => SetValue(HideWhenNullProperty, value);
   }

   public bool AlwaysActive
   {
      get => (bool)GetValue(AlwaysActiveProperty);
      set => SetValue(AlwaysActiveProperty, value);
   }

   public TransitionSelectorButton()
   {
      InitializeComponent();
   }

   /// <summary>
   /// Runs when either property changes. While HideWhenNull is false it leaves Visibility
   /// untouched.
   /// </summary>
   private static void OnTranitionUpdated(DependencyObject d, DependencyPropertyChangedEventArgs e)
   {
      if (d is TransitionSelectorButton button && button.HideWhenNull)
      {
         button.Visibility = button.SelectedTransition != null
                                ? Visibility.Visible
                                : Visibility.Collapsed;
      }
   }
}
