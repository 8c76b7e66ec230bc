using System.Windows;
using ProPresenter.UI.ViewModels.Settings.Pages;
using Pro.UI.Utility;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

/// <summary>
/// Interaction logic for CopyrightLayout.xaml
/// </summary>
public partial class CopyrightLayout
{
    public CopyrightLayout()
    {
        InitializeComponent();

        // Focus events from child elements bubble here, so the view model may be notified several
        // times while the user moves within the layout.
        GotFocus += CopyrightLayout_GotFocus;
    }

    private void CopyrightLayout_GotFocus(object? sender, RoutedEventArgs e)
    {
        // Only an ICopyrightSettingsVM DataContext is notified; anything else is ignored.
        if(DataContext is ICopyrightSettingsVM viewModel)
        {
            viewModel.GotFocusCommand?.Invoke();
        }
    }
}
