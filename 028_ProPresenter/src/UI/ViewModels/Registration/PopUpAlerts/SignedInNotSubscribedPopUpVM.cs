/*
 * View model for the pop-up shown to a signed-in user without a license, with commands that open
 * the purchase page and a help article.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts;

public partial class SignedInNotSubscribedPopUpVM : ISignedInNotSubscribedPopUpVM
{
  private readonly IHyperlinkService _hyperlinkService;
  private readonly Uri _subscribeUri;
  private readonly Uri _helpUri;

  public SignedInNotSubscribedPopUpVM(IRegistrationWebResourceService registrationWebResourceService,
                                      IHyperlinkService hyperlinkService)
  {
    _hyperlinkService = hyperlinkService;
    // The purchase address is requested with the launch pop-up as its origin; both addresses are
    // parsed once at construction.
    _subscribeUri = new Uri(registrationWebResourceService.GetPurchase(PurchaseOrigin.LaunchPopUp));
    _helpUri = new Uri(registrationWebResourceService.GetLaunchPopUpKnowledgeBase(LaunchPopUp.SignedInNoLicense));
  }

  [RelayCommand]
  private void Subscribe() => _hyperlinkService.Open(_subscribeUri);

  [RelayCommand]
  private void Help() => _hyperlinkService.Open(_helpUri);
}
