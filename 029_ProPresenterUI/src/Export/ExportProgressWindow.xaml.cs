/*
 * Window for a running export. The IExportProcess is a dependency property so the XAML can bind to
 * it, and the Cancel button forwards to that process.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Export;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Export;

/// <summary>
/// Interaction logic for ExportProgressWindow.xaml
/// </summary>
public partial class ExportProgressWindow : ChromedWindow
{
	public IExportProcess ExportProcess
	{
		get => (IExportProcess)GetValue(ExportProcessProperty);
		set => SetValue(ExportProcessProperty, value);
	}
	
	public static readonly DependencyProperty ExportProcessProperty = DependencyProperty.Register(
		nameof(ExportProcess),
		typeof(IExportProcess),
		typeof(ExportProgressWindow)
		);

	public ExportProgressWindow()
	{
		InitializeComponent();
	}

	private void Cancel_Click(object sender, RoutedEventArgs e)
	{
		// Does nothing if no export process has been assigned.
		ExportProcess?.CancelExport();
	}
}
