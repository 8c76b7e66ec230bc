using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ArrangementView;

/// <summary>
/// Message dialog content that asks for the name of a new arrangement; ArrangementName holds what
/// the user typed.
/// </summary>
public partial class NewArrangementDialog : UserControl
{
	public static readonly DependencyProperty ArrangementNameProperty = DependencyProperty.Register(nameof(ArrangementName), typeof(string), typeof(NewArrangementDialog),
		new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public NewArrangementDialog()
	{
		InitializeComponent();
		Loaded += (_, _) => arrangementNameTextBox.Focus();
	}

	public string ArrangementName
	{
		get => (string)GetValue(ArrangementNameProperty);
		set => SetValue(ArrangementNameProperty, value);
	}
}
