/*
 * Turns typed text and menu picks into message tokens and passes them to commands bound by the
 * host. When the user presses Enter, the typed name is looked up in DefaultTokens and then in
 * Timers. A match is cloned and sent through AddTokenCommand; otherwise the raw text goes to
 * AddCustomTokenCommand. Menu item clicks clone the clock, text or timer token in the item's
 * DataContext and send it through AddTokenCommand. The control keeps no state beyond its
 * dependency properties.
 */
using Pro.DO.Token;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.Messages;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProInterop = Pro.UI.Components;

namespace ProPresenter.UI.Messages
{
	public partial class AddTokenControl : UserControl
	{
		#region Properties
		public static readonly DependencyProperty DefaultTokensProperty = DependencyProperty.Register(nameof(DefaultTokens),
				typeof(IEnumerable<TokenBase>),
				typeof(AddTokenControl));

		public IEnumerable<TokenBase> DefaultTokens
		{
			get => (IEnumerable<TokenBase>)GetValue(DefaultTokensProperty);

			set => SetValue(DefaultTokensProperty, value);
		}
		#endregion

		#region Properties

		public static readonly DependencyProperty TimersProperty = DependencyProperty.Register(nameof(Timers),
				typeof(IEnumerable<TimerToken>),
				typeof(AddTokenControl));

		public IEnumerable<TimerToken> Timers
		{
			get => (IEnumerable<TimerToken>)GetValue(TimersProperty);

			set => SetValue(TimersProperty, value);
		}

		#endregion

		public static readonly DependencyProperty AddTokenCommandProperty =
				DependencyProperty.Register(nameof(AddTokenCommand),
				typeof(ProInterop.ICommand<MessageTokenBase>),
				typeof(AddTokenControl));
		public ProInterop.ICommand<MessageTokenBase> AddTokenCommand
		{
			get => (ProInterop.ICommand<MessageTokenBase>)GetValue(AddTokenCommandProperty);

			set => SetValue(AddTokenCommandProperty, value);
		}

		public static readonly DependencyProperty AddCustomTokenCommandProperty =
				DependencyProperty.Register(nameof(AddCustomTokenCommand),
				typeof(ProInterop.ICommand<string>),
				typeof(AddTokenControl));
		public ProInterop.ICommand<string> AddCustomTokenCommand
		{
			get => (ProInterop.ICommand<string>)GetValue(AddCustomTokenCommandProperty);

			set => SetValue(AddCustomTokenCommandProperty, value);
		}

		/// <summary>
		/// Binds two-way by default and starts as an empty string rather than null.
		/// </summary>
		public static readonly DependencyProperty AddTokenTextProperty =
				DependencyProperty.Register(nameof(AddTokenText),
				typeof(string),
				typeof(AddTokenControl), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		public string AddTokenText
		{
			get => (string)GetValue(AddTokenTextProperty);

			set => SetValue(AddTokenTextProperty, value);
		}

		public AddTokenControl()
		{
			InitializeComponent();
		}

		#region Event Handlers
		/// <summary>
		/// Acts only on Enter with non-empty text; other keys are left unhandled and reach the text
		/// box as usual.
		/// </summary>
		private void TokenName_Keydown(object sender, KeyEventArgs e)
		{
			if (sender is PlaceholderTextBox placeholderTextBox)
			{
				if (!string.IsNullOrEmpty(placeholderTextBox.Text) && e.Key == Key.Enter)
				{
					// Null lists count as empty, and DefaultTokens come before Timers, so the
					// first token whose Content equals the text wins. The clone is what gets sent,
					// not the listed token. A match whose clone is not a MessageTokenBase falls
					// through to the custom-token path.
					if ((DefaultTokens ?? Enumerable.Empty<TokenBase>()).Concat(Timers ?? Enumerable.Empty<TokenBase>()).FirstOrDefault(t => t.Content.Equals(placeholderTextBox.Text))?.Clone() is MessageTokenBase token)
					{
						AddTokenCommand?.Invoke(token);
					}
					else
					{
						AddCustomTokenCommand?.Invoke(placeholderTextBox.Text);
					}
					// Clearing runs after either branch, even when the command is null, so the
					// typed text is dropped either way.
					placeholderTextBox.Text = string.Empty;
				}
			}
		}

		private void ClockToken_Click(object sender, RoutedEventArgs e)
		{
			if (sender is MenuItem item)
			{
				if (item.DataContext is ClockToken clockToken)
				{
					AddTokenCommand?.Invoke((ClockToken)clockToken.Clone());
				}
			}
		}

		private void TextToken_Click(object sender, RoutedEventArgs e)
		{
			if (sender is MenuItem item)
			{
				if (item.DataContext is TextToken textToken)
				{
					AddTokenCommand?.Invoke((TextToken)textToken.Clone());
				}
			}
		}

		private void Timer_Click(object sender, RoutedEventArgs e)
		{
			if (sender is MenuItem item)
			{
				if (item.DataContext is TimerToken timerToken)
				{
					AddTokenCommand?.Invoke((TimerToken)timerToken.Clone());
				}
			}
		}

		private void ContextMenu_Opened(object sender, RoutedEventArgs e)
		{
			if (sender is ContextMenu menu)
			{
				// Shifts the menu left by the control's width less the button's width. For
				// example, widths of 200 and 24 give an offset of -176.
				menu.HorizontalOffset = -ActualWidth + dropButton.Width;
			}
		}
		#endregion
	}
}
