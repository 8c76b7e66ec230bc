/*
 * Dialog for a hot key typed into a text box bound to a source. OK pushes non-empty text to that
 * source through the binding, Clear empties the box and pushes that, and Cancel or Return in the
 * box just closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
	public partial class RVHotKeyDialog : RVWindow
	{
		public RVHotKeyDialog()
		{
			this.InitializeComponent();
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// Empty text skips the explicit source update, so OK on an empty box only closes.
			if (!((TextBox)this.HotKeyTextBox).Text.Equals(string.Empty))
			{
				System.Windows.Data.BindingExpression bindingExpression = ((FrameworkElement)this.HotKeyTextBox).GetBindingExpression(TextBox.TextProperty);
				if (bindingExpression != null)
					bindingExpression.UpdateSource();
			}
			this.Close();
		}

		private void ClearButton_Click(object sender, RoutedEventArgs e)
		{
			((TextBox)this.HotKeyTextBox).Text = string.Empty;
			System.Windows.Data.BindingExpression bindingExpression = ((FrameworkElement)this.HotKeyTextBox).GetBindingExpression(TextBox.TextProperty);
			if (bindingExpression != null)
				bindingExpression.UpdateSource();
			this.Close();
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void HotKeyTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Return)
				return;
			this.Close();
		}
	}
}
