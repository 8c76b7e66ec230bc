/*
 * Provides the footer for a signed-out account. It exposes the confirmation-code entry view model
 * for the view to show and offers a help command. The help address is fixed at construction from
 * the isRegistered flag.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class SignedOutFooterVM : CommunityToolkit.Mvvm.ComponentModel.ObservableObject, ISignedOutFooterVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly Uri _helpUri;
    public IEnterConfirmationCodeVM EnterConfirmationCodeVM { get; }

    public SignedOutFooterVM(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService, IEnterConfirmationCodeVM enterConfirmationCodeVM, bool isRegistered)
    {
        _hyperlinkService = hyperlinkService;
        EnterConfirmationCodeVM = enterConfirmationCodeVM;
        // A registered install gets the legacy-license help article. Otherwise it gets the
        // no-license article.
        _helpUri = new(registrationWebResourceService.GetAccountsKnowledgeBase(isRegistered ? AccountState.SignedOutLegacyLicense : AccountState.SignedOutNoLicense));
    }

    [RelayCommand]
    public void Help()
    {
        _hyperlinkService.Open(_helpUri);
    }
}
