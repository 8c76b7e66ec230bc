/*
 * Adapts the registration token to an OAuth2 authorization store. Reads come from the registration
 * state provider, writes go to both the state provider and the operation factory, and refreshes
 * are handed to the factory. It also publishes an observable flag for whether the app is
 * authorized, recomputed whenever the state provider reports a Token change. It stops listening
 * when disposed with disposeObjects set.
 */
using Pro.Common.Components;
using Pro.Common.OAuth.Authenticator;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using System;
using System.ComponentModel;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace ProPresenter.Data;

public class ProContentRegistrationAuthorizationStorage : DisposableBase, IOAuth2AuthorizationStore
{
    /// <summary>
    /// Unix time 0 stands in for a missing expiration, and GetIsAuthorized treats any expiry at or
    /// before it as unauthorized.
    /// </summary>
    private static readonly DateTimeOffset ExpirationInvalid = DateTimeOffset.FromUnixTimeSeconds(0);

    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly IRegistrationStateProvider _registrationStateProvider;

    private readonly SubjectBase<bool> _isAuthorized;
    public IObservable<bool> IsAuthorized => _isAuthorized;

    public ProContentRegistrationAuthorizationStorage(
        IRegistrationOperationFactory registrationOperationFactory,
        IRegistrationStateProvider registrationStateProvider)
    {
        _registrationOperationFactory = registrationOperationFactory;
        _registrationStateProvider = registrationStateProvider;

        // The BehaviorSubject is seeded with the current state, so new subscribers get a value at
        // once.
        _isAuthorized = new BehaviorSubject<bool>(GetIsAuthorized(_registrationStateProvider.Token));

        _registrationStateProvider.PropertyChanged += On_RegistrationStateProvider_PropertyChanged;
    }

    public void ClearAuthorization()
    {
        _registrationOperationFactory.SetOAuthToken(string.Empty, string.Empty, ExpirationInvalid);
    }

    public OAuth2AuthorizationDataStored? GetAuthorization()
    {
        // Never returns null: a missing token gives empty access and refresh tokens and a null
        // expiration.
        var data = new OAuth2AuthorizationDataStored(_registrationStateProvider.Token?.AccessToken ?? string.Empty, _registrationStateProvider.Token?.RefreshToken ?? string.Empty, _registrationStateProvider.Token?.ExpiresAt);
        return data;
    }

    public void StoreAuthorization(OAuth2AuthorizationDataStored data)
    {
        // A null expiration is stored as the epoch value, which GetIsAuthorized counts as
        // unauthorized.
        _registrationStateProvider.UpdateToken(data.AccessToken, data.RefreshToken, data.ExpirationDate ?? ExpirationInvalid);
        _registrationOperationFactory.SetOAuthToken(data.AccessToken, data.RefreshToken, data.ExpirationDate ?? ExpirationInvalid);
    }

    public async Task RefreshAuthorization()
    {
        await _registrationOperationFactory.RefreshAccessToken();
    }

    public bool OverrideOAuthRefresh() => true;

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            _registrationStateProvider.PropertyChanged -= On_RegistrationStateProvider_PropertyChanged;
        }

        base.OnDispose(disposeObjects);
    }

    private void On_RegistrationStateProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IRegistrationStateProvider.Token))
        {
            _isAuthorized.OnNext(GetIsAuthorized(_registrationStateProvider.Token));
        }
    }

    private static bool GetIsAuthorized(OAuthToken token) => 
        token is not null && !string.IsNullOrEmpty(token.RefreshToken) && token.ExpiresAt > ExpirationInvalid;
}
