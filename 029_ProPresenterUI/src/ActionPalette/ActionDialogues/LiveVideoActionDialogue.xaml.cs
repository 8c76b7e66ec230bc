/*
 * Dialog content for a live video action. It exposes the inputs to offer, the chosen input and a
 * command for opening setup as dependency properties that its XAML and host can bind, and it
 * raises Accept when the Done button is clicked.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.LiveVideo;
using Pro.UI.Components;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
	public partial class LiveVideoActionDialogue : UserControl, IDialogContent
	{
		public IEnumerable<LiveVideoInput> AvailableInputs
		{
			get { return (IEnumerable<LiveVideoInput>)GetValue(AvailableInputsProperty); }
			set { SetValue(AvailableInputsProperty, value); }
		}
		public static readonly DependencyProperty AvailableInputsProperty =
			DependencyProperty.Register(nameof(AvailableInputs), typeof(IEnumerable<LiveVideoInput>), typeof(LiveVideoActionDialogue));

		public LiveVideoInput LiveVideoInput
		{
			get { return (LiveVideoInput)GetValue(LiveVideoInputProperty); }
			set { SetValue(LiveVideoInputProperty, value); }
		}
		/// <summary>
		/// Registered with BindsTwoWayByDefault, so a binding to LiveVideoInput that names no Mode
		/// still writes the user's choice back to its source; the value is null until one is
		/// chosen.
		/// </summary>
		public static readonly DependencyProperty LiveVideoInputProperty =
			DependencyProperty.Register(nameof(LiveVideoInput), typeof(LiveVideoInput), typeof(LiveVideoActionDialogue), 
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public ICommand OpenSetupCommand
		{
			get { return (ICommand)GetValue(OpenSetupCommandProperty); }
			set { SetValue(OpenSetupCommandProperty, value); }
		}
		public static readonly DependencyProperty OpenSetupCommandProperty =
			DependencyProperty.Register(nameof(OpenSetupCommand), typeof(ICommand), typeof(LiveVideoActionDialogue));

		public LiveVideoActionDialogue() => InitializeComponent();

		public event System.Action Accept;
		public event System.Action Cancel;

		private void DoneBtnClick(object sender, RoutedEventArgs e) => Accept?.Invoke();
	}
}
