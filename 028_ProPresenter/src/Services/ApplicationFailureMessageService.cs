/*
 * Shows startup and workspace failure dialogs and turns the user's button choice into the
 * selection enums of the interface it implements. Each public method runs its dialog inside the UI
 * dispatcher's Invoke and returns the value produced there, so callers get the choice only after
 * the dialog code returns. All text is looked up by localization key. Several dialogs start from a
 * default selection that only a button action overwrites. A button without an action, or a close
 * that runs none, keeps that default.
 */
using System;
using Pro.CoreApplication.CoreInteraction;
using static Pro.CoreApplication.CoreInteraction.IApplicationFailureMessageService;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.Localization.Services;
using Pro.Common.Versioning;
using ProPresenter.DO;
using Pro.Common.HTTP;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using Pro.Common.Strings;
using ProPresenter.ViewModels.UnifiedOnboarding;

using Pro.Common.Dispatcher;
using Pro.Common.Logging;

namespace ProPresenter.Services
{
	/// <summary>
	/// IApplicationFailureMessageService
	/// </summary>
	public class ApplicationFailureMessageService : IApplicationFailureMessageService
	{
		public ApplicationFailureMessageService(IUiDispatcher _uiDispatcher, ILocalization _localization, IVersionInfoProvider _versionInfoProvider, IHyperlinkService _hyperlinkService, IWebSourceProvider _webSourceProvider,
																						UnifiedOnboardingWindowHost _unifiedOnboarding)
		{
			mUiDispatcher=_uiDispatcher;
			mLocalization=_localization;
			mVersionInfoProvider=_versionInfoProvider;
			mHyperlinkService=_hyperlinkService;
			mWebSourceProvider = _webSourceProvider;
			mUnifiedOnboarding=_unifiedOnboarding;
		}

		/// <summary>
		/// Flag values let Quit (0x2) and Retry (0x4) be passed together as one button set. Each
		/// member carries the localization key of its label.
		/// </summary>
		[Flags]
		enum ApplicationFailureUserButtons
		{
			[LocalizedString("GLOBAL_QUIT")]
			Quit = 0x2,
			[LocalizedString("GLOBAL_RETRY_BUTTON_title")]
			Retry = 0x04
		};

		/// <summary>
		/// Both buttons are offered with Retry as the default, and the generic dialog result goes
		/// through Convert.
		/// </summary>
		public StartupUserSelection ShowMediaServiceStartupFailure(string error)
		{
			return mUiDispatcher.Invoke(() => Convert(MessageDialogService.ShowDialog(null,
																																								mLocalization.Get("MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title"),
																																								mLocalization.Get("MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info", error),
																																								ApplicationFailureUserButtons.Quit | ApplicationFailureUserButtons.Retry,
																																								ApplicationFailureUserButtons.Retry)));
		}

		/// <summary>
		/// Only an exact Quit result maps to Quit. A null result becomes Retry, so no choice means
		/// retry. A combined value such as 0x6 is not equal to Quit and also maps to Retry.
		/// </summary>
		static StartupUserSelection Convert(ApplicationFailureUserButtons? userSelection) =>
			(userSelection ?? ApplicationFailureUserButtons.Retry)==ApplicationFailureUserButtons.Quit
				? StartupUserSelection.Quit
				: StartupUserSelection.Retry;

		public VersionMismatchUserSelection ShowMediaServiceApiVersionMismatch()
		{
			return mUiDispatcher.Invoke(() =>
			{
				// Starts as Update, so if neither button action runs, the caller is still told to
				// update.
				VersionMismatchUserSelection userSelection = VersionMismatchUserSelection.Update;
				MessageDialogService.ShowDialog(null,
																				mLocalization.Get("APP_OUTDATED_ALERT_message"),
																				mLocalization.Get("APP_OUTDATED_ALERT_info", mVersionInfoProvider.ShortDisplayAppVersion),
																				[new ButtonDescriptor(mLocalization.Get("APP_OUTDATED_UPDATE_button"),
																														isDefault: true,
																														isCancel: false,
																														action: () => userSelection = VersionMismatchUserSelection.Update),
																				new ButtonDescriptor(mLocalization.Get("APP_OUTDATED_QUIT_button"),
																														isDefault: false,
																														isCancel: false,
																														action: () => userSelection = VersionMismatchUserSelection.Quit)]);

				// Both button lambdas write this captured local, so its value here is whatever
				// action ran before ShowDialog returned.
				return userSelection;
			});
		}

		public void ShowServiceBootstrapError() => mUiDispatcher.Invoke(() =>
																																		MessageDialogService.ShowAlert(mLocalization.Get("APP_BOOTSTRAP_ALERT_heading"), mLocalization.Get("APP_BOOTSTRAP_ALERT_message")));

