/*
 * Backs the alert shown when a download needs an account. It exposes the sign-in address as text
 * for binding. When its generated SignUpCommand runs, it opens the sign-up page through the
 * hyperlink service. The sign-up Uri is built once in the constructor, so a malformed address
 * throws there.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Alerts;

namespace ProPresenter.ViewModels.ProContent.Dialog.Alert;

public partial class DownloadSignUpAlertVM : IDownloadSignUpAlertVM
{
	private readonly IHyperlinkService _hyperlinkService;

	private readonly Uri _signUpUri;

	public string SignInUri { get; }

	public DownloadSignUpAlertVM(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
	{
		_hyperlinkService = hyperlinkService;
		SignInUri = registrationWebResourceService.GetSignIn().ToString();
		_signUpUri = new Uri(registrationWebResourceService.GetSignUp());
	}

	[RelayCommand]
	private void SignUp()
	{
		_hyperlinkService.Open(_signUpUri);
	}
}
