/*
 * Theme export dialog driven by a TemplateExportVM DataContext; the Export button closes it with
 * DialogResult true.
 */
using System.Windows;
using System.Collections.Generic;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Export;

/// <summary>
/// Interaction logic for ExportThemeView.xaml
/// </summary>
public partial class ExportThemeView : ChromedWindow
{
	/// <summary>
	/// Null when the DataContext is not a TemplateExportVM.
	/// </summary>
	public IEnumerable<Theme> ThemesToExport => (DataContext as TemplateExportVM)?.ThemesToExport;

	public ExportThemeView()
	{
		InitializeComponent();
	}

	private void ExportButton_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = true;
	}
}
