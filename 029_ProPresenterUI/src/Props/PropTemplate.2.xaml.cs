/*
 * Drives one prop row: it shows whether the row's bound prop cue is active and toggles that cue
 * when the row is clicked. A change to ActiveProps passes through the static callback to
 * ActivePropsChanged, which tests each active cue with CheckIfActive and then sets IsActive and
 * the row tooltip. Pressing the left button arms a flag that the following release consumes, so
 * TogglePropCommand only runs for a press and release on this element while Control is not held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;
using Pro.Common.Components;
using Pro.UI.Components;
using Pro.UI.Utility;
using Pro.Localization;
using Pro.Common.Utility;

namespace ProPresenter.UI.Props
{
  public partial class PropTemplate
  {
    public static readonly DependencyProperty ActivePropsProperty = DependencyProperty.Register(nameof(ActiveProps), typeof(IEnumerable<IPropCue>), typeof(PropTemplate), new FrameworkPropertyMetadata(OnActivePropsPropertyChanged));
    public static readonly DependencyProperty TogglePropCommandProperty = DependencyProperty.Register(nameof(TogglePropCommand), typeof(ICommand<IPropCue>), typeof(PropTemplate));
    private static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(PropTemplate));

    /// <summary>
    /// The callback is static, so it only forwards the new collection to the instance that changed.
    /// </summary>
    private static void OnActivePropsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      (d as PropTemplate)?.ActivePropsChanged(e.NewValue as IEnumerable<IPropCue>);
    }

    public PropTemplate()
    {
      this.InitializeComponent();
    }

    public IEnumerable<IPropCue> ActiveProps
    {
      get => (IEnumerable<IPropCue>) this.GetValue(PropTemplate.ActivePropsProperty);
      set => this.SetValue(PropTemplate.ActivePropsProperty, (object) value);
    }

    public ICommand<IPropCue> TogglePropCommand
    {
      get => (ICommand<IPropCue>) this.GetValue(PropTemplate.TogglePropCommandProperty);
      set => this.SetValue(PropTemplate.TogglePropCommandProperty, (object) value);
    }

    private bool IsActive
    {
      get => (bool) this.GetValue(PropTemplate.IsActiveProperty);
      set => this.SetValue(PropTemplate.IsActiveProperty, (object) value);
    }

    /// <summary>
    /// A cue matches when it has the same ID as the DataContext cue, or when any of its PropAction
    /// actions has that ID as its PropID. For example, an active cue whose PropAction points at
    /// this row's ID marks the row active. The result is false when cue is null or DataContext is
    /// not a prop cue.
    /// </summary>
    private bool CheckIfActive (IPropCue cue)
    {
      object dataContext = this.DataContext;
      if (!(dataContext is IPropCue propCue) || cue == null)
        return false;
      if (cue.ID == propCue.ID)
        return true;
      return cue.Actions.OfType<PropAction>().Select<PropAction, bool>((Func<PropAction, bool>) (e => e.PropID == propCue.ID)).Any<bool>((Func<bool, bool>) (b => b));
    }

    private void ActivePropsChanged(IEnumerable<IPropCue> activeProps)
    {
      if (!(this.DataContext is IPropCue))
        return;
      // A null collection counts as no active props, so the row shows as inactive with the trigger
      // tooltip.
      bool flag = activeProps != null && activeProps.Any<IPropCue>((Func<IPropCue, bool>) (activeProp => this.CheckIfActive(activeProp)));
      string str = LocalizedStrings.Get(flag ? "PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip" : "PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip", Array.Empty<object>());
      // SetCurrentValue changes the effective value and leaves any binding on these properties in
      // place.
      this.SetCurrentValue(PropTemplate.IsActiveProperty, (object) flag);
      this.SetCurrentValue(FrameworkElement.ToolTipProperty, (object) str);
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      if (!KeyboardHelper.IsModifierPressed(new ModifierKeys[1]
      {
        ModifierKeys.Control
      }) && this._canToggle)
        this.TogglePropCommand?.Invoke(this.DataContext as IPropCue);
      // The flag is cleared on every release, including a Control-click that skipped the toggle,
      // so a release with no press on this element does nothing.
      this._canToggle = false;
    }

    private bool _canToggle;

    /// <summary>
    /// Arms the toggle for the next left-button release.
    /// </summary>
    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) => this._canToggle = true;
  }
}
