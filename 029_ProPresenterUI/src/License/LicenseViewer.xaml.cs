/*
 * Shows license text through a bindable LicenseContent dependency property on a WPF control.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.License;

/// <summary>
/// Interaction logic for LicenseViewer.xaml
/// </summary>
public partial class LicenseViewer
{
	/// <summary>
	/// Registered without metadata, so the default is null and bindings are one-way unless set
	/// otherwise.
	/// </summary>
	public static readonly DependencyProperty LicenseContentProperty =
		DependencyProperty.Register(
			nameof(LicenseContent),
			typeof(string),
			typeof(LicenseViewer));

	public string LicenseContent
	{
		get { return (string)GetValue(LicenseContentProperty); }
		set { SetValue(LicenseContentProperty, value); }
	}

	public LicenseViewer()
	{
		InitializeComponent();
	}
}
