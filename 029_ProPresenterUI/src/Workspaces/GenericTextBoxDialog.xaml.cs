using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Workspaces;

/// <summary>
/// Message dialog content with one text box; ItemName holds what the user typed.
/// </summary>
public partial class GenericTextBoxDialog : UserControl
{
	public static readonly DependencyProperty ItemNameProperty = DependencyProperty.Register(nameof(ItemName), typeof(string), typeof(GenericTextBoxDialog),
		new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public GenericTextBoxDialog()
	{
		InitializeComponent();
		// The name is ready to type over as soon as the dialog shows.
		Loaded += (_, _) =>
		{
			itemNameTextBox.Focus();
			itemNameTextBox.SelectAll();
		};
	}

	public string ItemName
	{
		get => (string)GetValue(ItemNameProperty);
		set => SetValue(ItemNameProperty, value);
	}
}
