/*
 * Code-behind for the API access page that exposes the activity and token settings pages as
 * dependency properties and follows the IConnectedAppsVM set as its DataContext. An Error change
 * is announced to screen readers through the captured error text block. A Creating or HasSecret
 * change switches the settings navigation to TokenPage. The error announcement, and the first page
 * check after a new view model arrives, are queued at Loaded priority so they run after layout.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.Automation;
using ProPresenter.UI.ViewModels.ConnectedApps;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public partial class ApiAccessView : UserControl
{
    public static readonly DependencyProperty ActivityPageProperty =
        DependencyProperty.Register(nameof(ActivityPage), typeof(IApiActivitySettingsVM), typeof(ApiAccessView));

    public static readonly DependencyProperty TokenPageProperty =
        DependencyProperty.Register(nameof(TokenPage), typeof(IApiTokenSettingsVM), typeof(ApiAccessView));

    IConnectedAppsVM? _viewModel;
    TextBlock? _errorText;

    public ApiAccessView()
    {
        InitializeComponent();
        DataContextChanged += (_, args) => Observe(args.NewValue as IConnectedAppsVM);
    }

    public IApiActivitySettingsVM? ActivityPage
    {
        get => (IApiActivitySettingsVM?)GetValue(ActivityPageProperty);
        set => SetValue(ActivityPageProperty, value);
    }

    public IApiTokenSettingsVM? TokenPage
    {
        get => (IApiTokenSettingsVM?)GetValue(TokenPageProperty);
        set => SetValue(TokenPageProperty, value);
    }

    void Observe(IConnectedAppsVM? viewModel)
    {
        // The old view model is unsubscribed first, so a replaced DataContext stops driving this
        // view; a null value leaves nothing observed.
        if (_viewModel is not null) _viewModel.PropertyChanged -= OnViewModelChanged;
        _viewModel = viewModel;
        if (_viewModel is not null)
        {
            _viewModel.PropertyChanged += OnViewModelChanged;
            Dispatcher.InvokeAsync(ShowTokenPageIfPending, DispatcherPriority.Loaded);
        }
    }

    void OnViewModelChanged(object? sender, PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            // Skipped until OnErrorTextLoaded has captured the text block; the local copy fixes
            // which block the queued call announces.
            case nameof(IConnectedAppsVM.Error) when _errorText is not null:
                var text = _errorText;
                Dispatcher.InvokeAsync(() => ScreenReaderAnnouncer.LiveRegionChanged(text), DispatcherPriority.Loaded);
                break;
            case nameof(IConnectedAppsVM.Creating):
            case nameof(IConnectedAppsVM.HasSecret):
                ShowTokenPageIfPending();
                break;
        }
    }

    // A Create just queued navigation to the token page; navigate once it exists
    void ShowTokenPageIfPending()
    {
        // Every condition must hold, including that TokenPage is not already the active page, so
        // repeated Creating and HasSecret notifications do not reselect a page that is already
        // shown.
        if (_viewModel is { } viewModel && (viewModel.Creating || viewModel.HasSecret)
            && TokenPage is { } page
            && UIServiceProvider.GetOptionalService<ISettingsVM>() is { } settings
            && !ReferenceEquals(settings.ActivePage, page)
            && settings.SelectActivePageCommand.CanExecute(page))
        {
            settings.SelectActivePageCommand.Execute(page);
        }
    }

    void OnErrorTextLoaded(object sender, RoutedEventArgs args) => _errorText = (TextBlock)sender;
}
