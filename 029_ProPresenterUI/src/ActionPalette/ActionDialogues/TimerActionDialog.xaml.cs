/*
 * Lets the user pick the timer a timer action targets, keeping a private SelectedTimer in step
 * with the action. On a DataContext change the action's timer is located in Timers and selected; a
 * user pick stores a clone on the action. _ignoreChanges is raised around each programmatic
 * selection so it does not write back. Picking the non-timer entry restores the prior timer and
 * opens the clocks and timers popup.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Actions;
using Pro.UI.Components;
using Pro.UI.Utility;
using Pro.Common.Collections;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
	public partial class TimerActionDialog : UserControl
	{
		public TimerCollection Timers
		{
			get { return (TimerCollection)GetValue(TimersProperty); }
			set { SetValue(TimersProperty, value); }
		}
		public static readonly DependencyProperty TimersProperty =
			DependencyProperty.Register(nameof(Timers), typeof(TimerCollection), typeof(TimerActionDialog));

		private static readonly DependencyProperty SelectedTimerProperty =
			DependencyProperty.Register(nameof(SelectedTimer), typeof(object), typeof(TimerActionDialog),
				new FrameworkPropertyMetadata(OnSelectedTimerChanged));

		private object SelectedTimer
		{
			get { return GetValue(SelectedTimerProperty); }
			set { SetValue(SelectedTimerProperty, value); }
		}

		/// <summary>
		/// The property callback runs inside SetCurrentValue, so setting this just before and
		/// clearing it just after suppresses the write-back for that one change.
		/// </summary>
		bool _ignoreChanges = false;
		public ICommand<PopupType> OpenTimersCommand
		{
			get { return (ICommand<PopupType>)GetValue(OpenTimersCommandProperty); }
			set { SetValue(OpenTimersCommandProperty, value); }
		}
		public static readonly DependencyProperty OpenTimersCommandProperty =
			DependencyProperty.Register(nameof(OpenTimersCommand), typeof(ICommand<PopupType>), typeof(TimerActionDialog));

		TimerAction TimerAction => DataContext as TimerAction;

		private static void OnSelectedTimerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
			(d as TimerActionDialog).SelectedTimerChanged(e.OldValue, e.NewValue);

		public TimerActionDialog()
		{
			InitializeComponent();
			DataContextChanged += TimerActionDialog_DataContextChanged;
		}

		private void TimerActionDialog_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (TimerAction is null)
				return;

			var timer = TimerAction.Timer;
			if (timer is null)
				return;

			_ignoreChanges = true;
			// Matches by ID first, then by name: a timer with a different ID but the same name is
			// still found; with no match the selection becomes null.
			var selected = Timers.FirstOrDefault(t => t.ID == timer.ID) ??
				Timers.FirstOrDefault(t => t.Name == timer.Name);
			SetCurrentValue(SelectedTimerProperty, selected);
			_ignoreChanges = false;
		}

		private void SelectedTimerChanged(object oldTimer, object newTimer)
		{
			// A null or non-TimerData value, such as the TextBlock entry, leaves the action
			// untouched.
			if (newTimer is TimerData timer && !_ignoreChanges)
			{
				TimerAction.Timer = timer.Clone();
			}
		}

		private void TimersComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
    		// Fires when the TextBlock entry replaces a TimerData selection; the previous timer is
    		// put back without writing to the action, then the popup is requested.
    		if (e.AddedItems.Count > 0 && e.AddedItems[0] is TextBlock && e.RemovedItems.Count > 0 && e.RemovedItems[0] is TimerData)
    		{
    			_ignoreChanges = true;
    			SetCurrentValue(SelectedTimerProperty, (TimerData)e.RemovedItems[0]);
    			OpenTimersCommand?.Invoke(PopupType.ClocksTimers);
    			_ignoreChanges = false;
    		}
		}
	}
}
