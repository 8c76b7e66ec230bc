namespace Pro.Web.Services;

public interface IRegistrationWebResourceService
{
    /// <summary>Sign-in page, with the app information appended.</summary>
    string GetSignIn();

    string GetSignUp();

    string GetMelvoVioAccountDiscover();

    string GetMelvoVioAccountDiscoverSubscription();

    /// <summary>Sign-in page on the legacy path carrying the activation key as checkout code.</summary>
    string GetUpgradeToSubscription();

    string GetManageAccount();

    string GetAddSeats();

    string GetManageSeats();

    /// <summary>Account page listing the organization's cloud workspaces.</summary>
    string GetWorkspaceDashboard();

    string GetPurchase(PurchaseOrigin origin);

    string GetUpgradeProContent();

    string GetPurchaseBibles();

    string GetManageBibles();

    /// <summary>Account page for the subscription's payment methods.</summary>
    string GetPaymentMethods();

    /// <summary>Download page listing the program's released versions.</summary>
    string GetDownloadProPresenterVersions();

    string GetLaunchPopUpKnowledgeBase(LaunchPopUp origin);

    string GetAccountsKnowledgeBase(AccountState origin);
}