		public LegacyMigrationFailureUserSelection ShowLegacyMigrationFailure() => mUiDispatcher.Invoke(() =>
		{
			// Defaults to Quit because the Quit button has no action and the downgrade button only
			// opens a link. Only the new-workspace button can change the result.
			LegacyMigrationFailureUserSelection selection = LegacyMigrationFailureUserSelection.Quit;

			MessageDialogService.ShowDialog(null,
				mLocalization.Get("LEGACY_MIGRATION_FAILURE_ALERT_title"),
				mLocalization.Get("LEGACY_MIGRATION_FAILURE_ALERT_info"),
				[new ButtonDescriptor(mLocalization.Get("LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button"),
					isDefault: true,
					isCancel: false,
					action: () => mHyperlinkService.Open(mWebSourceProvider.GenerateLink(ResourceType.Downgrade575))),
				new ButtonDescriptor(mLocalization.Get("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button"),
					isDefault: false,
					isCancel: false,
					action: () => selection = StartWithNewWorkspace(mLocalization)),
				new ButtonDescriptor(mLocalization.Get("GLOBAL_QUIT"),
					isDefault: false,
					isCancel: false)]);

			return selection;
		});

		/// <summary>
		/// Static, so the localization service is passed in. It writes a request at the common
		/// new-workspace path for the next launch. Success yields Retry. On failure it logs the
		/// error, shows it in an alert and yields Quit.
		/// </summary>
		static LegacyMigrationFailureUserSelection StartWithNewWorkspace(ILocalization localization)
		{
			if (LegacyWorkspaceMigration.RequestNewWorkspaceOnNextLaunch(CommonPaths.NewWorkspaceRequestPath, out string error))
				return LegacyMigrationFailureUserSelection.Retry;

			Log.Error("Could not write the request to open a new workspace on the next launch: {0}", error);
			MessageDialogService.ShowAlert(localization.Get("LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title"),
																		 localization.Get("LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info", error));
			return LegacyMigrationFailureUserSelection.Quit;
		}

		public void ShowInsufficientDiskSpace(ulong shortfallBytes)
		{
			// The shortfall is clamped to long.MaxValue before the cast, because the formatter
			// takes a long. For example, ulong.MaxValue becomes long.MaxValue rather than wrapping
			// negative. The message is built before dispatching and shared by both branches.
			string message = mLocalization.Get("WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description", FormatByteHelper.BytesToCeilingReadableSizeFormat((long)Math.Min(shortfallBytes, (ulong)long.MaxValue)));
			mUiDispatcher.Invoke(() =>
			{
				// While onboarding is open, the dialog uses an onboarding title with a single Quit
				// button. Otherwise an alert names the default workspace in its title.
				if(mUnifiedOnboarding.IsOpen)
				{
					// First-run: no workspace was selected, so we can't name one.
					MessageDialogService.ShowDialog(null,
						mLocalization.Get("UNIFIED_ONBOARDING_STORAGE_REQUIRED_title"),
						message,
						[new ButtonDescriptor(mLocalization.Get("GLOBAL_QUIT"),
							isDefault: true,
							isCancel: false)]);
				}
				else
				{
					MessageDialogService.ShowAlert(mLocalization.Get("WORKSPACE_INSUFFICIENT_DISK_ERROR_title", mLocalization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name")),
					                               message);
				}
			});
		}

		public WorkspaceRegistryUserSelection ShowUnreadableWorkspaceRegistry() => mUiDispatcher.Invoke(() =>
		{
			// Stays Quit unless the reset button's action sets ResetAndRestart.
			WorkspaceRegistryUserSelection selection = WorkspaceRegistryUserSelection.Quit;
			MessageDialogService.ShowDialog(null,
				mLocalization.Get("WORKSPACE_REGISTRY_UNREADABLE_ALERT_title"),
				mLocalization.Get("WORKSPACE_REGISTRY_UNREADABLE_ALERT_info"),
				[new ButtonDescriptor(mLocalization.Get("WORKSPACE_REGISTRY_RESET_BUTTON_title"),
					isDefault: true,
					isCancel: false,
					action: () => selection = WorkspaceRegistryUserSelection.ResetAndRestart),
				new ButtonDescriptor(mLocalization.Get("GLOBAL_QUIT"),
					isDefault: false,
					isCancel: false)]);
			return selection;
		});

		/// <summary>
		/// Only informs the user; unlike the registry prompt, it returns no choice.
		/// </summary>
		public void ShowWorkspaceRegistryResetFailed() => mUiDispatcher.Invoke(() =>
			MessageDialogService.ShowAlert(mLocalization.Get("WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title"),
				mLocalization.Get("WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info")));

		/// <summary>
		/// All dependencies are assigned once in the constructor and used only inside dispatched
		/// lambdas or when building messages.
		/// </summary>
		private readonly IUiDispatcher mUiDispatcher;
		private readonly ILocalization mLocalization;
		private readonly IVersionInfoProvider mVersionInfoProvider;
		private readonly IHyperlinkService mHyperlinkService;
		private readonly IWebSourceProvider mWebSourceProvider;
		private readonly UnifiedOnboardingWindowHost mUnifiedOnboarding;
	}
}
