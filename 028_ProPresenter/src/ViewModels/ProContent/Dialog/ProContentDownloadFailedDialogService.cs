/*
 * Shows the modal dialogs for ProContent download problems: no internet, not signed in, and failed
 * or restricted download results. Each dialog carries the ProContent logo. The button actions open
 * either the sign-up page or the upgrade page. The first two methods read their strings through
 * the injected localization service, while Show uses the static LocalizedStrings.
 */
using System;
using System.Collections.Generic;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI;
using Pro.UI.DialogService;
using Pro.Web.Services;
using ProPresenter.DO.ProContent;
using Pro.Common.HTTP.Results;

namespace ProPresenter.ViewModels.ProContent.Dialog;

public class ProContentDownloadFailedDialogService : IProContentDownloadFailedDialogService
{
	private readonly ILocalization _localization;

	private readonly IRegistrationWebResourceService _registrationWebResourceService;

	private readonly IHyperlinkService _hyperlinkService;

	public ProContentDownloadFailedDialogService(ILocalization localization, IRegistrationWebResourceService registrationWebResourceService, IHyperlinkService hyperlinkService)
	{
		_localization = localization;
		_registrationWebResourceService = registrationWebResourceService;
		_hyperlinkService = hyperlinkService;
	}

	public void ShowInternetUnavailable()
	{
		// A single OK button with no action attached.
		MessageDialogService.ShowDialog(null, new MessageContent
		{
			Heading = _localization.Get("PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title"),
			Message = _localization.Get("PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text")
		}, new ButtonDescriptor[1]
		{
			new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title"))
		}, ProContentDialogService.ProContentLogo);
	}

	public void ShowNotSignedIn()
	{
		MarkdownSubscriptDialogContent markdownSubscriptDialogContent = new MarkdownSubscriptDialogContent();
		markdownSubscriptDialogContent.Heading = _localization.Get("PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message");
		markdownSubscriptDialogContent.Message = _localization.Get("PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text");
		// The sign-in address is passed as a format argument so that the markdown text can include
		// it.
		markdownSubscriptDialogContent.Markdown = _localization.Get("PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text", _registrationWebResourceService.GetSignIn());
		MessageDialogService.ShowDialog(null, markdownSubscriptDialogContent, new ButtonDescriptor[2]
		{
			new ButtonDescriptor(_localization.Get("GLOBAL_CANCEL_BUTTON_title")),
			new ButtonDescriptor(_localization.Get("PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text"), isDefault: true, action: delegate
			{
				_hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignUp()));
			})
		}, ProContentDialogService.ProContentLogo);
	}

	public void Show(IRequestResult result)
	{
		// A null result matches neither type and reaches the return, so no dialog appears.
		if (!(result is ErrorResult))
		{
			// A redirect is treated as a download that needs a premium plan; any other result that
			// is not an error shows nothing.
			if (!(result is RedirectResult redirectResult))
			{
				return;
			}
			List<ButtonDescriptor> list = new List<ButtonDescriptor>
			{
				new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title")),
				new ButtonDescriptor(LocalizedStrings.Get("PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title"), isDefault: true, action: delegate
				{
					// Opens the redirect target by starting a process with its URL string, unlike
					// the other dialogs, which use the hyperlink service.
					ProcessHelper.StartProcess(redirectResult.RedirectUrl.ToString());
				})
			};
			MessageDialogService.ShowDialog(null, new MessageContent
			{
				Heading = LocalizedStrings.Get("PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message"),
				Message = LocalizedStrings.Get("PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info")
			}, list, ProContentDialogService.ProContentLogo);
		}
		else
		{
			// Every ErrorResult gets the same generic failure message, whatever its details.
			MessageDialogService.ShowDialog(null, new MessageContent
			{
				Heading = LocalizedStrings.Get("PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title"),
				Message = LocalizedStrings.Get("PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text")
			}, new ButtonDescriptor[1]
			{
				new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"))
			}, ProContentDialogService.ProContentLogo);
		}
	}
}
