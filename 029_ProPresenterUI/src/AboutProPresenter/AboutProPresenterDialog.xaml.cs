/*
 * Code-behind for the About window. It takes the licence text when it is built and exposes the
 * version description and build year as dependency properties for the markup.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.AboutProPresenter;

/// <summary>
/// The About dialog: the version, the build year and the licence text it is given.
/// </summary>
public partial class AboutProPresenterDialog : ChromedWindow
{
    /// <summary>
    /// Both properties stay null until the creator of the dialog sets them.
    /// </summary>
    public static readonly DependencyProperty AssemblyVersionDescriptionProperty =
        DependencyProperty.Register(nameof(AssemblyVersionDescription), typeof(string), typeof(AboutProPresenterDialog));

    public static readonly DependencyProperty BuildYearProperty =
        DependencyProperty.Register(nameof(BuildYear), typeof(string), typeof(AboutProPresenterDialog));

    public AboutProPresenterDialog(string license)
    {
        InitializeComponent();
        // Must come after InitializeComponent, which creates the named LicenseText element; before
        // that call the field is null.
        LicenseText.LicenseContent = license;
    }

    public string AssemblyVersionDescription
    {
        get => (string)GetValue(AssemblyVersionDescriptionProperty);
        set => SetValue(AssemblyVersionDescriptionProperty, value);
    }

    public string BuildYear
    {
        get => (string)GetValue(BuildYearProperty);
        set => SetValue(BuildYearProperty, value);
    }
}
