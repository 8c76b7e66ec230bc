using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SocialMedia;

/// <summary>
/// Message dialog content that asks for the name of a social media import; ImportName holds what
/// the user typed.
/// </summary>
public partial class ImportSocialMediaNameControl : UserControl
{
	public static readonly DependencyProperty ImportNameProperty = DependencyProperty.Register(nameof(ImportName), typeof(string), typeof(ImportSocialMediaNameControl),
		new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public ImportSocialMediaNameControl()
	{
		InitializeComponent();
		Loaded += (_, _) => importNameTextBox.Focus();
	}

	public string ImportName
	{
		get => (string)GetValue(ImportNameProperty);
		set => SetValue(ImportNameProperty, value);
	}
}
