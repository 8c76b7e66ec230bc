/*
 * Fetches the Cloud pricing options for a workspace and asks the user whether to retry until a
 * plan arrives or they skip. The workspace folder size is measured off the UI thread and sent with
 * the loaded culture's two-letter language code and the workspace name. A null response or any
 * exception is logged, and then a localized dialog offers Try Again or Skip. Skipping returns
 * null. While the dialog is open, a given owner window temporarily becomes the application's main
 * window.
 */
using System.IO.Abstractions;
using System.Threading.Tasks;
using System.Windows;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

public sealed class UnifiedOnboardingCloudPlan : IUnifiedOnboardingCloudPlan
{
    readonly IFileSystem _fileSystem;
    readonly IProContentConsumer _proContent;
    readonly IMessageDialogService _messageDialogService;
    readonly ILocalization _localization;
    readonly ILogger _logger;

    public UnifiedOnboardingCloudPlan(
        IFileSystem fileSystem,
        IProContentConsumer proContent,
        IMessageDialogService messageDialogService,
        ILocalization localization,
        ILogger logger)
    {
        _fileSystem = fileSystem;
        _proContent = proContent;
        _messageDialogService = messageDialogService;
        _localization = localization;
        _logger = logger;
    }

	public async Task<PricingOptionsResponse?> FetchAsync(string workspaceName, string workspacePath, Window? owner)
	{
        //  The folder is large enough that measuring it on the UI thread freezes for a glance.
        long? size = null;

        // The size is worked out only on the first pass, and `??=` keeps it for later retries. An
        // empty path sends 0, and a folder that was measured is not walked again. If measuring
        // throws, size stays null and is measured again on the next try.
        do
        {
            try
            {
                var plan = await _proContent.GetPricingOptionsAsync(
                    size ??= string.IsNullOrEmpty(workspacePath)
                        ? 0
                        : await Task.Run(() => WorkspaceService.GetFolderSizeBytes(_fileSystem, workspacePath, CancellationToken.None)),
                    _localization.LoadedCulture.TwoLetterISOLanguageName,
                    workspaceName);
                // A null plan counts as a failure even though nothing threw, so it falls through
                // to the warning and then the retry prompt.
                if (plan is not null)
                    return plan;

                _logger.Warning(
                    "[{0}] The Cloud plan did not load for a {1} byte workspace", nameof(UnifiedOnboardingCloudPlan), size);
            }
            catch (Exception ex)
            {
                // Failures from measuring or fetching are not rethrown; they end at the same retry
                // prompt as a null plan.
                _logger.Error("[{0}] The Cloud plan could not be fetched: {1}", nameof(UnifiedOnboardingCloudPlan), ex);
            }
        }
        while (AskToRetry(owner));

        return null;
	}

	bool AskToRetry(Window? owner)
	{
		// With no owner, MainWindow is left alone. Otherwise the owner is swapped in, and the
		// finally block restores the previous window even if ShowDialog throws.
		var application = owner is null ? null : Application.Current;
		var main = application?.MainWindow;
		if (application is not null)
			application.MainWindow = owner;

		// Starts false, so closing the dialog without either button's action running is treated as
		// Skip.
		var retry = false;
		try
		{
			_messageDialogService.ShowDialog(
				_localization.Get("CLOUD_ONBOARDING_ERROR_ALERT_title"),
				_localization.Get("CLOUD_ONBOARDING_ERROR_ALERT_message"),
				[
					new ButtonDescriptor(_localization.Get("CLOUD_ONBOARDING_ERROR_ALERT_try_again"), isDefault: true, action: () => retry = true),
					new ButtonDescriptor(_localization.Get("CLOUD_ONBOARDING_ERROR_ALERT_skip"), action: () => retry = false)
				],
				DialogIcon.Default);
		}
		finally
		{
			if (application is not null)
				application.MainWindow = main;
		}

		return retry;
	}
}
