/*
 * Offers a single help command that opens one knowledge-base article, resolved once in the
 * constructor and reused on every call.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class UndeterminedFooterVM : CommunityToolkit.Mvvm.ComponentModel.ObservableObject, IUndeterminedFooterVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly Uri _helpUri;

    public UndeterminedFooterVM(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
    {
        _hyperlinkService = hyperlinkService;
        // Always uses the signed-out, no-license article, so the address depends on no
        // registration input.
        _helpUri = new(registrationWebResourceService.GetAccountsKnowledgeBase(AccountState.SignedOutNoLicense));
    }

    [RelayCommand]
    public void Help()
    {
        _hyperlinkService.Open(_helpUri);
    }
}
