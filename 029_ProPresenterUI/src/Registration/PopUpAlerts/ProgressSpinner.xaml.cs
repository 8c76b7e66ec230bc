/*
 * Code-behind for a chromed window whose Message text is a dependency property, so XAML can bind
 * to it; the constructor loads the XAML layout.
 */
using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.Registration.PopUpAlerts
{
	///	<summary>
	///	Interaction logic for ProgressSpinner.xaml
	///	</summary>
	public sealed partial class ProgressSpinner : ChromedWindow
	{
		#region Properties

		public string Message
		{
			get => (string)GetValue(MessageProperty);
			set => SetValue(MessageProperty, value);
		}

		#endregion


		#region Data Members

		/// <summary>
		/// Registered with an empty-string default, so Message reads as empty, not null, until it
		/// is set.
		/// </summary>
		public static readonly DependencyProperty MessageProperty = DependencyProperty.Register( "Message",
			typeof(string),
			typeof(ProgressSpinner),
			new PropertyMetadata(string.Empty));

		#endregion


		#region Construction / Disposal

		public ProgressSpinner()
		{
			InitializeComponent();
		}

		#endregion
	}
}
