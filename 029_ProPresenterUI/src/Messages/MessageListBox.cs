/*
 * List box of messages with drag and drop. Its source collection is ItemsSource when that supports
 * drag and drop, and it accepts every dropped Message.
 */
using Pro.UI;
using Pro.UI.Controls;
using ProPresenter.DO.Messages;

namespace ProPresenter.UI.Messages
{
	public class MessageListBox : DragDropListBox<Message>
	{
		protected override Pro.Common.Components.IDragDropCollection<Message>? SourceCollection => ItemsSource as Pro.Common.Components.IDragDropCollection<Message>;

		public MessageListBox()
		{
			AddDropType<Message>(null, null, null, (_, _) => true, null);
		}
	}
}
