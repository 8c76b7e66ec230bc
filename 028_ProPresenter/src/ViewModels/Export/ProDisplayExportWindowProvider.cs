/*
 * Opens the modal windows for exporting: the export dialog, the access-required prompt, the
 * overwrite confirmation and the options-unavailable message. While the export dialog is open, its
 * window is kept in a field so the replace prompt can use it as owner. The access-required view
 * model is injected once and reused, so each showing attaches and later removes its own close
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Pro.CoreApplication.ProDisplay;
using Pro.Common.HTTP;
using Pro.UI.DialogService;
using Pro.Localization.Services;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;
using ProPresenter.DO.Export.ProDisplay.Run;
using ProPresenter.UI.Export;
using ProPresenter.UI.ViewModels.Export;
using Pro.UI.Themes;

namespace ProPresenter.ViewModels.Export;

public class ProDisplayExportWindowProvider : IProDisplayExportWindowProvider
{
    private readonly IProDisplayAccessRequiredVM _accessRequiredVM;

    private readonly IProDisplayExportRunner _runner;

    private readonly IHyperlinkService _hyperlinkService;

    private readonly IMessageDialogService _messageDialogService;

    private readonly ILocalization _localization;

    /// <summary>
    /// Set only for the duration of ShowExportDialog's modal loop; null at every other time.
    /// </summary>
    private Window _activeExportWindow;

    public ProDisplayExportWindowProvider(IProDisplayAccessRequiredVM accessRequiredVM, IProDisplayExportRunner runner, IHyperlinkService hyperlinkService, IMessageDialogService messageDialogService, ILocalization localization)
    {
        _accessRequiredVM = accessRequiredVM;
        _runner = runner;
        _hyperlinkService = hyperlinkService;
        _messageDialogService = messageDialogService;
        _localization = localization;
    }

    public ProDisplayExportLoadOutcome ShowExportDialog(IReadOnlyList<ExportPlan> plans, Func<CancellationToken, Task<IProDisplayServiceResponse>> loadOptions, Action? opened = null)
    {
        ProDisplayExportDialogVM viewModel = new ProDisplayExportDialogVM(plans, loadOptions, _runner, _hyperlinkService, ConfirmReplace, _localization);
        ProDisplayExportWindow window = new ProDisplayExportWindow
        {
            Owner = Application.Current.MainWindow,
            DataContext = viewModel
        };
        viewModel.RequestClose += window.Close;
        // Loading starts only after the window is shown, and the opened callback runs just before
        // it.
        window.Loaded += async delegate
        {
            opened?.Invoke();
            await viewModel.LoadAsync();
        };
        _activeExportWindow = window;
        try
        {
            // Blocks until the window closes, which happens either from the user or through
            // RequestClose.
            window.ShowDialog();
        }
        finally
        {
            _activeExportWindow = null;
        }
        // Read after the window closes, so it reflects whatever the load reached, including a
        // close before loading finished.
        return viewModel.LoadOutcome;
    }

    public void ShowSubscriptionRequired()
    {
        ShowAccessRequired(ProDisplayAccessProblem.NoSubscription);
    }

    public void ShowSignInRequired()
    {
        ShowAccessRequired(ProDisplayAccessProblem.NotSignedIn);
    }

    private void ShowAccessRequired(ProDisplayAccessProblem problem)
    {
        // Guards against calling Close on a window that has already closed by the time the queued
        // request runs.
        bool closed = false;
        ProDisplayAccessRequiredWindow window = new ProDisplayAccessRequiredWindow
        {
            Owner = Application.Current.MainWindow,
            DataContext = _accessRequiredVM
        };
        window.Closed += delegate
        {
            closed = true;
        };
        Action requestClose = delegate
        {
            // Posted to the window's dispatcher rather than run at once, so a close request from
            // any thread is handled on the UI thread.
            window.Dispatcher.BeginInvoke(new Action(delegate
            {
                if (!closed)
                {
                    window.Close();
                }
            }));
        };
        _accessRequiredVM.RequestClose += requestClose;
        _accessRequiredVM.Initialize(problem);
        try
        {
            window.ShowDialog();
        }
        finally
        {
            // Because the view model outlives this window, the handler must be removed or a later
            // close request would target this closed window.
            _accessRequiredVM.RequestClose -= requestClose;
            _accessRequiredVM.StopMonitoring();
        }
    }

    private bool ConfirmReplace(string targetName)
    {
        // ShowDialog returns a nullable bool, so a dismissed prompt (null) counts as a refusal.
        return new ProDisplayExportOverwriteWindow(_localization.Get("EXPORT_TO_PRODISPLAY_OVERWRITE_title", targetName))
        {
            Owner = _activeExportWindow ?? throw new InvalidOperationException("ConfirmReplace runs only while the export dialog is open.")
        }.ShowDialog() == true;
    }

    public void ShowOptionsUnavailable()
    {
        // A single OK button is shown; the result is ignored because there is nothing to choose.
        _messageDialogService.ShowDialog(null, _localization.Get("EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message"), _localization.Get("EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info"), [new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title"), isDefault: true)], Icons.GetIcon(Icons.ProDisplay));
    }
}
