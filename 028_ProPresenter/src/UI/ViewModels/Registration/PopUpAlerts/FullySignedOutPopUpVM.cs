/*
 * View model for the pop-up shown to a signed-out user with no license, exposing sign-in, sign-up
 * and help commands that each open a fixed web address through the hyperlink service.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts;

public partial class FullySignedOutPopUpVM : ISignedOutPopUpVM
{
  private readonly IHyperlinkService _hyperlinkService;
  private readonly Uri _signInUri;
  private readonly Uri _signUpUri;
  private readonly Uri _helpUri;

  public FullySignedOutPopUpVM(IRegistrationWebResourceService registrationWebResourceService,
                               IHyperlinkService hyperlinkService)
  {
    _hyperlinkService = hyperlinkService;
    // All three addresses are parsed once here, so a malformed string from the resource service
    // throws during construction rather than when a command runs.
    _signInUri = new Uri(registrationWebResourceService.GetSignIn());
    _signUpUri = new Uri(registrationWebResourceService.GetSignUp());
    _helpUri = new Uri(registrationWebResourceService.GetLaunchPopUpKnowledgeBase(LaunchPopUp.SignedOutNoLicense));
  }

  /// <summary>
  /// RelayCommand generates a bindable command property from this method, which is why the class is
  /// partial.
  /// </summary>
  [RelayCommand]
  private void SignIn() => _hyperlinkService.Open(_signInUri);

  [RelayCommand]
  private void SignUp() => _hyperlinkService.Open(_signUpUri);

  [RelayCommand]
  private void Help() => _hyperlinkService.Open(_helpUri);
}
