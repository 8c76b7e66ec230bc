/*
 * Crash dialog whose AppName and CrashDetails are dependency properties, so they can be set before
 * the window is shown and used for binding.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Pro.CrashRecovery;

public partial class CrashWindow
{
	public static readonly DependencyProperty AppNameProperty = DependencyProperty.Register(nameof(AppName), typeof(string), typeof(CrashWindow));

	public static readonly DependencyProperty CrashDetailsProperty = DependencyProperty.Register(nameof(CrashDetails), typeof(string), typeof(CrashWindow));

	public string AppName
	{
		get => (string)GetValue(AppNameProperty);
		set => SetValue(AppNameProperty, value);
	}

	public string CrashDetails
	{
		get => (string)GetValue(CrashDetailsProperty);
		set => SetValue(CrashDetailsProperty, value);
	}

	public CrashWindow()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Setting DialogResult closes the modal window and makes ShowDialog return true, which
	/// Entry.Main takes as the signal to relaunch.
	/// </summary>
	private void Relaunch_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = true;
	}

}
