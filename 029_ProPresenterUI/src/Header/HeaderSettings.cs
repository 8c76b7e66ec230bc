/*
 * Edits the timer attached to a header action. One command assigns the selected timer to the
 * action, and another switches the timer's type. Pressing Return in a text box toggles the context
 * menu that hosts the control. Both commands do nothing when HeaderAction or its timer is null.
 */
using System;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Timer;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Header
{
  public partial class HeaderSettings : UserControl
  {
    public static readonly DependencyProperty HeaderActionProperty = DependencyProperty.Register(nameof (HeaderAction), typeof (HeaderAction), typeof (HeaderSettings));
    public static readonly DependencyProperty TimersProperty = DependencyProperty.Register(nameof (Timers), typeof (TimerCollection), typeof (HeaderSettings));

    public HeaderAction HeaderAction
    {
      get => (HeaderAction) this.GetValue(HeaderSettings.HeaderActionProperty);
      set => this.SetValue(HeaderSettings.HeaderActionProperty, (object) value);
    }

    public TimerCollection Timers
    {
      get => (TimerCollection) this.GetValue(HeaderSettings.TimersProperty);
      set => this.SetValue(HeaderSettings.TimersProperty, (object) value);
    }

    /// <summary>
    /// A new RelayCommand is built on every read of this property and of
    /// ChangeConfigurationCommand.
    /// </summary>
    public ICommand<TimerData> SelectTimerCommand
    {
      get => (ICommand<TimerData>) new RelayCommand<TimerData>(new Action<TimerData>(this.OnSelectTimerCommand));
    }

    public ICommand<TimerType> ChangeConfigurationCommand
    {
      get => (ICommand<TimerType>) new RelayCommand<TimerType>(new Action<TimerType>(this.OnChangeConfigurationCommand));
    }

    public HeaderSettings() => this.InitializeComponent();

    private void TextBox_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key != Key.Return)
        return;
      // Return toggles the nearest ContextMenu ancestor, so pressing it while the menu is open
      // closes it. The key is ignored when no menu encloses the control.
      ContextMenu contextMenu = ((DependencyObject) this).FindVisualParent<ContextMenu>(true);
      if (contextMenu == null)
        return;
      contextMenu.IsOpen = !contextMenu.IsOpen;
    }

    private void OnSelectTimerCommand(TimerData timerData)
    {
      // A null selection detaches the timer by setting an empty Guid and an empty name.
      if (timerData == null)
      {
        this.HeaderAction?.Timer?.SetIdentifier(Guid.Empty, string.Empty);
      }
      else
      {
        this.HeaderAction?.Timer?.SetIdentifier(timerData);
      }
    }

    private void OnChangeConfigurationCommand(TimerType timerType)
    {
      HeaderAction headerAction = this.HeaderAction;
      if (headerAction == null)
        return;
      var timer = headerAction.Timer;
      if (timer == null)
        return;
      TimerBase configuration = timer.Configuration;
      bool changesType;
      // With no configuration yet, any type counts as a change. Otherwise the type is switched
      // only when it differs, so picking the current type leaves the existing configuration
      // untouched.
      if (configuration == null)
      {
        changesType = true;
      }
      else
      {
        changesType = !(configuration.TimerType == timerType);
      }
      if (!changesType)
        return;
      this.HeaderAction.Timer.ChangeTimerType(timerType);
    }
  }
}
