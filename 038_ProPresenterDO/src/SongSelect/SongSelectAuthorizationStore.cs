/*
 * Keeps the SongSelect API v2 OAuth2 tokens in the IApp settings and publishes whether an
 * authorization is held. The constructor seeds the published state from the stored settings.
 * StoreAuthorization and ClearAuthorization each write all three token settings and then push true
 * or false. A refresh request never renews the tokens: it clears them, so subscribers see false.
 */
namespace ProPresenter.DO.SongSelect;

using System.Reactive.Subjects;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.SourceGenerator.Attributes;
using Settings;

[Disposable(nameof(_isAuthorized))]
public partial class SongSelectAuthorizationStore :
	IOAuth2AuthorizationStore
{
	private readonly IApp _app;
	private readonly SubjectBase<bool> _isAuthorized;

	public IObservable<bool> IsAuthorized => _isAuthorized;

	public SongSelectAuthorizationStore(IApp app)
	{
		_app = app;
		// BehaviorSubject replays its latest value, so a new subscriber gets the current state at
		// once; it starts true only when an expiration is stored and the refresh token is
		// non-empty, and the access token is not checked.
		_isAuthorized = new BehaviorSubject<bool>(
			_app.SongSelectApiV2AccessTokenExpiration is not null
			&& !string.IsNullOrEmpty(_app.SongSelectApiV2RefreshToken));
	}

	public void ClearAuthorization()
	{
		_app.SongSelectApiV2AccessToken = string.Empty;
		_app.SongSelectApiV2RefreshToken = string.Empty;
		_app.SongSelectApiV2AccessTokenExpiration = null;
		_isAuthorized.OnNext(false);
	}

	public OAuth2AuthorizationDataStored GetAuthorization()
	{
		return new OAuth2AuthorizationDataStored(
			_app.SongSelectApiV2AccessToken,
			_app.SongSelectApiV2RefreshToken,
			_app.SongSelectApiV2AccessTokenExpiration);
	}

	public void StoreAuthorization(OAuth2AuthorizationDataStored data)
	{
		_app.SongSelectApiV2AccessToken = data.AccessToken;
		_app.SongSelectApiV2RefreshToken = data.RefreshToken;
		_app.SongSelectApiV2AccessTokenExpiration = data.ExpirationDate;
		_isAuthorized.OnNext(true);
	}

	public Task RefreshAuthorization()
	{
		// Clearing makes IsAuthorized emit false, so the user has to authorize again.
		ClearAuthorization();
		return Task.CompletedTask;
	}

	public bool OverrideOAuthRefresh()
	{
		return false;
	}
}
