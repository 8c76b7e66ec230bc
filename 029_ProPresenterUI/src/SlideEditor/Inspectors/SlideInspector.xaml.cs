using Pro.Common.FileSystem;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Editor;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Key = System.Windows.Input.Key;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for SlideInspector.xaml
	/// </summary>
	public partial class SlideInspector : UserControl
	{
		#region FIELDS

		private readonly DropTarget _dropTarget;

		#endregion

		#region INIT/DEINIT

		public SlideInspector()
		{
			InitializeComponent();
			// chordChartArea is created by InitializeComponent, so the drop target must be built
			// after that call.
			_dropTarget = new DropTarget(chordChartArea);
			var action = _dropTarget.AddFileDrop();
			// A drop is accepted only if every file is non-null and is a chord chart file. A
			// single other file rejects the whole drop.
			action.SetIsValidDataPredicate((f, _) => f.All(i => i != null && i.FullName.IsChordChartFile()));
			action.SetOnDataDroppedAction(DropChordChart);
		}

		#endregion

		#region INPUT HANDLING

		/// <summary>
		/// Raised when hotkey input is entered.
		/// Checks for a valid input.
		/// Callout labels may only contain up to 1 letter. Either uppercase or lowercase.
		/// </summary>
		/// <param name="sender">Input box.</param>
		/// <param name="e">Args.</param>
		private void HotkeyTextBox_ValidateTextInput(object sender, TextCompositionEventArgs e)
		{
			if (sender is not TextBox textBox) return;
			// Matches exactly one ASCII letter, so digits, symbols or multi-character compositions
			// fail.
			var success = ValidInputRegex().IsMatch(e.Text);
			// On a match the box is cleared, and the unhandled input then inserts the letter,
			// leaving only that letter. On a mismatch, Handled blocks the insertion.
			textBox.SetCurrentValue(TextBox.TextProperty, success ? string.Empty : (e.Source as TextBox)?.Text);
			e.Handled = !success;
		}

		/// <summary>
		/// Updates the "Text" DependencyProperty of the target input box.
		/// This allows the XAML ValidationRule to catch valid input and display error feedback to the user
		/// instead of just ignoring the input and doing nothing after the TextInput event is handled.
		/// </summary>
		/// <param name="sender">TextBox element.</param>
		/// <param name="e">Key event args.</param>
		private void HotkeyTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Enter) return;
			if (sender is TextBox textBox) textBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
		}

		[GeneratedRegex("^[a-zA-Z]$")]
		private static partial Regex ValidInputRegex();

		#endregion

		#region DRAG AND DROP
		private void DropChordChart(FileInfo[] files, DragEventArgs e)
		{
			// The drop is ignored when DataContext is not an ISlideInspectorVM.
			if (DataContext is ISlideInspectorVM vm)
			{
				// Only the first dropped file is passed on, and the others are ignored.
				var file = files.FirstOrDefault();
				if (file != null) vm.DropChordChartCommand?.Invoke(file);
			}
		}

		#endregion
	}
}
