/*
 * Dialog content for a message action: it exposes the messages for binding, filters typed text
 * through a regex, and raises Accept when Done is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;
using ProPresenter.DO.Messages;
using Pro.UI.Components;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
	public partial class MessageActionDialog : UserControl, IDialogContent
	{
		public MessageActionDialog() => InitializeComponent();

		private static readonly Regex ValidInputRegex = new Regex(@"^[0-9]|:$");

		/// <summary>
		/// Setting Handled to true drops the typed text; the pattern matches text that starts with
		/// a digit or ends with a colon, so "7" or ":" gets through while "a" is dropped.
		/// </summary>
		private void ValidateTextInput(Object sender, TextCompositionEventArgs e) => e.Handled = !ValidInputRegex.IsMatch(e.Text);

		public MessageCollection Messages
		{
			get { return (MessageCollection)GetValue(MessagesProperty); }
			set { SetValue(MessagesProperty, value); }
		}
		public static readonly DependencyProperty MessagesProperty =
			DependencyProperty.Register(nameof(Messages), typeof(MessageCollection), typeof(MessageActionDialog));

		public event Action Accept;
		public event Action Cancel;

		private void DoneBtnClick(Object sender, RoutedEventArgs e) => Accept?.Invoke();

	}
}
