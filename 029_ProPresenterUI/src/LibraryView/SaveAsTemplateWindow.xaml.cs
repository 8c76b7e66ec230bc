using System.Windows;
using Pro.Localization;

namespace ProPresenter.UI.LibraryView;

/// <summary>
/// Asks for the name a playlist is saved under as a template; the dialog result is true only when
/// the user saves with a name that is not blank.
/// </summary>
public partial class SaveAsTemplateWindow : Window
{
	public static readonly DependencyProperty TemplateNameProperty = DependencyProperty.Register(nameof(TemplateName), typeof(string), typeof(SaveAsTemplateWindow),
		new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public SaveAsTemplateWindow()
	{
		InitializeComponent();
		Owner = Application.Current?.MainWindow;
		cancelButton.Content = LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title");
		saveButton.Content = LocalizedStrings.Get("GLOBAL_SAVE");
		Loaded += (_, _) => templateNameTextBox.Focus();
	}

	public string TemplateName
	{
		get => (string)GetValue(TemplateNameProperty);
		set => SetValue(TemplateNameProperty, value);
	}

	private void OnSaveClick(object sender, RoutedEventArgs e)
	{
		if (!string.IsNullOrWhiteSpace(TemplateName))
			DialogResult = true;
	}
}
