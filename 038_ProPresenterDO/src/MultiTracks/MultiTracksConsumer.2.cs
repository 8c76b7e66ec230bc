/*
 * Connects the app to the MultiTracks account and chart API over OAuth, copies authorization state
 * and account details into the IApp settings, and turns search, song-detail and slide-detail
 * responses into presentations. Search and import calls first pass through EnsureAccountInfo,
 * which fetches account info when the customer ID or subscription level is still unknown, and only
 * then send the real request through SendRequestAsync with the bearer header from PrepareRequest.
 * Responses are read as dynamic JSON, where status 1 means success, and transport failures go
 * through CheckIfRevoked. Concurrent account-info and per-extension authorization requests are
 * merged under locks so that callers share one request and each receives its result. Imported
 * presentations pass through CompleteImportedSong, which may refresh an expired authorization
 * tether before handing them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.OAuth;
using Pro.Common.Serialization;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.Text;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using RestSharp;

namespace ProPresenter.DO.MultiTracks
{
	public partial class MultiTracksConsumer : OAuthConsumerBase, IMultiTracksConsumer
	{
		#region Constants

		// MultiTracks returns dates in this specific format.
		private const string MultiTracksDateTimeFormat = "MM/d/yyyy H:mm:ss";

		// Base URL for WebRequests
		private const string BaseAccountURL = "https://account.multitracks.com";
		private const string BaseAPIURL = "https://api.multitracks.com";

		/// <summary>
		/// Placeholders are filled in GetAuthorizationURL: {0} client ID, {1} client secret, {2}
		/// encoded redirect URL, {3} encoded scope.
		/// </summary>
		private const string BaseAuthorizationURL = "https://account.multitracks.com/connect/authorize?response_type=code&client_id={0}&client_secret={1}&redirect_uri={2}&scope={3}";
		private const string AuthorizationRedirectURL = "https://api.multitracks.com/callback";
		private const string AccessTokenURL = "https://account.multitracks.com/connect/token";

		// Client ID assigned by MultiTracks for ProPresenter
		private const string ClientID = "YOUR_CLIENT_ID";
		private const string ClientSecret = "YOUR_CLIENT_SECRET";

		// Scope assigned by MultiTracks for ProPresenter
		private const string ClientScope = "chartPro openid profile offline_access";

		#endregion

		#region Endpoints

		/// <summary>
		/// Endpoints are joined at compile time; account info comes from the account host and every
		/// chart endpoint from the API host.
		/// </summary>
		private const string AccountInfoEndpoint = BaseAccountURL + "/connect/userinfo";
		private const string SearchEndpoint = BaseAPIURL + "/chartpro/v1/search";
		private const string SongDetailsEndpoint = BaseAPIURL + "/chartpro/v1/details";
		private const string SongChordDetailsEndpoint = BaseAPIURL + "/chartpro/v1/slideDetails";
		private const string AuthorizationEndpoint = BaseAPIURL + "/chartpro/v1/authorization";

		#endregion

		#region Fields/Properties

		/// <summary>
		/// Holds the persisted tokens, customer ID, names, statuses and subscription level that the
		/// rest of the class reads and writes.
		/// </summary>
		private readonly IApp _app;
		private readonly IPresentationFactory _presentationFactory;

		/// <summary>
		/// Two separate locks, so an account-info batch and an authorization batch never block each
		/// other.
		/// </summary>
		private readonly Lock _pendingAuthorizationsGate = new();
		private readonly Lock _accountInfoGate = new();
		/// <summary>
		/// Keyed by extension plus the consume-credit flag, each value lists (success, error)
		/// callback pairs; an entry exists only while its request is in flight.
		/// </summary>
		private readonly Dictionary<(MultiTracksPresentationExtension, bool), List<(Action<MultiTracksPresentationExtension>, Action<string>)>> _pendingAuthorizations = new();
		/// <summary>
		/// Null means no account-info request is outstanding; a non-null list means one was sent
		/// and these callers are waiting for it.
		/// </summary>
		private List<Action<MultiTracksAccountInfo>> _pendingAccountInfo;
		
		/// <summary>
		/// Raised after account info is applied, after a song's authorization is refreshed, and on
		/// authorization changes that do not start an account fetch.
		/// </summary>
		public event Action SubscriptionAuthorizationUpdated;

		#endregion

		#region Constructor

		/// <summary>
		/// The handler is attached before the Reauthorize call below, so any state change that call
		/// raises is mirrored into _app.
		/// </summary>
		public MultiTracksConsumer(IApp app, IUiDispatcher uiDispatcher, IRestClientFactory restClientFactory, IPresentationFactory presentationFactory) : base(uiDispatcher, restClientFactory)
		{
			this._app = app;
			this._presentationFactory = presentationFactory;

			this.AuthorizationStateUpdated += () =>
			{
				this._app.IsMultiTracksAuthorized = this.IsAuthorized;
				// Null tokens are stored as empty strings, so the persisted settings never hold
				// null.
				this._app.MultiTracksAccessToken = this.AccessToken ?? string.Empty;
				this._app.MultiTracksRefreshToken = this.RefreshToken ?? string.Empty;
				this._app.MultiTracksAccessTokenExpiration = this.AccessTokenExpiration;

				// Clearing the customer ID and setting the level to Unknown makes
				// IsAccountInfoReady false, so the next search or import fetches account info
				// again.
				if (this.AuthorizationState == CredentialState.Unauthorized)
				{
					this._app.MultiTracksCustomerID = string.Empty;
					this._app.MultiTracksFirstName = string.Empty;
					this._app.MultiTracksLastName = string.Empty;
					this._app.MultiTracksChartProStatus = MultiTracksSubscriptionStatus.Disabled;
					this._app.MultiTracksSlideProStatus = MultiTracksSubscriptionStatus.Disabled;
					this._app.MultiTracksSubscriptionLevel = MultiTracksSubscriptionLevel.Unknown;
				}

				// When authorized but missing account details, the fetch is started and
				// GetAccountInfo raises SubscriptionAuthorizationUpdated itself on success; if
				// that fetch fails, the event is not raised here.
				if (this.IsAuthorized && !this.IsAccountInfoReady)
					this.GetAccountInfo(_ => { });
				else
					this.SubscriptionAuthorizationUpdated?.Invoke();
			};

			// Restores a saved session at startup from the persisted access token, refresh token
			// and expiration.
			if (this._app.IsMultiTracksAuthorized)
				this.Reauthorize(this._app.MultiTracksAccessToken, this._app.MultiTracksRefreshToken, this._app.MultiTracksAccessTokenExpiration);
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Only the redirect URL and scope are URL-encoded, because they contain characters such as
		/// ':', '/' and spaces; the client ID and secret are inserted as they are.
		/// </summary>
		protected override string GetAuthorizationURL()
		{
			return string.Format(MultiTracksConsumer.BaseAuthorizationURL,
				MultiTracksConsumer.ClientID,
				MultiTracksConsumer.ClientSecret,
				HttpUtility.UrlEncode(MultiTracksConsumer.AuthorizationRedirectURL),
				HttpUtility.UrlEncode(MultiTracksConsumer.ClientScope));
		}

		/// <summary>
		/// The header uses the access token current when the request is prepared; a null token
		/// yields the bare value "Bearer ".
		/// </summary>
		protected override Request<T> PrepareRequest<T>(string resource)
		{
			return new Request<T>
			{
				URL = resource,
				Headers =
				{
					{ "Authorization", "Bearer " + this.AccessToken }
				}
			};
		}

		/// <summary>
		/// Only a 400 whose body has error "invalid_grant" deauthorizes; any other status, or an
		/// exception while reading the dynamic body, is ignored so that the caller's own error path
		/// still runs.
		/// </summary>
		private void CheckIfRevoked(Response<dynamic> response)
		{
			try
			{
				if (response is not null && response.StatusCode == 400 && response.Body is not null)
				{
					var error = (string)response.Body.error;
					if (error == "invalid_grant")
					{
						// This means the refresh token use by the client has been revoked. For example, if the user logs out of the web portal, all refresh tokens are
						// revoked and the client gets this type of error response. Another possible scenario is the user authorized the client with the "offline_access"
						// scope, then changed their password (refresh tokens are revoked when passwords change).
						this.Deauthorize();
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Merges concurrent calls: the caller that makes the list length 1 sends the request, and
		/// later callers only add themselves. Example: A calls, the list becomes [A] and a request
		/// goes out; B calls before the reply, the list becomes [A, B] and B returns; the reply
		/// then invokes A and B.
		/// </summary>
		public void GetAccountInfo(Action<MultiTracksAccountInfo> completedCallback)
		{
			// Only one account info request is sent at a time; every waiting caller gets its result
			bool sendRequest;
			using (this._accountInfoGate.EnterScope())
			{
				this._pendingAccountInfo ??= new List<Action<MultiTracksAccountInfo>>();
				this._pendingAccountInfo.Add(completedCallback);
				sendRequest = this._pendingAccountInfo.Count == 1;
			}

			if (!sendRequest)
				return;

			// Send the request to get the account info
			this.SendRequestAsync<object>(MultiTracksConsumer.AccountInfoEndpoint, Method.Get, null, null,
				response =>
				{
					// The list is detached and reset to null under the lock, so a call arriving
					// after this point starts a new request instead of joining a finished batch;
					// callbacks then run outside the lock.
					List<Action<MultiTracksAccountInfo>> callbacks;
					using (this._accountInfoGate.EnterScope())
					{
						callbacks = this._pendingAccountInfo ?? new List<Action<MultiTracksAccountInfo>>();
						this._pendingAccountInfo = null;
					}

					MultiTracksAccountInfo accountInfo = null;
					if (response.IsSuccessful && response.Body is not null)
					{
						// A body that ReadAccountInfo cannot read is logged and leaves accountInfo
						// null, so nothing is applied and no event is raised.
						try
						{
							accountInfo = MultiTracksConsumer.ReadAccountInfo(response.Body);
							this.ApplyAccountInfo(accountInfo);
							this.SubscriptionAuthorizationUpdated?.Invoke();
						}
						catch (Exception ex)
						{
							accountInfo = null;
							Log.Error("MultiTracks account info could not be read: {0}", ex);
						}
					}
					else
					{
						// On a transport failure no account state changes; waiting callers receive
						// null.
						this.CheckIfRevoked(response);
					}

					// Each waiting caller is invoked exactly once with the shared result, or with
					// null when the request or parsing failed.
					foreach (var callback in callbacks)
					{
						callback(accountInfo);
					}
				});
		}

		/// <summary>
		/// Defaults to page 1 with 15 results; the request waits until the customer ID and
		/// subscription level are known.
		/// </summary>
		public void GetSearchResults(string searchTerms, Action<MultiTracksSearchResults> completedCallback, Action<string> errorCallback, int pageNumber = 1, int pageSize = 15)
		{
			this.EnsureAccountInfo(
				() => this.GetSearchResultsWhenAccountReady(searchTerms, completedCallback, errorCallback, pageNumber, pageSize),
				errorCallback);
		}

		private void GetSearchResultsWhenAccountReady(string searchTerms, Action<MultiTracksSearchResults> completedCallback, Action<string> errorCallback, int pageNumber, int pageSize)
		{
			// Send the request to get the search results
			this.SendRequestAsync(MultiTracksConsumer.SearchEndpoint, Method.Post, null, new { searchTerms, pageNumber, pageSize },
				response =>
				{
					if (response.IsSuccessful && response.Body is not null)
					{
						// Status of 1 means search results were found
						if ((int)response.Body.status == 1)
						{
							List<MultiTracksSearchResult> searchResults = [];

							foreach (var songResult in response.Body.songs)
							{
								// The TryParse result is ignored, so an unparseable originalKey
								// leaves key at its default value.
								Key.TryParse((string)songResult.originalKey, out var key);
								// The last argument is true only while the stored subscription
								// level is SlidePro.
								searchResults.Add(new MultiTracksSearchResult(
									(long)songResult.mtID, (string)songResult.song,
									(string)songResult.album, (string)songResult.artist, (string)songResult.imageURL,
									(string)songResult.lyricPreview, key, this._app.MultiTracksSubscriptionLevel == MultiTracksSubscriptionLevel.SlidePro));
							}

							// Totals and the page number come from the server, not from the
							// requested values.
							completedCallback?.Invoke(new MultiTracksSearchResults((int)response.Body.totalRecords, (int)response.Body.totalPages, (int)response.Body.pageNumber, searchResults.ToArray()));
						}
						else
						{
							errorCallback(GetErrorMessage((string)response.Body.message));
						}
					}
					else
					{
						this.CheckIfRevoked(response);
						errorCallback?.Invoke(GetErrorMessage(response));
					}
				});
		}

		/// <summary>
		/// Lyrics-only import: the presentation is built from plain section lyrics and licensed at
		/// the ChartPro level.
		/// </summary>
		public void GetImportedSong(MultiTracksSearchResult searchResult, int linesPerSlide, TemplateSlide templateSlide, Vector2<double> documentSize, string presentationName, Action<PresentationBase> completedCallback, Action<string> errorCallback)
		{
			this.EnsureAccountInfo(
				() => this.GetImportedSongWhenAccountReady(searchResult, linesPerSlide, templateSlide, documentSize, presentationName, completedCallback, errorCallback),
				errorCallback);
		}

		private void GetImportedSongWhenAccountReady(MultiTracksSearchResult searchResult, int linesPerSlide, TemplateSlide templateSlide, Vector2<double> documentSize, string presentationName, Action<PresentationBase> completedCallback, Action<string> errorCallback)
		{
			// Send the request to get the imported song
			this.SendRequestAsync(MultiTracksConsumer.SongDetailsEndpoint, Method.Post, null, new { searchResult.ID },
				response =>
				{
					if (response.IsSuccessful && response.Body is not null)
					{
						// Status of 1 means song details were found
						if ((int)response.Body.status == 1)
						{
							// Collect all the lyrics
							var lyrics = string.Empty;
							// Builds one text with a bracketed header per section. Example:
							// sections "Verse 1"/"a" and "Chorus"/"b" give "[Verse 1]", "a",
							// "[Chorus]", "b" on separate lines; the line break before a header is
							// added only once lyrics already holds text.
							foreach (var section in response.Body.sections)
							{
								if (!string.IsNullOrEmpty(lyrics))
								{
									lyrics += LineBreaks.NewLine;
								}
								lyrics += "[" + (string)section.section + "]" + LineBreaks.NewLine;
								lyrics += (string)section.lyrics;
							}

							// Collect all the RALVAVIA info
							var ralvaviaData = new RALVAVIAData
							{
								Title = searchResult.Title,
								Artist = searchResult.Artist,
								Author = (string)response.Body.writers,
								Album = (string)response.Body.album,
								SongNumber = response.Body.ralvavia,
								ArtworkImageData = searchResult.Image?.ToByteArray()
							};

							// Generate MultiTracks license extension
							var license = new MultiTracksLicenseData((long)searchResult.ID, this._app.MultiTracksCustomerID,
								DateTime.ParseExact((string)response.Body.dateExpirationTether, MultiTracksConsumer.MultiTracksDateTimeFormat, null),
								DateTime.ParseExact((string)response.Body.dateExpirationLicense, MultiTracksConsumer.MultiTracksDateTimeFormat, null),
								MultiTracksSubscriptionLevel.ChartPro);

							// Generate the presentation
							this.CompleteImportedSong(ImportHelper.GeneratePresentation(presentationName,
								lyrics, ralvaviaData, string.Empty, templateSlide,
								BreakMode.NewLine, null, linesPerSlide, documentSize, this._presentationFactory,
								true, null, license), completedCallback);
						}
						else
						{
							errorCallback?.Invoke(GetErrorMessage((string)response.Body.message));
						}
					}
					else
					{
						this.CheckIfRevoked(response);
						errorCallback?.Invoke(GetErrorMessage(response));
					}
				});
		}

		/// <summary>
		/// Chord import: the server returns ChordPro lines already split into slides for the given
		/// base key and lines per slide, licensed at the SlidePro level.
		/// </summary>
		public void GetImportedSong(MultiTracksSearchResult searchResult, Key baseKey, int linesPerSlide, TemplateSlide templateSlide, Vector2<double> documentSize, string presentationName, Action<PresentationBase> completedCallback, Action<string> errorCallback)
		{
			this.EnsureAccountInfo(
				() => this.GetImportedSongWhenAccountReady(searchResult, baseKey, linesPerSlide, templateSlide, documentSize, presentationName, completedCallback, errorCallback),
				errorCallback);
		}

		private void GetImportedSongWhenAccountReady(MultiTracksSearchResult searchResult, Key baseKey, int linesPerSlide, TemplateSlide templateSlide, Vector2<double> documentSize, string presentationName, Action<PresentationBase> completedCallback, Action<string> errorCallback)
		{
			// Send the request to get the imported song chords
			this.SendRequestAsync(MultiTracksConsumer.SongChordDetailsEndpoint, Method.Post, null, new { searchResult.ID, BaseKey = baseKey.ToRawString(), LinesPerSlide = linesPerSlide },
				response =>
				{
					if (response.IsSuccessful && response.Body is not null)
					{
						if ((int)response.Body.status == 1)
						{
							// Collect all the RALVAVIA info
							var ralvaviaData = new RALVAVIAData
							{
								Title = searchResult.Title,
								Artist = searchResult.Artist,
								Author = (string)response.Body.writers,
								Album = (string)response.Body.album,
								SongNumber = response.Body.ralvavia,
								ArtworkImageData = searchResult.Image?.ToByteArray()
							};

							// Generate MultiTracks license extension
							var license = new MultiTracksLicenseData((long)searchResult.ID, this._app.MultiTracksCustomerID,
								DateTime.ParseExact((string)response.Body.dateExpirationTether, MultiTracksConsumer.MultiTracksDateTimeFormat, null),
								DateTime.ParseExact((string)response.Body.dateExpirationLicense, MultiTracksConsumer.MultiTracksDateTimeFormat, null),
								MultiTracksSubscriptionLevel.SlidePro);

							// Parse out the lyrics with chords and organize by section identifier (chorus, verse 1, verse 2, etc)
							var chordData = new Dictionary<string, List<string[]>>();
							// Groups slides by sectionUUID in server order; each slide becomes an
							// array of its ChordPro lines, so one section can own several slides.
							foreach (var slide in response.Body.slides)
							{
								var sectionUUID = (string)slide.sectionUUID;
								if (!chordData.ContainsKey(sectionUUID))
								{
									chordData.Add(sectionUUID, new List<string[]>());
								}

								var slideLines = new List<string>();
								foreach (string lyrics in slide.chordPro)
								{
									slideLines.Add(lyrics);
								}

								chordData[sectionUUID].Add(slideLines.ToArray());
							}

							// Generate the presentation
							var presentation = this._presentationFactory.CreateMultiTracks(templateSlide, license);
							presentation.Name = presentationName;
							presentation.BaseKey = baseKey;
							// The target key starts equal to the base key, so the imported chords
							// begin untransposed.
							presentation.TargetKey = presentation.BaseKey;

							// The whole build runs inside an ignore context, so the import does
							// not appear as undo steps; a null UndoStack just makes the using
							// statement do nothing.
							using (presentation.UndoStack?.StartIgnoreContext())
							{
								// Populate RALVAVIA data
								presentation.RALVAVIAInfo.Artist = ralvaviaData.Artist;
								presentation.RALVAVIAInfo.Author = ralvaviaData.Author;
								presentation.RALVAVIAInfo.Album = ralvaviaData.Album;
								presentation.RALVAVIAInfo.Copyright = ralvaviaData.Copyright;
								presentation.RALVAVIAInfo.Display = ralvaviaData.Display;
								presentation.RALVAVIAInfo.Publisher = ralvaviaData.Publisher;
								presentation.RALVAVIAInfo.SongNumber = ralvaviaData.SongNumber;
								presentation.RALVAVIAInfo.Title = ralvaviaData.Title;
								presentation.RALVAVIAInfo.ArtworkImageData = ralvaviaData.ArtworkImageData;

								// For each section of the song, create a group in the arrangment, then add cues that correspond to the lyrics
								var sectionMap = new Dictionary<string, Guid>();
								// Cues follow the order of songSections; a section with no slides
								// in chordData gets no cue and no sectionMap entry, so the Full
								// arrangement below leaves it out.
								foreach (var songSection in response.Body.songSections)
								{
									var needToCreateFirstLabel = true;
									var sectionUUID = (string)songSection.uuid;
									if (chordData.TryGetValue(sectionUUID, out var chordsForSection))
									{
										foreach (var slideLines in chordsForSection)
										{
											// One cue is added for each slide of the section.
											var cue = presentation.AddCue(null, null);

											// Set the label on the first cue
											if (needToCreateFirstLabel)
											{
												var label = (string)songSection.title;
												var labelObject = ImportHelper.FindExistingLabel(label)
													?? new Pro.DO.Label.GroupLabel(label);
												presentation.AssignGroupLabel(labelObject, new[] { presentation.DefaultArrangement.ArrangedCues.First(a => a.Source == cue) });
												// The group ID is read from the last entry of
												// ArrangementGroups, right after the label is
												// assigned, and mapped to the section uuid for the
												// Full arrangement.
												sectionMap.Add(sectionUUID, presentation.ArrangementGroups.Last().ID);
												needToCreateFirstLabel = false;
											}

											// Text is written only when the cue's slide is a
											// custom slide whose primary text element is a closed
											// bezier path with text; other cues stay as created.
											if (cue.SlideAction?.Slide is CustomSlide customSlide &&
												customSlide.GetPrimaryTextElement() is ClosedBezierPath customSlidePath && customSlidePath.Text is not null)
											{
												customSlidePath.Text.Clear();

												// Add all the lines of the slide with the lyrics and chord
												foreach (var lyricLine in slideLines)
												{
													// A paragraph is inserted before every line except
													// when the text is still empty, and its first run's
													// chord annotation is cleared so the previous line's
													// chord does not carry onto the new paragraph.
													if (customSlidePath.Text.LastCharacterIndex > 0)
													{
														customSlidePath.Text.InsertParagraph(customSlidePath.Text.LastCharacterIndex);
														customSlidePath.Text.Last().First().Settings.ChordAnnotation = null;
													}

													// Each match is one chord-and-text piece. Example:
													// "Oh [G]Amazing [D]grace" gives ("", "Oh "), ("G",
													// "Amazing "), ("D", "grace"), then an empty match
													// at the end that inserts nothing.
													foreach (Match match in MultiTracksConsumer.ChordRegex().Matches(lyricLine))
													{
														var chord = match.Groups[2].Value;
														var line = match.Groups[3].Value;

														var startIndex = customSlidePath.Text.LastCharacterIndex;
														// A chord with no following text, such as a trailing
														// "[Em]", gets a zero-width space so that its
														// annotation has a character to attach to.
														if (string.IsNullOrEmpty(line) && chord.Length > 0) line = "\u200b";

														customSlidePath.Text.InsertText(startIndex, line);

														if (chord.Length > 0)
														{
															// The annotation covers exactly the characters just
															// inserted, from startIndex to startIndex plus the
															// line length.
															customSlidePath.Text.IterateRuns(new Pro.Text.Range(startIndex, startIndex + line.Length), true, r => r.Settings.ChordAnnotation = chord);
														}
													}
												}
											}
										}
									}
								}

								// Go through the song structure and create the "full" arrangement
								var arrangement = presentation.Arrangements.AddArrangement("Full");
								// Clear empties the new arrangement before it is filled in the
								// order of fullArrangementSections; repeated uuids add the same
								// group again, and unknown uuids are skipped.
								arrangement.Clear();
								foreach (var section in response.Body.fullArrangementSections)
								{
									if (sectionMap.TryGetValue((string)section.uuid, out var groupID))
									{
										var group = presentation.ArrangementGroups.FirstOrDefault(g => g.ID == groupID);
										if (group is not null)
										{
											arrangement.AddArrangementGroup(group);
										}
									}
								}

								// Make sure the lyrics all fit in the size of the slides
								presentation.ChangeSize(documentSize);
							}

							// Generate the presentation
							this.CompleteImportedSong(presentation, completedCallback);
						}
						else
						{
							errorCallback?.Invoke(GetErrorMessage((string)response.Body.message));
						}
					}
					else
					{
						this.CheckIfRevoked(response);
						errorCallback?.Invoke(GetErrorMessage(response));
					}
				});
		}

		/// <summary>
		/// Merges requests per (extension, consumeCredit): the first caller marks the extension as
		/// checking and sends Command 2 when consuming a credit, otherwise Command 1; later callers
		/// with the same key only add their callbacks.
		/// </summary>
		public void RefreshAuthorization(MultiTracksPresentationExtension extension, bool consumeCredit, Action<MultiTracksPresentationExtension> completedCallback = null, Action<string> errorCallback = null)
		{
			using (this._pendingAuthorizationsGate.EnterScope())
			{
				// If the presentation has already been authorized, the client shouldn't be trying to consume another licensing credit
				if (!consumeCredit && extension.OwnedByCurrentCustomer && !extension.IsLicenseExpired)
				{
					consumeCredit = true;
				}

				var key = (extension, consumeCredit);

				var creating = !this._pendingAuthorizations.TryGetValue(key, out var callbacks);
				if (creating)
				{
					callbacks = [];
					extension.IsCheckingAccountStatus = true;
					this._pendingAuthorizations.Add(key, callbacks);
				}

				callbacks.Add((completedCallback, errorCallback));

				if (creating)
				{
					// Send the request to get the imported song chords
					this.SendRequestAsync<dynamic>(MultiTracksConsumer.AuthorizationEndpoint, Method.Post, null, new { Command = consumeCredit ? 2 : 1, Level = (int)extension.SubscriptionLevel, SongIDs = new [] { extension.SongID } },
						response =>
						{
							using (this._pendingAuthorizationsGate.EnterScope())
							{
								// It's possible that everything is fine, but that this particular songmay not be licensed to be used by this customer at this time for some reason
								if (response.IsSuccessful && response.Body is not null)
								{
									if ((int)response.Body.status == 1)
									{
										// Go through all the songs and license the ones that apply to this presentation
										foreach (var song in response.Body.songs)
										{
											// Only the first song whose mtID equals the
											// extension's SongID updates the extension; the other
											// songs in the reply are ignored.
											if (song is not null &&
												(long)song.mtID == extension.SongID)
											{
												extension.RefreshAuthorization((string)response.Body.customerID,
													DateTime.ParseExact((string)song.dateExpirationTether, MultiTracksConsumer.MultiTracksDateTimeFormat, null),
													DateTime.ParseExact((string)song.dateExpirationLicense, MultiTracksConsumer.MultiTracksDateTimeFormat, null));
												this.SubscriptionAuthorizationUpdated?.Invoke();
												break;
											}
										}

										// Run callbacks for anyone else that's waiting
										callbacks.ForEach(c => c.Item1?.Invoke(extension));
									}
									else
									{
										var errorMessage = GetErrorMessage((string)response.Body.message);
										callbacks.ForEach(c => c.Item2?.Invoke(errorMessage));
									}
								}
								else
								{
									this.CheckIfRevoked(response);
									var errorMessage = GetErrorMessage(response);
									callbacks.ForEach(c => c.Item2?.Invoke(errorMessage));
								}
								// The key is removed only after every callback has run, so the
								// next call for this extension sends a new request; the checking
								// flag is then cleared.
								this._pendingAuthorizations.Remove(key);
								extension.IsCheckingAccountStatus = false;
							}
						});
				}
			}
		}

		#endregion

		/// <summary>
		/// Both are needed: a non-empty customer ID and a known subscription level, which
		/// ApplyAccountInfo sets to Unknown when neither subscription is active.
		/// </summary>
		private bool IsAccountInfoReady => !string.IsNullOrEmpty(this._app.MultiTracksCustomerID)
			&& this._app.MultiTracksSubscriptionLevel != MultiTracksSubscriptionLevel.Unknown;

		// Every client's authorization needs a reference to the CustomerID that owns the authorization. In some cases (like importing) we dont know the customer ID yet
		// because the import process may occur after the authentication process. If we don't already have the Customer ID or don't know their subscription level,
		// we need to get that before continuing.
		private void EnsureAccountInfo(Action continuation, Action<string> errorCallback)
		{
			if (this.IsAccountInfoReady)
			{
				continuation();
			}
			else
			{
				this.GetAccountInfo(_ =>
				{
					if (this.IsAccountInfoReady)
					{
						continuation();
					}
					else
					{
						errorCallback?.Invoke(LocalizedStrings.Get("MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT"));
					}
				});
			}
		}

		/// <summary>
		/// Reads the user-info members by name; a missing numeric member or a date that does not
		/// match MultiTracksDateTimeFormat throws, which GetAccountInfo catches and logs.
		/// </summary>
		private static MultiTracksAccountInfo ReadAccountInfo(dynamic body)
		{
			string userID = (string)body.UserID;
			string customerID = (string)body.CustomerID;
			string firstName = (string)body.UserFirstName;
			string lastName = (string)body.UserLastName;
			string organization = (string)body.Organization;
			int chartProSongCreditsRemaining = (int)body.RemainingChartProSongs;
			int slideSongCreditsRemaining = (int)body.RemainingSlideSongs;

			// The integer statuses from the server are cast straight to
			// MultiTracksSubscriptionStatus.
			MultiTracksSubscriptionStatus chartProStatus = (MultiTracksSubscriptionStatus)body.ChartProStatus;
			DateTime chartProSubscriptionDate = DateTime.ParseExact((string)body.ChartProSubscriptionDate, MultiTracksConsumer.MultiTracksDateTimeFormat, null);

			MultiTracksSubscriptionStatus slideProStatus = (MultiTracksSubscriptionStatus)body.SlideStatus;
			DateTime slideProSubscriptionDate = DateTime.ParseExact((string)body.SlideSubscriptionDate, MultiTracksConsumer.MultiTracksDateTimeFormat, null);

			return new MultiTracksAccountInfo(userID, customerID, firstName, lastName, organization,
				chartProSongCreditsRemaining, slideSongCreditsRemaining, chartProStatus,
				chartProSubscriptionDate, slideProStatus, slideProSubscriptionDate);
		}

		/// <summary>
		/// SlidePro takes priority: an active slide status gives SlidePro, otherwise an active
		/// chart status gives ChartPro, otherwise Unknown. Example: slide Disabled and chart Active
		/// gives ChartPro.
		/// </summary>
		private void ApplyAccountInfo(MultiTracksAccountInfo accountInfo)
		{
			this._app.MultiTracksCustomerID = accountInfo.CustomerID;
			this._app.MultiTracksFirstName = accountInfo.FirstName;
			this._app.MultiTracksLastName = accountInfo.LastName;
			this._app.MultiTracksChartProStatus = accountInfo.ChartProStatus;
			this._app.MultiTracksSlideProStatus = accountInfo.SlideProStatus;
			this._app.MultiTracksSubscriptionLevel = accountInfo.SlideProStatus == MultiTracksSubscriptionStatus.Active
				? MultiTracksSubscriptionLevel.SlidePro
				: accountInfo.ChartProStatus == MultiTracksSubscriptionStatus.Active
					? MultiTracksSubscriptionLevel.ChartPro
					: MultiTracksSubscriptionLevel.Unknown;
		}

		/// <summary>
		/// The callback always receives the presentation; a refresh runs first only when authorized
		/// and the tether expired before today, and its success or failure does not change what is
		/// returned.
		/// </summary>
		private void CompleteImportedSong(PresentationBase presentation, Action<PresentationBase> completedCallback)
		{
			// If the presentation is MultiTracks, check to see if it needs an updated AuthorizationTether
			if (presentation.Extension is MultiTracksPresentationExtension mtPresentationExtension &&
				this.IsAuthorized && mtPresentationExtension.AuthorizationTetherExpiration < DateTime.Today)
			{
				this.RefreshAuthorization(mtPresentationExtension, false, _ =>
				{
					// nothing to do after success
					completedCallback(presentation);
				}, _ =>
				{
					// nothing to do after failure
					completedCallback(presentation);
				});
			}
			else
			{
				completedCallback(presentation);
			}
		}

		/// <summary>
		/// Wraps the localized failure text containing the status code, then adds the contact
		/// suffix through the string overload.
		/// </summary>
		private static string GetErrorMessage<T>(Response<T> response) where T : class
		{
			return MultiTracksConsumer.GetErrorMessage(LocalizedStrings.Get("PRESENTATION_MULTITRACKS_FAILED_Message", response.StatusCode));
		}

		/// <summary>
		/// Adds a blank line, then the localized contact message, to the given text.
		/// </summary>
		private static string GetErrorMessage(string message)
		{
			return message + "\n\n" + LocalizedStrings.Get("PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message");
		}

		#region Regex

		/// <summary>
		/// Group 1 is an optional bracketed chord, group 2 its lazily matched name, and group 3 the
		/// text up to the next '['. Because every part is optional, the pattern also matches the
		/// empty string, including once at the end of each line.
		/// </summary>
		[GeneratedRegex("(\\[(.*?)\\])?([^\\[]*)?")]
		private static partial Regex ChordRegex();

		#endregion

		#region Explicit Interfaces

		/// <summary>
		/// Interface subscribers attach to the same base event that the constructor's handler uses.
		/// </summary>
		event Action IMultiTracksConsumer.AuthorizationStateUpdated
		{
			add => base.AuthorizationStateUpdated += value;
			remove => base.AuthorizationStateUpdated -= value;
		}

		/// <summary>
		/// Forwards to the base BeginAuthorization so the interface exposes it without changing its
		/// accessibility.
		/// </summary>
		string IMultiTracksConsumer.BeginAuthorization()
		{
			return this.BeginAuthorization();
		}

		#endregion
	}
}
