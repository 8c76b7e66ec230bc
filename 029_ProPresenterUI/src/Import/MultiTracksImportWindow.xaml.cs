/*
 * Code-behind for the import window that loads its XAML and provides localized tooltip text for
 * the help element.
 */
using System.Windows;
using Pro.Localization;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Import;

/// <summary>
/// Interaction logic for MultitracksImportWindow.xaml
/// </summary>
public partial class MultiTracksImportWindow : ChromedWindow
{
    /// <summary>
    /// Passes the tooltip key and one more argument to LocalizedStrings.Get, and looks the text up
    /// again on each read.
    /// </summary>
    public string HelpToolTipText => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip", "https://MultiTracks.com");

    public MultiTracksImportWindow()
    {
        InitializeComponent();
    }
}
