/*
 * Builds the title and subtitle text for the account settings row. The title comes from the
 * subscription state. The subtitle comes from the ProPresenter registration state and falls back
 * to the subscription state. Every shown text except names comes from localization keys.
 */
using Pro.Localization.Services;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using SubscribedState = ProPresenter.DO.Registration.State.Subscription.SubscribedState;
using RegisteredSubscribedState = ProPresenter.DO.Registration.State.ProPresenter.SubscribedState;

namespace ProPresenter.ViewModels.Extensions;

internal static class RegistrationExtensions
{
    public static string ToItemTitle(this IRegistrationStateProvider registrationStateProvider, ILocalization localization)
    {
        // Arm order matters. The guarded UnsubscribedState arm must precede the plain one, so an
        // unsubscribed user with a code registration sees their user name instead of the sign-in
        // label. Any other state yields an empty string.
        return registrationStateProvider.Registration.SubscriptionState switch
        {
            SubscribedState subscribedState => subscribedState.OrganizationName,
            UnsubscribedState when registrationStateProvider.Registration.ProPresenter is CodeState code => code.UserName,
            UnsubscribedState => localization.Get("SETTINGS_ACCOUNT_ROW_SIGN_IN_label"),
            _ => string.Empty
        };
    }


    public static string ToItemSubtitle(this IRegistrationStateProvider registrationStateProvider, ILocalization localization)
    {
        switch (registrationStateProvider.Registration.ProPresenter)
        {
            // Registered states show their seat type, except a ProPresenter SubscribedState that
            // has expired, which drops to default. Seat types other than CloudEditor and Presenter
            // get the local editor label.
            case IRegisteredState proState and (not RegisteredSubscribedState { IsExpired: true }):
                return proState.SeatInfo.SeatType switch
                {
                    SeatType.CloudEditor => localization.Get("SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label"),
                    SeatType.Presenter => localization.Get("SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label"),
                    _ => localization.Get("SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label")
                };
            default:
                // Reached when the ProPresenter state is not registered, or is an expired
                // subscription. Any subscription state other than the two named ones reads as
                // authorizing.
                return registrationStateProvider.Registration.SubscriptionState switch
                {
                    SubscribedState => localization.Get("SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label"),
                    UnsubscribedState => localization.Get("SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label"),
                    _ => localization.Get("SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label"),
                };
        }
    }
}
