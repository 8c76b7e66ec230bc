/*
 * Shows registration-related UI on the UI thread: an expiry alert, localized message dialogs, a
 * checkbox error dialog, the in-app purchase window and the settings view. Every text arrives as a
 * key plus parameters and is localized through LocalizedStrings only when the dialog is built.
 * ShowExpiration, ShowError and ShowSettings queue their work with InvokeAsync and return at once.
 * ShowErrorWithCheckbox and the store window use Invoke so a result can be read back or passed on.
 * The four ShowDialog overloads all funnel into the one taking both closeResult and continuation,
 * which hands its work to the after-startup queue before dispatching it.
 */
using Pro.Common.Dispatcher;
using Pro.Common.Startup;
using Pro.Common.Time;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Web;
using ProPresenter.UI.Registration;
using ProPresenter.ViewModels.Registration;

namespace ProPresenter.Registration.CallbackHandlers.Dialogs;

public class RegistrationCallbackDialogProvider : IRegistrationCallbackDialogProvider
{
    private readonly IUiDispatcher _uiDispatcher;
    private readonly ICurrentTime _currentTime;
    /// <summary>
    /// Callback supplied by the creator and run on the UI thread by ShowSettings.
    /// </summary>
    private readonly Action _showSettings;
    private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;
    private readonly IWebSourceProvider _webSourceProvider;

    public RegistrationCallbackDialogProvider(IUiDispatcher uiDispatcher, ICurrentTime currentTime, Action showSettings, IAfterStartupCompleteQueue afterStartupCompleteQueue, IWebSourceProvider webSourceProvider)
    {
        _uiDispatcher = uiDispatcher;
        _currentTime = currentTime;
        _showSettings = showSettings;
        _afterStartupCompleteQueue = afterStartupCompleteQueue;
        _webSourceProvider = webSourceProvider;
    }

    public void ShowExpiration(int days)
    {
        // The date shown is now plus days, formatted with the short date pattern "d" of the
        // current culture; for example, days = 3 on the 10th shows the 13th.
        _uiDispatcher.InvokeAsync(() => { MessageDialogService.ShowAlert(LocalizedStrings.Get("REGISTRATION_WARNING_ALERT_message"), LocalizedStrings.Get("REGISTRATION_WARNING_EXPIRING_IN_N_DAYS_info", _currentTime.Now.AddDays(days).ToString("d"))); });
    }

    public bool ShowInAppRenewalStore()
    {
        // Returns the view model's IsPurchaseComplete as read after the purchase window has been
        // handled.
        return ShowInAppStore(InAppStoreType.Renewal);
    }

    public void ShowInAppBibleStore()
    {
        // The purchase result is discarded for the Bible store.
        ShowInAppStore(InAppStoreType.Bibles);
    }

    public void ShowDialog<T>(TextDescriptor title, TextDescriptor message, params ButtonDescriptor<T>[] buttons) where T : struct
    {
        ShowDialog(title, message, null, buttons);
    }

    public void ShowDialog<T>(TextDescriptor title, TextDescriptor message, Action<T> continuation, params ButtonDescriptor<T>[] buttons) where T : struct
    {
        // closeResult becomes default(T), for example 0 for an int or the zero member of an enum.
        ShowDialog(title, message, default, continuation, buttons);
    }

    public void ShowDialog<T>(TextDescriptor title, TextDescriptor message, T closeResult, params ButtonDescriptor<T>[] buttons) where T : struct
    {
        ShowDialog(title, message, closeResult, null, buttons);
    }

    public void ShowDialog<T>(TextDescriptor title, TextDescriptor message, T closeResult, Action<T>? continuation, params ButtonDescriptor<T>[] buttons) where T : struct
    {
        // The dialog is deferred through the after-startup queue, so this method returns before
        // anything is shown and the continuation runs later.
        _afterStartupCompleteQueue.Enqueue(() =>
        {
            _uiDispatcher.Invoke(() =>
            {
                var content = new MessageContent
                {
                    Heading = LocalizedStrings.Get(title.Key, title.Parameters),
                    Message = LocalizedStrings.Get(message.Key, message.Parameters),
                };

                // Each button gets its localized label, and only index 0 passes true as the first
                // flag. Its click action invokes the continuation with that button's Result, or
                // does nothing when continuation is null.
                return MessageDialogService.ShowDialog(null, content, buttons.Select((button, index) => new ButtonDescriptor(LocalizedStrings.Get(button.Key, button.Parameters), index == 0, false, () => continuation?.Invoke(button.Result))));
            });
        });
    }

    public void ShowError(TextDescriptor title, TextDescriptor message)
    {
        _uiDispatcher.InvokeAsync(() =>
        {
            MessageDialogService.ShowAlert(LocalizedStrings.Get(title.Key, title.Parameters), LocalizedStrings.Get(message.Key, message.Parameters));
        });
    }

    public void ShowErrorWithCheckbox(TextDescriptor title, TextDescriptor message, TextDescriptor checkboxTitle, Action<bool> continuation)
    {
        _uiDispatcher.Invoke(() =>
        {
            var content = new CheckboxDialogContent
            {
                Heading = LocalizedStrings.Get(title.Key, title.Parameters),
                Message = LocalizedStrings.Get(message.Key, message.Parameters),
                CheckboxText = LocalizedStrings.Get(checkboxTitle.Key, checkboxTitle.Parameters),
            };
            // The dialog has a single OK button.
            MessageDialogService.ShowDialog(null, content, [new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"))]);
            // Checked is read after ShowDialog returns, so the continuation gets the checkbox
            // state as the dialog left it, on the UI thread.
            continuation(content.Checked);
        });
    }

    private bool ShowInAppStore(InAppStoreType storeType)
    {
        return _uiDispatcher.Invoke(() =>
        {
            // The view model is what reports the purchase outcome back through IsPurchaseComplete.
            var vm = new PurchaseWindowVM();
            var window = new PurchaseWindow
            {
                DataContext = vm,
                InAppLink = _webSourceProvider.GenerateLink(storeType).ToString(),
                StoreType = storeType,
            };

            // When the window is already visible, ShowDialog is skipped and IsPurchaseComplete is
            // read straight away.
            if (!window.IsVisible)
            {
                window.ShowDialog();
            }

            return vm.IsPurchaseComplete;
        });
    }

    public void ShowSettings()
    {
        // Queued with InvokeAsync, so the caller does not wait for the settings view.
        _uiDispatcher.InvokeAsync(_showSettings);
    }
}
