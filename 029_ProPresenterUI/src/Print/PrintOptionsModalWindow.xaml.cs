/*
 * Holds print options and two commands, one for print settings and one for a preview, as
 * dependency properties so they can be bound, in a chromed dialog that the Done button dismisses
 * by hiding.
 */
using System.Windows;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Print;

namespace ProPresenter.UI.Print {
	public partial class PrintOptionDialog : ChromedWindow {
		public static readonly DependencyProperty PrintOptionsProperty = DependencyProperty.Register("PrintOptions", typeof(PrintOptions), typeof(PrintOptionDialog));
		public static readonly DependencyProperty OpenPrintSettingCommandProperty = DependencyProperty.Register("OpenPrintSettingCommand", typeof(ICommand), typeof(PrintOptionDialog));
		public static readonly DependencyProperty OpenPreviewCommandProperty = DependencyProperty.Register("OpenPreviewCommand", typeof(ICommand), typeof(PrintOptionDialog));

		public PrintOptions PrintOptions {
			get => (PrintOptions)GetValue(PrintOptionsProperty);
			set => SetValue(PrintOptionsProperty, value);
		}

		public ICommand OpenPrintSettingCommand {
			get => (ICommand)GetValue(OpenPrintSettingCommandProperty);
			set => SetValue(OpenPrintSettingCommandProperty, value);
		}

		public ICommand OpenPreviewCommand {
			get => (ICommand)GetValue(OpenPreviewCommandProperty);
			set => SetValue(OpenPreviewCommandProperty, value);
		}

		public PrintOptionDialog() {
			InitializeComponent();
		}
		private void DoneButton_Click(object sender, RoutedEventArgs e) {
			// Marking the click handled stops it routing further up the element tree.
			e.Handled = true;
			CloseDialog();
		}

		private void CloseDialog() {
			// Owner must be set or this throws; focus goes back to it before hiding, and Hide
			// keeps the window instance for later showing.
			Owner.Focus();
			Hide();
		}
	}
}
