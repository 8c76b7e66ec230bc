/*
 * Code-behind for the API token page that keeps its IApiTokenSettingsVM, and the IConnectedAppsVM
 * it exposes as ApiAccess, subscribed as either one is replaced. While a token is being created or
 * a secret exists, focus goes to the name or secret field. When both end, the page is removed from
 * settings navigation. When the view is hidden or gets a new DataContext, the page is also marked
 * hidden. Escape cancels creation when ApiAccess accepts it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.ConnectedApps;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using TextBox = System.Windows.Controls.TextBox;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public partial class ApiTokenView : UserControl
{
    IApiTokenSettingsVM? _page;
    IConnectedAppsVM? _apiAccess;
    TextBox? _nameText, _secretText;

    public ApiTokenView()
    {
        InitializeComponent();
        DataContextChanged += (_, args) =>
        {
            // The old page is left first, hidden and removed from navigation, before the new one
            // is observed.
            if (args.OldValue is IApiTokenSettingsVM oldPage) Leave(oldPage);
            ObservePage(args.NewValue as IApiTokenSettingsVM);
        };
    }

    void OnVisibilityChanged(object sender, DependencyPropertyChangedEventArgs args)
    {
        if (DataContext is not IApiTokenSettingsVM viewModel) return;
        if (args.NewValue is true)
        {
            viewModel.SetVisible(true);
            FocusActiveField();
        }
        else
        {
            Leave(viewModel);
        }
    }

    void ObservePage(IApiTokenSettingsVM? page)
    {
        if (_page is not null) _page.PropertyChanged -= OnPageChanged;
        _page = page;
        if (_page is not null) _page.PropertyChanged += OnPageChanged;
        // ApiAccess is re-observed together with the page, and again by OnPageChanged whenever the
        // page swaps it.
        ObserveApiAccess(_page?.ApiAccess);
    }

    void OnPageChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (args.PropertyName == nameof(IApiTokenSettingsVM.ApiAccess)) ObserveApiAccess(_page?.ApiAccess);
    }

    void ObserveApiAccess(IConnectedAppsVM? apiAccess)
    {
        if (_apiAccess is not null) _apiAccess.PropertyChanged -= OnApiAccessChanged;
        _apiAccess = apiAccess;
        if (_apiAccess is not null) _apiAccess.PropertyChanged += OnApiAccessChanged;
    }

    void OnApiAccessChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (args.PropertyName is not (nameof(IConnectedAppsVM.Creating) or nameof(IConnectedAppsVM.HasSecret))) return;
        // Example: when HasSecret turns false while Creating is also false, the else branch closes
        // the page instead of refocusing.
        if (_apiAccess is { } apiAccess && (apiAccess.Creating || apiAccess.HasSecret)) FocusActiveField();
        else if (_page is { } page) ClosePage(page);
    }

    void Leave(IApiTokenSettingsVM page)
    {
        page.SetVisible(false);
        ClosePage(page);
    }

    static void ClosePage(IApiTokenSettingsVM page)
    {
        if (UIServiceProvider.GetOptionalService<ISettingsVM>() is not { } settings) return;
        settings.NavigationVM?.RemovePage(page);
        // The parent is selected only if this page was the active one, so closing a background
        // page leaves navigation where it is.
        if (ReferenceEquals(settings.ActivePage, page) && page.Parent is { } parent
            && settings.SelectActivePageCommand.CanExecute(parent))
        {
            settings.SelectActivePageCommand.Execute(parent);
        }
    }

    /// Focuses what the user needs to do next: the copy once there's a secret, the name field otherwise
    void FocusActiveField()
    {
        // Queued at Input priority and rechecked inside, since the view may be hidden or ApiAccess
        // cleared by the time it runs; a text box not yet loaded is skipped and its Loaded handler
        // calls this again.
        Dispatcher.BeginInvoke(DispatcherPriority.Input, () =>
        {
            if (_apiAccess is null || !IsVisible) return;
            if (_apiAccess.HasSecret) _secretText?.Focus();
            else _nameText?.Focus();
        });
    }

    void OnPreviewKeyDown(object sender, KeyEventArgs args)
    {
        // Escape is marked handled only when CancelCreateOnEscape returns true, so otherwise it
        // keeps routing.
        if (args.Key is Key.Escape && _apiAccess?.CancelCreateOnEscape() is true) args.Handled = true;
    }

    void OnNameTextLoaded(object sender, RoutedEventArgs args) { _nameText = (TextBox)sender; FocusActiveField(); }

    void OnSecretTextLoaded(object sender, RoutedEventArgs args) { _secretText = (TextBox)sender; FocusActiveField(); }
}
