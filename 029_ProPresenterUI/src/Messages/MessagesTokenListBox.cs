/*
 * Token list box for message tokens. Text tokens that are not default tokens get a
 * MessageTokenTemplate that carries TokenContextMenu; every other token keeps the base control.
 */
using Pro.UI.Controls;
using Pro.UI.Controls.Tokens;
using ProPresenter.DO.Messages;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Messages
{
	public class MessagesTokenListBox : TokenListBox<MessageTokenBase>
	{
		public static readonly DependencyProperty TokenContextMenuProperty = DependencyProperty.Register(nameof(TokenContextMenu),
				typeof(ContextMenu),
				typeof(MessagesTokenListBox));

		/// <summary>
		/// Hides the inherited member with a new dependency property. OnGenerateToken reads it once
		/// per token, so a later change does not reach tokens already built.
		/// </summary>
		public new ContextMenu TokenContextMenu
		{
			get => (ContextMenu)GetValue(TokenContextMenuProperty);
			set => SetValue(TokenContextMenuProperty, value);
		}

		protected override TokenControl OnGenerateToken(MessageTokenBase tokenData)
		{
			var tokenControl = base.OnGenerateToken(tokenData);

			if (tokenData is TextToken textToken && !textToken.IsDefaultToken())
			{
				MessageTokenTemplate tokenTemplate = new MessageTokenTemplate()
				{
					DataContext = tokenData,
					Text = tokenData.Content,
					ContextMenu = TokenContextMenu
				};
				// Any mouse press on the template selects its token before the context menu opens,
				// so menu actions apply to the clicked token.
				tokenTemplate.PreviewMouseDown += (s, e) =>
				{
					SelectedItem = tokenControl;
				};

				tokenControl.ContentControl = tokenTemplate;
			}

			return tokenControl;
		}
	}
}
