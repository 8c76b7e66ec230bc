using Pro.Common.Mathematics;
using Pro.Common.OAuth;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using System;

namespace ProPresenter.DO.MultiTracks;

/// <summary>
/// Provides access to MultiTracks.com data
/// </summary>
public interface IMultiTracksConsumer : IConsumer {

	/// <summary>
	/// Called when the Subscription is complete
	/// </summary>
	event Action SubscriptionAuthorizationUpdated;

	/// <summary>
	/// Events that triggers when the MultiTracks authorization state has been updated
	/// </summary>
	event Action AuthorizationStateUpdated;

	/// <summary>
	/// Begin the OAuth authorization flow. Returns the URL of the page to direct the user.
	/// For initial authorization, the callback should the redirect to https://mtconnect.multitracks.com/authorizeToken?client_id=CLIENT_ID_PLACEHOLDER
	/// https://mtconnect.multitracks.com/authorizeToken?code=AUTHORIZATION_CODE_PLACEHOLDER
	/// or https://mtconnect.multitracks.com/signup if they haven't signed up
	/// </summary>
	string BeginAuthorization();

	/// <summary>
	/// Try to complete the OAuth authorization flow by parsing the URL of the authorization page that results from the user's flow
	/// If the URL is valid, the authorization code will be parsed. From there, Presenter can call GetAccountInfo or GetImportedSong
	/// </summary>
	bool TryCompleteAuthorization(string url);

	/// <summary>
	/// Obtains account information based on the self-discovery test.
	/// </summary>
	void GetAccountInfo(Action<MultiTracksAccountInfo> completedCallback);

	/// <summary>
	/// Obtains the imported song based on the specified search result and sends it to the callback.
	/// Provide a templateSlide to obtain formatting settings based on an existing slide (usually, clicking Import Song without any slide active)
	/// or specify the document size to ensure it flows properly. Provide a desired title
	/// </summary>
	void GetImportedSong(MultiTracksSearchResult searchResult, int linesPerSlide, TemplateSlide templateSlide, Vector2<double> documentSize, string presentationName, Action<PresentationBase> completedCallback, Action<string> errorCallback);

	/// <summary>
	/// Obtains the imported song based on the specified search result and sends it to the callback.
	/// Provide a templateSlide to obtain formatting settings based on an existing slide (usually, clicking Import Song without any slide active)
	/// or specify the document size to ensure it flows properly. Provide a desired title
	/// </summary>
	void GetImportedSong(MultiTracksSearchResult searchResult, Chords.Key baseKey, int linesPerSlide, TemplateSlide templateSlide, Vector2<double> documentSize, string presentationName, Action<PresentationBase> completedCallback, Action<string> errorCallback);

	/// <summary>
	/// Obtains the search results based on the query (searchTerms). Optionally specify the page number and page size
	/// </summary>
	void GetSearchResults(string searchTerms, Action<MultiTracksSearchResults> completedCallback, Action<string> errorCallback, int pageNumber = 1, int pageSize = 15);

	/// <summary>
	/// Refreshes MultiTracks extension from the server
	/// </summary>
	void RefreshAuthorization(MultiTracksPresentationExtension extension, bool consumeCredit, Action<MultiTracksPresentationExtension> completedCallback = null, Action<string> errorCallback = null);
}
