/*
 * Export dialog whose Done button closes it with DialogResult true.
 */
using System.ComponentModel;
using System.Windows;
using ProPresenter.UI.ViewModels.Export;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Export;

/// <summary>
/// Interaction logic for ProDisplayExportWindow.xaml
/// </summary>
public partial class ProDisplayExportWindow : ChromedWindow
{
	public ProDisplayExportWindow()
	{
		InitializeComponent();
		
		Closing += OnClosing;
	}

	private void DoneButton_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = true;
	}

	/// <summary>
	/// Closing fires on every close, including one caused by Done. Abandon is therefore called
	/// whatever the result, unless the DataContext is not an IProDisplayExportDialogVM.
	/// </summary>
	private void OnClosing(object sender, CancelEventArgs e)
	{
		(DataContext as IProDisplayExportDialogVM)?.Abandon();
	}
}
