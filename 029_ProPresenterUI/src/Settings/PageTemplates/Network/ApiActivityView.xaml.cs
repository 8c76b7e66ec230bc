/*
 * Reports the view's visibility to its IApiActivitySettingsVM through SetVisible, and marks the
 * old view model hidden when the DataContext is replaced.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Settings.Pages;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public partial class ApiActivityView : UserControl
{
    public ApiActivityView()
    {
        InitializeComponent();
        DataContextChanged += (_, args) => (args.OldValue as IApiActivitySettingsVM)?.SetVisible(false);
    }

    void OnVisibilityChanged(object sender, DependencyPropertyChangedEventArgs args)
    {
        if (DataContext is IApiActivitySettingsVM viewModel) viewModel.SetVisible(args.NewValue is true);
    }
}
