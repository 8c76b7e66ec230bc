/*
 * User control that shows a token's text through its Text property.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Messages
{
	public partial class MessageTokenTemplate : UserControl
	{
		#region Properties
		/// <summary>
		/// The coerce callback turns null into an empty string, so Text never reads back as null.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text),
				typeof(string),
				typeof(MessageTokenTemplate),
				new FrameworkPropertyMetadata(string.Empty)
				{
					CoerceValueCallback = (d, baseValue) => baseValue ?? string.Empty
				});

		public string Text
		{
			get => (string)GetValue(TextProperty);

			set => SetValue(TextProperty, value);
		}
		#endregion

		public MessageTokenTemplate()
		{
			InitializeComponent();
		}
	}
}
