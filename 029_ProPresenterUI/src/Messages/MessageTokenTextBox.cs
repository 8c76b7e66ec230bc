/*
 * Token text box specialised to message tokens and their collection type.
 */
using Pro.UI.Controls;
using ProPresenter.DO.Messages;

namespace ProPresenter.UI.Messages
{
	public class MessageTokenTextBox : TokenTextBox<MessageTokenBase, MessageTokenCollection>
	{
	}
}
