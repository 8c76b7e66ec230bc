/*
 * Connects to a remote song catalog account for authorization, account info, search and song
 * import. Every call except the authorization pair reports through callbacks rather than return
 * values. Authorization is begun with BeginAuthorization, which may return null, and is finished
 * by passing a URL to TryCompleteAuthorization. The two events report changes in subscription and
 * authorization state.
 */
using System;
using Pro.Common.Mathematics;
using Pro.Common.OAuth;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.MultiTracks;

public interface IMultiTracksConsumer : IConsumer
{
	event Action? SubscriptionAuthorizationUpdated;

	event Action? AuthorizationStateUpdated;

	string? BeginAuthorization ( );

	bool TryCompleteAuthorization ( string url );

	void GetAccountInfo ( Action<MultiTracksAccountInfo?> completedCallback );

	/// <summary>
	/// Imports a song from a search result as a presentation shaped by linesPerSlide, the template
	/// slide and the document size; failures go to errorCallback as text.
	/// </summary>
	void GetImportedSong ( MultiTracksSearchResult searchResult,
						   int                     linesPerSlide,
						   TemplateSlide           templateSlide,
						   Vector2<double>         documentSize,
						   string                  presentationName,
						   Action<PresentationBase> completedCallback,
						   Action<string>           errorCallback );

	/// <summary>
	/// Same import as above with an extra baseKey argument.
	/// </summary>
	void GetImportedSong ( MultiTracksSearchResult  searchResult,
						   Key                      baseKey,
						   int                      linesPerSlide,
						   TemplateSlide            templateSlide,
						   Vector2<double>          documentSize,
						   string                   presentationName,
						   Action<PresentationBase> completedCallback,
						   Action<string>           errorCallback );

	/// <summary>
	/// Results are paged: pageNumber defaults to 1 and pageSize to 15.
	/// </summary>
	void GetSearchResults ( string                       searchTerms,
							Action<MultiTracksSearchResults> completedCallback,
							Action<string>                   errorCallback,
							int                              pageNumber = 1,
							int                              pageSize   = 15 );

	/// <summary>
	/// Both callbacks default to null, so callers may omit them; consumeCredit is passed along with
	/// the extension.
	/// </summary>
	void RefreshAuthorization ( MultiTracksPresentationExtension               extension,
								bool                                           consumeCredit,
								Action<MultiTracksPresentationExtension>?      completedCallback = null,
								Action<string>?                                errorCallback     = null );
}
