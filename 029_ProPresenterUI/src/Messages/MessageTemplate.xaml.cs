/*
 * User control that marks itself active when the message in its DataContext appears in
 * ActiveMessages, matched by ID. Each change to ActiveMessages recomputes the private IsActive
 * flag for the markup to use. A DataContext change on its own does not recompute it.
 */
using ProPresenter.DO.Messages;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Messages
{
	public partial class MessageTemplate : UserControl
	{
		#region Properties
		public static readonly DependencyProperty ActiveMessagesProperty = DependencyProperty.Register(nameof(ActiveMessages),
				typeof(IEnumerable<Message>),
				typeof(MessageTemplate),
				new FrameworkPropertyMetadata(OnActiveMessagePropertyChanged));

		public IEnumerable<Message> ActiveMessages
		{
			get => (IEnumerable<Message>)GetValue(ActiveMessagesProperty);

			set => SetValue(ActiveMessagesProperty, value);
		}
		#endregion

		private static readonly DependencyProperty IsActiveProperty =
			DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(MessageTemplate), new PropertyMetadata(false));

		private bool IsActive
		{
			get => (bool)GetValue(IsActiveProperty);
			set => SetValue(IsActiveProperty, value);
		}

		private static void OnActiveMessagePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((MessageTemplate)d).ActiveMessagesChanged(e.NewValue as IEnumerable<Message>);
		}

		public MessageTemplate()
		{
			InitializeComponent();
		}

		private void ActiveMessagesChanged(IEnumerable<Message>? activeMessages)
		{
			// A null list or a DataContext that is not a Message gives false. SetCurrentValue
			// changes the value without removing any binding set on IsActive.
			SetCurrentValue(IsActiveProperty, activeMessages?.Any(m => DataContext is Message message && m.ID == message.ID) ?? false);
		}

	}
}
