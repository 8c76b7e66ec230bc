using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.DO.Web;
using ProPresenter.UI.Registration;
using System.Collections.Specialized;
using System.Windows;

namespace ProPresenter.ViewModels.Bibles;

public partial class LegacyPurchaseBiblesDialogService(IWebSourceProvider webSourceProvider) : ILegacyPurchaseBiblesDialogService
{
    /// <summary>
    /// Builds a fresh modal store window on each call and blocks until the user closes it.
    /// </summary>
    public void ShowPurchaseDialog()
    {
        var purchaseWindow = new PurchaseWindow
        {
            DataContext = new PurchaseWindowContext()
        };

        // A newly constructed window never has an owner set here, so it always opens centered on
        // the screen.
        if (purchaseWindow.Owner == null)
        {
            purchaseWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        // Clear these first to ensure that the properties are set properly. Since we are
        // setting multiple properties at once, the property change logic can be inconsistent
        // since even if we replace all the properties with a single assignment, this they
        // still occurs in a certain order and then check if values are the same (essentially
        // skipping updates since we clear these first the change appears they didn't change
        // since the URL did not change. Clearing this first ensures there is a difference
        // between the initial and final states of the view model
        purchaseWindow.InAppLink = null;
        // Set after the null assignment above so the change is always observed, even when the
        // generated link equals the previous one.
        purchaseWindow.InAppLink = webSourceProvider.GenerateLink(InAppStoreType.Employee).ToString();
        purchaseWindow.StoreType = InAppStoreType.Employee;

        if (!purchaseWindow.IsVisible)
        {
            purchaseWindow.ShowDialog();
        }

    }

    private sealed partial class PurchaseWindowContext : ObservableObject
    {
        private const string PurchaseCompleteKey = "purchasecomplete";

        [ObservableProperty]
        private bool _isPurchaseComplete;

        [ObservableProperty]
        private NameValueCollection _currentHeaders;

        partial void OnCurrentHeadersChanged(NameValueCollection value)
        {
            // Only the exact header value "true" marks completion; a missing header, a null
            // collection or any other value resets it to false.
            IsPurchaseComplete = value?.Get(PurchaseCompleteKey) == "true";
        }
    }
}
