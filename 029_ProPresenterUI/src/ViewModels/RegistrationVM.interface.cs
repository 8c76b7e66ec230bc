/*
 * Sets out the contract for the registration view model: the registration name, unlock code and
 * display key, licence and seat status, help links, and commands to register, unregister,
 * purchase, start a trial, renew and open or close the input popup. The nullable context is
 * enabled, so CurrentHeaders and DisplayKey are declared as values that can be null.
 */
#nullable enable
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;

using ProPresenter.DO.Registration;

namespace ProPresenter.UI.ViewModels;

public interface IRegistrationVM : INotifyPropertyChanged
{
    string RegistrationName { get; set; }
    string DisplayName { get; set; }
    string FullUnlockCode { get; set; }
    /// <summary>
    /// Declared nullable, so implementations may leave it unset and readers must handle null.
    /// </summary>
    NameValueCollection? CurrentHeaders { get; set; }
    string? DisplayKey { get;}
    bool IsRegistered {get;}
    bool IsMaintenanceLicense { get; }
    bool IsAutoRenewalActive { get; }
    string MelvoVioLink { get; }
    string InfoCenterLink { get; }
    string TutorialsLink { get; }
    bool LicenseExpiring { get; }
    SeatState SelectedSeatState { get; }
    bool IsActiveSeat { get; }
    bool IsRegistrationPopUpOpen { get; set; }
    ICommand RegisterCommand {get;}
    ICommand UnregisterCommand {get;}
    ICommand PurchaseCommand {get;}
    ICommand StartTrialCommand {get;}
    ICommand RenewCommand { get; }
    ICommand OpenRegistrationInputPopupCommand {get;}
    ICommand CloseRegistrationInputPopupCommand {get;}
    /// <summary>
    /// This command is parameterised, so each call receives a SeatState as its argument.
    /// </summary>
    public ICommand<SeatState> ToggleSeatTypeCommand { get; }
    public ICommand ShowRegistrationCommand { get; }
    bool IsPastExpiration { get; }
    string ExpiringLicenseLabel { get; }
    public void OnShowRegistration();
    void OnShowPurchase(DO.Web.InAppStoreType inAppStoreType);
    void CloseRegistration();
}
