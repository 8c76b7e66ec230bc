/*
 * Builds the title and subtitle text for the account row from the current registration state. The
 * title comes from the subscription state. The subtitle prefers the seat type of a non-expired
 * ProPresenter registration and otherwise falls back to a label chosen by subscription state. Two
 * SubscribedState types are in scope, so the aliases tell the subscription one from the
 * ProPresenter one.
 */
using Pro.Localization.Services;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using SubscribedState = ProPresenter.DO.Registration.State.Subscription.SubscribedState;
using ProPresenterSubscribedState = ProPresenter.DO.Registration.State.ProPresenter.SubscribedState;

namespace ProPresenter.ViewModels.Extensions;

internal static class RegistrationExtensions
{
    public static string ToItemTitle(this IRegistrationStateProvider registrationStateProvider, ILocalization localization)
    {
        // Subscribed shows the organization name; unsubscribed shows the user name for a
        // code-state registration, or the sign-in label otherwise; any other state gives an empty
        // title.
        return registrationStateProvider.Registration.SubscriptionState switch
        {
            SubscribedState subscribed => subscribed.OrganizationName,
            UnsubscribedState => registrationStateProvider.Registration.ProPresenter is CodeState codeState 
                ? codeState.UserName
                : localization.Get("SETTINGS_ACCOUNT_ROW_SIGN_IN_label"),
            _ => string.Empty
        };
    }

    public static string ToItemSubtitle(this IRegistrationStateProvider registrationStateProvider, ILocalization localization)
    {
        // An expired ProPresenter subscription skips the seat label and falls through to the
        // subscription-state labels below.
        if (registrationStateProvider.Registration.ProPresenter is IRegisteredState proPresenter and not ProPresenterSubscribedState { IsExpired: true })
        {
            // Any seat type other than cloud editor or presenter gets the local editor label.
            return proPresenter.SeatInfo.SeatType switch
            {
                SeatType.CloudEditor => localization.Get("SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label"),
                SeatType.Presenter => localization.Get("SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label"),
                _ => localization.Get("SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label")
            };
        }

        // Any state that is neither subscribed nor unsubscribed gets the authorizing-license
        // label.
        return registrationStateProvider.Registration.SubscriptionState switch
        {
            SubscribedState => localization.Get("SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label"),
            UnsubscribedState => localization.Get("SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label"),
            _ => localization.Get("SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label")
        };
    }
}
