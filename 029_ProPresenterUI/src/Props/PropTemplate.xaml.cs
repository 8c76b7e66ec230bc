/*
 * A row control for the prop cue held in its DataContext, which shows whether that prop is among
 * ActiveProps and toggles it on click. Each change to ActiveProps rechecks the row, updating the
 * private IsActive flag and a localized tooltip; a left press followed by a release without
 * Control invokes TogglePropCommand with the row's cue.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;

namespace ProPresenter.UI.Props
{
	/// <summary>
	/// Interaction logic for PropTemplate.xaml
	/// </summary>
	public partial class PropTemplate: UserControl
	{
		public IEnumerable<IPropCue> ActiveProps
		{
			get => (IEnumerable<IPropCue>)GetValue(ActivePropsProperty);
			set => SetValue(ActivePropsProperty, value);
		}

		public static readonly DependencyProperty ActivePropsProperty =
			DependencyProperty.Register(
				nameof(ActiveProps),
				typeof(IEnumerable<IPropCue>),
				typeof(PropTemplate),
				new FrameworkPropertyMetadata(OnActivePropsPropertyChanged)
			);


		public ICommand<IPropCue> TogglePropCommand
		{
			get => (ICommand<IPropCue>)GetValue(TogglePropCommandProperty);
			set => SetValue(TogglePropCommandProperty, value);
		}

		public static readonly DependencyProperty TogglePropCommandProperty =
			DependencyProperty.Register(
				nameof(TogglePropCommand),
				typeof(ICommand<IPropCue>),
				typeof(PropTemplate)
			);

		private static readonly DependencyProperty IsActiveProperty =
			DependencyProperty.Register(
				nameof(IsActive),
				typeof(bool),
				typeof(PropTemplate)
			);

		private bool IsActive
		{
			get => (bool)GetValue(IsActiveProperty);
			set => SetValue(IsActiveProperty, value);
		}

		private static void OnActivePropsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as PropTemplate)?.ActivePropsChanged(e.NewValue as IEnumerable<IPropCue>);
		}

		public PropTemplate()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A cue matches this row when it is the row's cue or when any of its PropAction actions
		/// refers to the row's prop ID; a missing row cue or a null cue gives false.
		/// </summary>
		private bool CheckIfActive(IPropCue cue)
		{
			var prop = DataContext as IPropCue;
			if (prop is null)
			{
				return false;
			}

			if (cue is null)
			{
				return false;
			}

			if (cue.ID == prop.ID)
			{
				return true;
			}

			return
				cue.Actions.OfType<PropAction>()
					.Select(e => e.PropID == prop.ID)
					.Any(b => b);
		}

		private void ActivePropsChanged(IEnumerable<IPropCue> activeProps)
		{
			// Rows without a cue in DataContext keep their previous IsActive and tooltip.
			if (DataContext is not IPropCue)
			{
				return;
			}

			// A null ActiveProps collection counts as inactive.
			var isActive = activeProps?.Any(activeProp => CheckIfActive(activeProp)) ?? false;

			string toolTip = LocalizedStrings.Get(isActive
				? "PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip"
				: "PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip"
			);

			// SetCurrentValue keeps existing bindings or styles on these properties instead of
			// replacing them with a local value.
			SetCurrentValue(IsActiveProperty, isActive);
			SetCurrentValue(ToolTipProperty, toolTip);
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			// _canToggle makes a release toggle only after a press on this control; Control-clicks
			// never toggle, and the flag is cleared on every release.
			if (!KeyboardHelper.IsModifierPressed(ModifierKeys.Control) && _canToggle)
			{
				TogglePropCommand?.Invoke(DataContext as IPropCue);
			}
			_canToggle = false;
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			_canToggle = true;
		}

		private bool _canToggle;
	}
}
