/*
 * Connects the app to a remote chart and slide service over OAuth, keeps the app's stored token
 * and account fields in step with the authorization state, and turns downloaded songs into
 * presentations. Public calls for search and import first pass through EnsureAccountInfo, which
 * fetches account info if the customer ID or subscription level is missing and only then sends the
 * real request. Concurrent account-info and license-authorization requests are merged: the first
 * caller sends the request, later callers join its callback list, and a response answers every
 * waiting caller at once. Two Lock gates guard that shared pending state. Every response handler
 * treats a body status of 1 as success, checks failed responses for a revoked grant, and reports
 * errors as a message followed by a localized contact line.
 */
namespace ProPresenter.DO.MultiTracks
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Text.Json;
   using System.Text.RegularExpressions;
   using System.Threading;
   using System.Web;

   using ProPresenter.DO.Arrangements;
   using ProPresenter.DO.Chords;
   using ProPresenter.DO.Cues;
   using ProPresenter.DO.Import;
   using ProPresenter.DO.Presentation;
   using ProPresenter.DO.Settings;
   using ProPresenter.DO.Slide;
   using ProPresenter.DO.Slide.Custom;
   using ProPresenter.DO.Slide.Custom.Elements;
   using ProPresenter.DO.Themes;

   using Pro.Common;
   using Pro.Common.Dispatcher;
   using Pro.Common.HTTP;
   using Pro.Common.Logging;
   using Pro.Common.Mathematics;
   using Pro.Common.OAuth;
   using Pro.Common.Strings;
   using Pro.Common.Utility;

   using Pro.DO.Label;

   using Pro.Localization;

   using RestSharp;

   using Pro.Text;

   public partial class MultiTracksConsumer : OAuthConsumerBase, IMultiTracksConsumer
   {
      /// <summary>
      /// Format of every date the service returns: two-digit month, one- or two-digit day,
      /// four-digit year and 24-hour time; ParseExact with a null provider uses the current
      /// culture, and a string that does not fit throws.
      /// </summary>
      private const string MultiTracksDateTimeFormat = "MM/d/yyyy H:mm:ss";

      #region -- + Endpoints + --
      private const string BaseAccountURL   = "https://account.multitracks.com";
      private const string BaseAPIURL       = "https://api.multitracks.com";
      /// <summary>
      /// Placeholders are filled in order by GetAuthorizationURL: client ID, client secret,
      /// URL-encoded redirect address, URL-encoded scope.
      /// </summary>
      private const string BaseAuthorizationURL = "https://account.multitracks.com/connect/authorize?response_type=code&client_id={0}&client_secret={1}&redirect_uri={2}&scope={3}";
      private const string AuthorizationRedirectURL = "https://api.multitracks.com/callback";
      private const string AccessTokenURL = "https://account.multitracks.com/connect/token";
      private const string ClientID = "YOUR_CLIENT_ID";
      private const string ClientSecret = "YOUR_CLIENT_SECRET";
      private const string ClientScope = "chartPro openid profile offline_access";

      /// <summary>
      /// Account info uses the account host; the other endpoints use the API host and are all sent
      /// as POST except account info, which is a GET.
      /// </summary>
      private const string AccountInfoEndpoint           = $"{BaseAccountURL}/connect/userinfo";
      private const string SearchEndpoint                = $"{BaseAPIURL}/chartpro/v1/search";
      private const string SongDetailsEndpoint           = $"{BaseAPIURL}/chartpro/v1/details";
      private const string SongChordDetailsEndpoint      = $"{BaseAPIURL}/chartpro/v1/slideDetails";
      private const string AuthorizationEndpoint         = $"{BaseAPIURL}/chartpro/v1/authorization";
      #endregion

      #region -- + Fields + --
      private readonly IApp _app;
      private readonly IPresentationFactory _presentationFactory;

      /// <summary>
      /// _pendingAuthorizationsGate guards _pendingAuthorizations and its callback lists;
      /// _accountInfoGate guards _pendingAccountInfo.
      /// </summary>
      private readonly Lock _pendingAuthorizationsGate = new Lock();
      private readonly Lock _accountInfoGate = new Lock();

      /// <summary>
      /// One entry per authorization request in flight, keyed by extension and effective
      /// consumeCredit flag; each list holds the (completed, error) callback pairs waiting on that
      /// request, and the entry is removed once the response has been handled.
      /// </summary>
      private readonly Dictionary<(MultiTracksPresentationExtension Extension, Boolean ConsumeCredit), List<(Action<MultiTracksPresentationExtension>, Action<String>)>> _pendingAuthorizations
            = new Dictionary<(MultiTracksPresentationExtension Extension, Boolean consumeCredit), List<(Action<MultiTracksPresentationExtension>, Action<String> errorCallback)>>();

      /// <summary>
      /// Null when no account-info request is pending; otherwise the callback list of the request
      /// in flight, which its response handler compares by reference to tell whether it is still
      /// current.
      /// </summary>
      private List<Action<MultiTracksAccountInfo>> _pendingAccountInfo;
      #endregion

      /// <summary>
      /// Each match is an optional bracketed chord (group 2) followed by the text up to the next
      /// '[' (group 3); for "[G]Amazing [D]grace" the matches are G/"Amazing ", D/"grace", then an
      /// empty match at the end of the line.
      /// </summary>
      [GeneratedRegex(@"(\[(.*?)\])?([^\[]*)?")]
      private static partial Regex ChordRegex();

      #region -- + Constructors & Destructuring + --

      /// <summary>
      /// Subscribes to authorization changes before the startup reauthorize call, so the handler
      /// already runs when the stored tokens are reapplied.
      /// </summary>
      public MultiTracksConsumer(IApp app, IUiDispatcher uiDispatcher, IRestClientFactory restClientFactory, IPresentationFactory presentationFactory) : base(uiDispatcher, restClientFactory)
      {
         _app                = app;
         _presentationFactory  = presentationFactory;

         // Copies tokens and expiration into app settings on every authorization change, with null
         // tokens stored as empty strings; when authorized but account info is incomplete,
         // GetAccountInfo raises SubscriptionAuthorizationUpdated itself after a successful read,
         // so the event is not raised here in that case.
         AuthorizationStateUpdated += delegate
         {
            _app.IsMultiTracksAuthorized              = IsAuthorized;
            _app.MultiTracksAccessToken               = AccessToken ?? string.Empty;
            _app.MultiTracksRefreshToken              = RefreshToken ?? string.Empty;
            _app.MultiTracksAccessTokenExpiration     = AccessTokenExpiration;

            // Clear out account info when the access token is revoked.
            if (AuthorizationState == CredentialState.NoCredentials)
            {
               using (_accountInfoGate.EnterScope())
                  _pendingAccountInfo                  = null;

               _app.MultiTracksCustomerID              = String.Empty;
               _app.MultiTracksFirstName               = String.Empty;
               _app.MultiTracksLastName                = String.Empty;
               _app.MultiTracksChartProStatus          = MultiTracksSubscriptionStatus.Disabled;
               _app.MultiTracksSlideProStatus          = MultiTracksSubscriptionStatus.Disabled;
               _app.MultiTracksSubscriptionLevel       = MultiTracksSubscriptionLevel.Unknown;
            }

            // Refresh the account info if the account info is missing or not properly populated.
            if (IsAuthorized && !IsAccountInfoReady)
               GetAccountInfo(_ => { });
            else
               SubscriptionAuthorizationUpdated?.Invoke();
         };

         // Just assume the access token is still valid on startup, and try to use it until we determine otherwise.
         if (_app.IsMultiTracksAuthorized)
            Reauthorize(_app.MultiTracksAccessToken, _app.MultiTracksRefreshToken, _app.MultiTracksAccessTokenExpiration);
      }
      #endregion

      /// <summary>
      /// Raised after account info is applied, after an extension's license dates are refreshed,
      /// and on authorization changes that need no account fetch.
      /// </summary>
      public event Action SubscriptionAuthorizationUpdated;

   #region -- + Authorization & Verification + --
      /// <summary>
      /// Builds the browser sign-in address; only the redirect and scope are URL-encoded because
      /// they carry reserved characters, while the client values go in as they are.
      /// </summary>
      protected override string GetAuthorizationURL()
      {
         return String.Format(BaseAuthorizationURL, ClientID, ClientSecret, HttpUtility.UrlEncode(AuthorizationRedirectURL), HttpUtility.UrlEncode(ClientScope));
      }

      /// <summary>
      /// The bearer header reads AccessToken when the request is prepared, so a request carries
      /// whatever token is current at that moment.
      /// </summary>
      protected override Request<T> PrepareRequest<T>(String resource)
      {
         Request<T> request = new Request<T>()
         {
            URL = resource,
            Headers =    {{ "Authorization", "Bearer " + AccessToken }}
         };

         return request;
      }

      /// <summary>
      /// A 400 response whose body error is "invalid_grant" means the stored grant no longer works,
      /// so credentials are dropped; any failure to read the body, such as a missing field on the
      /// dynamic object, is swallowed.
      /// </summary>
      private void CheckIfRevoked(Response<dynamic> response)
      {
         try
         {
            if (response != null && response.StatusCode == 400 && response.Body != null && (String)response.Body.error == "invalid_grant")
               Deauthorize();
         }
         catch
         {
            // If we can't read the error output, don't do anything about it.
         }
      }

      /// <summary>
      /// Merges concurrent calls: only the caller that creates the pending list sends the request,
      /// and every queued callback later gets the parsed info, or null when the call failed, the
      /// body could not be read or the request was superseded.
      /// </summary>
      public void GetAccountInfo(Action<MultiTracksAccountInfo> completedCallback)
      {
         List<Action<MultiTracksAccountInfo>> callbacks;
         Boolean isFirstCallback = false;

         using (_accountInfoGate.EnterScope())
         {
            // Creates the list lazily; a list that already exists means a request is in flight, so
            // this callback only joins it.
            callbacks = _pendingAccountInfo ?? (_pendingAccountInfo = new List<Action<MultiTracksAccountInfo>>());
            callbacks.Add(completedCallback);
            isFirstCallback = callbacks.Count == 1;
         }

         // Later callers return here; their callback runs when the first caller's response
         // arrives.
         if (!isFirstCallback)
         {
            return;
         }

         // The response handler may run well after other calls, so it has to re-check state under
         // the gate before touching shared fields.
         SendRequestAsync<Object>(AccountInfoEndpoint, Method.Get, null, null,
               response =>
               {
                  Boolean isCurrentRequest;
                  using (_accountInfoGate.EnterScope())
                  {
                     // If credentials were cleared, or a newer request replaced the list, while
                     // this one was in flight, the result is not applied and the revoked check is
                     // skipped, but the waiting callbacks still run with null.
                     isCurrentRequest = ReferenceEquals(_pendingAccountInfo, callbacks);
                     if (isCurrentRequest)
                        _pendingAccountInfo = null;
                  }

                  MultiTracksAccountInfo accountInfo = null;

                  // ReadAccountInfo parses every field before ApplyAccountInfo writes any, so a
                  // malformed body leaves the app settings as they were.
                  if (response.IsSuccessful && response.Body != null && isCurrentRequest)
                  {
                     try
                     {
                        accountInfo = ReadAccountInfo(response.Body);
                        ApplyAccountInfo(accountInfo);
                        SubscriptionAuthorizationUpdated?.Invoke();
                     }
                     catch (Exception e)
                     {
                        accountInfo = null;
                        Log.Error("MultiTracks account info could not be read: {0}", e);
                     }
                  }
                  else if (isCurrentRequest)
                  {
                     CheckIfRevoked(response);
                  }

                  // Callbacks run outside the gate, so a callback may call GetAccountInfo again
                  // without deadlocking; with _pendingAccountInfo already null it starts a fresh
                  // request.
                  foreach (Action<MultiTracksAccountInfo> callback in callbacks)
                     callback(accountInfo);
               });
      }

      /// <summary>
      /// Reads fields from the dynamic body by exact name; a missing field, a failed cast or a date
      /// not matching MultiTracksDateTimeFormat throws, which GetAccountInfo catches and logs.
      /// </summary>
      private static MultiTracksAccountInfo ReadAccountInfo(dynamic body)
      {
         String userId = (String)body.UserID;
         String customerId = (String)body.CustomerID;
         String firstName = (String)body.UserFirstName;
         String lastName = (String)body.UserLastName;
         String organization = (String)body.Organization;
         Int32 chartProSongsRemaining = (Int32)body.RemainingChartProSongs;
         Int32 slideProSongsRemaining = (Int32)body.RemainingSlideSongs;
         MultiTracksSubscriptionStatus chartProStatus = (MultiTracksSubscriptionStatus)body.ChartProStatus;
         // The slide subscription date is parsed inline in the constructor call below, after all
         // other fields.
         DateTime chartProSubscriptionExpiration = DateTime.ParseExact((String)body.ChartProSubscriptionDate, MultiTracksDateTimeFormat, null);
         MultiTracksSubscriptionStatus slideProStatus = (MultiTracksSubscriptionStatus)body.SlideStatus;

         return new MultiTracksAccountInfo(userId, customerId, firstName, lastName, organization, chartProSongsRemaining, slideProSongsRemaining, chartProStatus, chartProSubscriptionExpiration, slideProStatus, DateTime.ParseExact((String)body.SlideSubscriptionDate, MultiTracksDateTimeFormat, null));
      }

      /// <summary>
      /// Copies the account fields into app settings; the user ID, organization and song counts are
      /// not stored here.
      /// </summary>
      private void ApplyAccountInfo(MultiTracksAccountInfo accountInfo)
      {
         _app.MultiTracksCustomerID = accountInfo.CustomerID;
         _app.MultiTracksFirstName = accountInfo.FirstName;
         _app.MultiTracksLastName = accountInfo.LastName;
         _app.MultiTracksChartProStatus = accountInfo.ChartProStatus;
         _app.MultiTracksSlideProStatus = accountInfo.SlideProStatus;
         // Slide status wins over chart status: Active slide gives SlidePro, else Active chart
         // gives ChartPro, else Unknown, which keeps IsAccountInfoReady false and makes every
         // later EnsureAccountInfo refetch and then fail with the contact-account message.
         _app.MultiTracksSubscriptionLevel = accountInfo.SlideProStatus == MultiTracksSubscriptionStatus.Active
               ? MultiTracksSubscriptionLevel.SlidePro
               : accountInfo.ChartProStatus == MultiTracksSubscriptionStatus.Active
                     ? MultiTracksSubscriptionLevel.ChartPro
                     : MultiTracksSubscriptionLevel.Unknown;
      }
   #endregion

   #region -- + Functions + --
      /// <summary>
      /// Defaults give the first page of 15 results; the search request is only sent once account
      /// info is ready.
      /// </summary>
      public void GetSearchResults(String searchTerms, Action<MultiTracksSearchResults> completedCallback, Action<String> errorCallback, Int32 pageNumber = 1, Int32 pageSize = 15)
      {
         EnsureAccountInfo(() => GetSearchResultsWhenAccountReady(searchTerms, completedCallback, errorCallback, pageNumber, pageSize), errorCallback);
      }

      /// <summary>
      /// A status other than 1 in a successful HTTP response is a service-level error whose message
      /// is passed to errorCallback.
      /// </summary>
      private void GetSearchResultsWhenAccountReady(String searchTerms, Action<MultiTracksSearchResults> completedCallback, Action<String> errorCallback, Int32 pageNumber, Int32 pageSize)
      {
         SendRequestAsync(SearchEndpoint, Method.Post, null, new { searchString = searchTerms, pageNumber, pageSize },
               response =>
               {
                  if (response.IsSuccessful && response.Body != null)
                  {
                     if ((Int32)response.Body.status == 1)
                     {
                        List<MultiTracksSearchResult> searchResults = new List<MultiTracksSearchResult>();

                        foreach (var song in response.Body.songs)
                        {
                           // The return value is ignored, so an unparsable original key leaves key
                           // at its default value.
                           Key.TryParse((String)song.originalKey, out Key key);

                           // The last argument is true only when the account level is SlidePro,
                           // read from app settings at the time the response arrives.
                           searchResults.Add(new MultiTracksSearchResult((Int64)song.mtID, (String)song.song, (String)song.album, (String)song.artist, (String)song.imageURL, (String)song.lyricPreview, key, _app.MultiTracksSubscriptionLevel == MultiTracksSubscriptionLevel.SlidePro));
                        }

                        // Totals and page number come from the response, not from the requested
                        // values.
                        completedCallback?.Invoke(new MultiTracksSearchResults((Int32)response.Body.totalRecords, (Int32)response.Body.totalPages, (Int32)response.Body.pageNumber, searchResults.ToArray()));
                     }
                     else
                     {
                        errorCallback?.Invoke(GetErrorMessage((String)response.Body.message));
                     }
                  }
                  else
                  {
                     CheckIfRevoked(response);
                     errorCallback?.Invoke(GetErrorMessage(response));
                  }
               });
      }

      /// <summary>
      /// Used when neither the search result nor the download gives a title; for ID 42 it returns
      /// "MultiTracks song 42".
      /// </summary>
      public static String FallbackSongTitle(Int64 id)
      {
         return $"MultiTracks song {id}";
      }

      /// <summary>
      /// Each value prefers the search result, then the downloaded value, then an empty string; the
      /// presentation name prefers the caller's name, then the resolved title, then
      /// FallbackSongTitle.
      /// </summary>
      public static (String Title, String Artist, String PresentationName) SongNames(MultiTracksSearchResult searchResult, String downloadedTitle, String downloadedArtist, String presentationName)
      {
         String title = !String.IsNullOrEmpty(searchResult.Title) ? searchResult.Title : downloadedTitle ?? String.Empty;
         String artist = !String.IsNullOrEmpty(searchResult.Artist) ? searchResult.Artist : downloadedArtist ?? String.Empty;
         // Example: empty search title, null downloaded title and null presentationName give title
         // "" and presentation name FallbackSongTitle(searchResult.ID).
         String presentationNameResult = !String.IsNullOrEmpty(presentationName) ? presentationName : (String.IsNullOrEmpty(title) ? FallbackSongTitle(searchResult.ID) : title);

         return (title, artist, presentationNameResult);
      }

      /// <summary>
      /// Lyrics-only import; the overload taking a Key imports chord slides instead.
      /// </summary>
      public void GetImportedSong(MultiTracksSearchResult searchResult, Int32 linesPerSlide, TemplateSlide templateSlide, Vector2<Double> documentSize, String presentationName, Action<PresentationBase> completedCallback, Action<String> errorCallback)
      {
         EnsureAccountInfo(() => GetImportedSongWhenAccountReady(searchResult, linesPerSlide, templateSlide, documentSize, presentationName, completedCallback, errorCallback), errorCallback);
      }

      /// <summary>
      /// Builds plain lyric text from the song details and lets ImportHelper split it into slides
      /// by line breaks, with a ChartPro license attached.
      /// </summary>
      private void GetImportedSongWhenAccountReady(MultiTracksSearchResult searchResult, Int32 linesPerSlide, TemplateSlide templateSlide, Vector2<Double> documentSize, String presentationName, Action<PresentationBase> completedCallback, Action<String> errorCallback)
      {
         SendRequestAsync(SongDetailsEndpoint, Method.Post, null, new { songId = searchResult.ID },
               response =>
               {
                  if (response.IsSuccessful && response.Body != null)
                  {
                     if ((Int32)response.Body.status == 1)
                     {
                        // Each section becomes its bracketed name on its own line followed by its
                        // lyrics, with a line break between sections; for sections "Verse" and
                        // "Chorus" this gives "[Verse]", the verse lyrics, then "[Chorus]" on the
                        // next line and the chorus lyrics.
                        String lyricsOutput = String.Empty;

                        foreach (var section in response.Body.sections)
                        {
                           String lyrics = (String)section.lyrics;

                           if (!String.IsNullOrEmpty(lyricsOutput))
                              lyricsOutput += LineBreaks.NewLine;

                           lyricsOutput  = lyricsOutput + "[" + (String)section.section + "]" + LineBreaks.NewLine;
                           lyricsOutput += lyrics;
                        }

                        String title = response.Body.song;
                        String artist = response.Body.artist;
                        (String resolvedTitle, String resolvedArtist, String presentationNameResult) = SongNames(searchResult, title, artist, presentationName);
                        // Title and artist come from SongNames; writers, album and song number
                        // come straight from the response, and artwork is the search result image
                        // as bytes when one exists.
                        RALVAVIAData ralvaviaData = new RALVAVIAData() { Title = resolvedTitle, Artist = resolvedArtist, Author = (String)response.Body.writers, Album = (String)response.Body.album, SongNumber = response.Body.ralvavia, ArtworkImageData = searchResult.Image?.ToByteArray() };
                        DateTime expirationTether = DateTime.ParseExact((String)response.Body.dateExpirationTether, MultiTracksDateTimeFormat, null);
                        DateTime expirationLicense = DateTime.ParseExact((String)response.Body.dateExpirationLicense, MultiTracksDateTimeFormat, null);
                        // License ID is the search result ID and the owner is the customer ID
                        // already stored by ApplyAccountInfo, which EnsureAccountInfo guaranteed
                        // is non-empty before the request was sent.
                        MultiTracksLicenseData licenseData = new MultiTracksLicenseData((Int64)searchResult.ID, _app.MultiTracksCustomerID, expirationTether, expirationLicense, MultiTracksSubscriptionLevel.ChartPro);

                        // May still refresh the license before handing the presentation over; see
                        // CompleteImportedSong.
                        PresentationBase newPresentation = ImportHelper.GeneratePresentation(presentationNameResult, lyricsOutput, ralvaviaData, String.Empty, templateSlide, BreakMode.NewLine, null, linesPerSlide, documentSize, _presentationFactory, true, null, licenseData);

                        CompleteImportedSong(newPresentation, completedCallback);
                     }
                     else
                        errorCallback?.Invoke(GetErrorMessage((String)response.Body.message));
                  }
                  else
                  {
                     CheckIfRevoked(response);
                     errorCallback?.Invoke(GetErrorMessage(response));
                  }
               });
      }

      /// <summary>
      /// Chord-slide import in a chosen key; the server splits lines into slides using
      /// linesPerSlide.
      /// </summary>
      public void GetImportedSong(MultiTracksSearchResult searchResult, Key baseKey, Int32 linesPerSlide, TemplateSlide templateSlide, Vector2<Double> documentSize, String presentationName, Action<PresentationBase> completedCallback, Action<String> errorCallback)
      {
         EnsureAccountInfo(() => GetImportedSongWhenAccountReady(searchResult, baseKey, linesPerSlide, templateSlide, documentSize, presentationName, completedCallback, errorCallback), errorCallback);
      }

      /// <summary>
      /// Builds a SlidePro presentation directly: server slides are grouped by section, cues are
      /// created per section in songSections order, each slide's ChordPro lines become text with
      /// chord annotations, and a "Full" arrangement is built from the section order the server
      /// sends.
      /// </summary>
      private void GetImportedSongWhenAccountReady(MultiTracksSearchResult searchResult, Key baseKey, Int32 linesPerSlide, TemplateSlide templateSlide, Vector2<Double> documentSize, String presentationName, Action<PresentationBase> completedCallback, Action<String> errorCallback)
      {
         // The key is sent in its raw string form, and the same key becomes both base and target
         // key of the new presentation.
         SendRequestAsync(SongChordDetailsEndpoint, Method.Post, null, new { songId = searchResult.ID, key = baseKey.ToRawString(), linesPerSlide },
               response =>
               {
                  if (response.IsSuccessful && response.Body != null)
                  {
                     if ((Int32)response.Body.status == 1)
                     {
                        String title = response.Body.song;
                        string artist = response.Body.artist;
                        (String resolvedTitle, String resolvedArtist, String presentationNameResult) = SongNames(searchResult, title, artist, presentationName);
                        RALVAVIAData ralvaviaData = new RALVAVIAData() { Title = resolvedTitle, Artist = resolvedArtist, Author = (String)response.Body.writers, Album = (String)response.Body.album, SongNumber = response.Body.ralvavia, ArtworkImageData = searchResult.Image?.ToByteArray() };
                        DateTime expirationTether = DateTime.ParseExact((String)response.Body.dateExpirationTether, MultiTracksDateTimeFormat, null);
                        DateTime expirationLicense = DateTime.ParseExact((String)response.Body.dateExpirationLicense, MultiTracksDateTimeFormat, null);
                        MultiTracksLicenseData licenseData = new MultiTracksLicenseData((Int64)searchResult.ID, _app.MultiTracksCustomerID, expirationTether, expirationLicense, MultiTracksSubscriptionLevel.SlidePro);

                        // Maps each section UUID to its slides in the order they arrive, each
                        // slide being an array of ChordPro lines.
                        Dictionary<String, List<String[]>> slides = new Dictionary<String, List<String[]>>();

                        foreach (var song in response.Body.slides)
                        {
                           String sectionUUID = (String)song.sectionUUID;

                           if (!slides.ContainsKey(sectionUUID))
                              slides.Add(sectionUUID, new List<String[]>());

                           List<String> lines = new List<String>();

                           foreach (String x in song.chordPro)
                              lines.Add(x);

                           slides[sectionUUID].Add(lines.ToArray());
                        }

                        // Created from the template slide with a SlidePro license; Name and keys
                        // are set before the ignore context opens below.
                        CustomPresentation newPresentation = _presentationFactory.CreateMultiTracks(templateSlide, licenseData);
                        newPresentation.Name = presentationNameResult;
                        newPresentation.BaseKey = baseKey;
                        newPresentation.TargetKey = newPresentation.BaseKey;

                        // using accepts a null value, so with no undo stack the block simply runs
                        // with no context to dispose.
                        using (newPresentation.UndoStack?.StartIgnoreContext())
                        {
                           newPresentation.RALVAVIAInfo.Artist = ralvaviaData.Artist;
                           newPresentation.RALVAVIAInfo.Author = ralvaviaData.Author;
                           newPresentation.RALVAVIAInfo.Album = ralvaviaData.Album;
                           newPresentation.RALVAVIAInfo.Copyright = ralvaviaData.Copyright;
                           newPresentation.RALVAVIAInfo.Display = ralvaviaData.Display;
                           newPresentation.RALVAVIAInfo.Publisher = ralvaviaData.Publisher;
                           newPresentation.RALVAVIAInfo.SongNumber = ralvaviaData.SongNumber;
                           newPresentation.RALVAVIAInfo.Title = ralvaviaData.Title;
                           newPresentation.RALVAVIAInfo.ArtworkImageData = ralvaviaData.ArtworkImageData;
                           // Section UUID to the ID of the group created for its first cue, used
                           // later to build the arrangement.
                           Dictionary<String, Guid> cueGroupBySection = new Dictionary<String, Guid>();

                           // Cue order follows songSections, not the slide list; a section with no
                           // slides gets no cue and no group, and is later skipped in the
                           // arrangement.
                           foreach (var section in response.Body.songSections)
                           {
                              Boolean first = true;
                              String sectionUUID = (String)section.uuid;

                              if (slides.TryGetValue(sectionUUID, out List<String[]> songLines))
                              {
                                 foreach (String[] lines in songLines)
                                 {
                                    // Adds one cue per slide; only the first cue of a section gets
                                    // the group label assignment.
                                    SlideCue cue = newPresentation.AddCue(null, null);

                                    if (first)
                                    {
                                       String sectionTitle = (String)section.title;
                                       GroupLabel label = ImportHelper.FindExistingLabel(sectionTitle) ?? new GroupLabel(sectionTitle);

                                       // The label is reused when ImportHelper finds an existing
                                       // one with this title, otherwise a new label is made; it is
                                       // assigned to the arranged cue whose source is the cue just
                                       // added.
                                       newPresentation.AssignGroupLabel(label, new[] { newPresentation.DefaultArrangement.ArrangedCues.First(a => a.Source == cue) });
                                       // The group ID is taken as the last entry of
                                       // ArrangementGroups right after the label assignment.
                                       cueGroupBySection.Add(sectionUUID, newPresentation.ArrangementGroups.Last().ID);
                                       first = false;
                                    }

                                    // If the slide is missing or has no primary text element, the
                                    // cue stays with its template content.
                                    ClosedBezierPath primaryTextElement = ((CustomSlide)cue.SlideAction?.Slide)?.GetPrimaryTextElement(false);

                                    if (primaryTextElement != null)
                                    {
                                       TextDocument doc = primaryTextElement.Text;

                                       if (doc != null)
                                       {
                                          // Template text is cleared so only the imported lines
                                          // remain.
                                          doc.Clear();

                                          foreach (String line in lines)
                                          {
                                             // No paragraph is inserted before the first line, so
                                             // a slide of three lines gets exactly two paragraph
                                             // breaks.
                                             if (doc.LastCharacterIndex > 0)
                                             {
                                                doc.InsertParagraph(doc.LastCharacterIndex, null);
                                                // The new paragraph starts with no chord annotation,
                                                // so a chord from the previous line does not carry
                                                // onto it.
                                                doc.Last().First().Settings.ChordAnnotation = null;
                                             }

                                             // Text is always appended at the current end of the
                                             // document, and i marks where this match's text
                                             // begins.
                                             foreach (Match match in ChordRegex().Matches(line))
                                             {
                                                String chord = match.Groups[2].Value;
                                                String text = match.Groups[3].Value;
                                                Int32 i = doc.LastCharacterIndex;

                                                // A chord with no text after it, such as "[G]" at
                                                // the end of a line, gets one zero-width character
                                                // to carry the annotation over the range i to i+1.
                                                if (String.IsNullOrEmpty(text) && chord.Length > 0)
                                                   text = "\u200B";  // ZERO WIDTH SPACE

                                                doc.InsertText(i, text);

                                                // The chord is applied to every run inside the
                                                // inserted range, so "[D]grace" inserted at index 10
                                                // annotates indices 10 to 15 with D.
                                                if (chord.Length > 0)
                                                   doc.IterateRuns(new Pro.Text.Range(i, i + text.Length), true, r => r.Settings.ChordAnnotation = chord);
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }

                           // The new "Full" arrangement is cleared before groups are added, so it
                           // holds only the sections listed by the server.
                           IArrangement arrangement = newPresentation.Arrangements.AddArrangement("Full");
                           arrangement.Clear();

                           // Groups are appended in server order and may repeat, so a chorus
                           // listed twice plays twice; UUIDs with no group are skipped.
                           foreach (var arrangementSection in response.Body.fullArrangementSections)
                           {
                              if (cueGroupBySection.TryGetValue((String)arrangementSection.uuid, out Guid groupId))
                              {
                                 CueGroup group = newPresentation.ArrangementGroups.FirstOrDefault(g => g.ID == groupId);

                                 if (group != null)
                                    arrangement.AddArrangementGroup(group);
                              }
                           }

                           // Resizing runs after all text is in place.
                           newPresentation.ChangeSize(documentSize);
                        }

                        CompleteImportedSong(newPresentation, completedCallback);
                     }
                     else
                        errorCallback?.Invoke(GetErrorMessage((String)response.Body.message));
                  }
                  else
                  {
                     CheckIfRevoked(response);
                     errorCallback?.Invoke(GetErrorMessage(response));
                  }
               });
      }
      #endregion

      /// <summary>
      /// Asks the service to confirm or renew the license of one song's extension, merging
      /// concurrent calls with the same key and running every waiting callback once the response
      /// arrives.
      /// </summary>
      public void RefreshAuthorization(MultiTracksPresentationExtension extension, Boolean consumeCredit, Action<MultiTracksPresentationExtension> completedCallback = null, Action<String> errorCallback = null)
      {
         using (_pendingAuthorizationsGate.EnterScope())
         {
            // An extension owned by the current customer with an unexpired license is always sent
            // as a consume-credit request, so it shares the pending key with explicit
            // consume-credit calls.
            if (!consumeCredit && extension.OwnedByCurrentCustomer && !extension.IsLicenseExpired)
               consumeCredit = true;

            var key = (extension, consumeCredit);

            // Callbacks added before the response handler takes the gate are part of the same
            // list, so they are answered by this request.
            Boolean isNewRequest = !_pendingAuthorizations.TryGetValue(key, out List<(Action<MultiTracksPresentationExtension>, Action<String>)> callbacks);

            if (isNewRequest)
            {
               callbacks = new List<(Action<MultiTracksPresentationExtension>, Action<String>)>();
               extension.IsCheckingAccountStatus = true;
               _pendingAuthorizations.Add(key, callbacks);
            }

            callbacks.Add((completedCallback, errorCallback));

            if (isNewRequest)
            {
               // consumeCredit is sent as 2 for true and 1 for false; the product level is the
               // extension's subscription level as an integer, and the song list holds only this
               // extension's song ID.
               SendRequestAsync(AuthorizationEndpoint, Method.Post, null, new { consumeCredit = consumeCredit ? 2 : 1, productLevel = (Int32)extension.SubscriptionLevel, songIds = new[] { extension.SongID } },
                     response =>
                     {
                        // The handler takes the same gate, so removing the key and running
                        // callbacks cannot interleave with a new caller joining this list.
                        using (_pendingAuthorizationsGate.EnterScope())
                        {
                           if (response.IsSuccessful && response.Body != null)
                           {
                              if ((Int32)response.Body.status == 1)
                              {
                                 foreach (var result in response.Body.songs)
                                 {
                                    // Only the entry for this song updates the extension; if none
                                    // matches, completed callbacks still run with the extension
                                    // unchanged.
                                    if (result == null || (Int64)result.mtID != extension.SongID)
                                       continue;

                                    extension.RefreshAuthorization((String)result.customerID, DateTime.ParseExact((String)result.dateExpirationTether, MultiTracksDateTimeFormat, null), DateTime.ParseExact((String)result.dateExpirationLicense, MultiTracksDateTimeFormat, null));
                                    SubscriptionAuthorizationUpdated?.Invoke();

                                    break;
                                 }

                                 // Callbacks run while the gate is held.
                                 callbacks.ForEach(c => c.Item1?.Invoke(extension));
                              }
                              else
                              {
                                 String errorMessage = GetErrorMessage((String)response.Body.message);

                                 callbacks.ForEach(c => c.Item2?.Invoke(errorMessage));
                              }
                           }
                           else
                           {
                              CheckIfRevoked(response);

                              String errorMessage = GetErrorMessage(response);

                              callbacks.ForEach(c => c.Item2?.Invoke(errorMessage));
                           }

                           // Removing the key last lets the next call for this extension start a
                           // new request.
                           _pendingAuthorizations.Remove(key);
                           extension.IsCheckingAccountStatus = false;
                        }
                     });
            }
         }
      }

      /// <summary>
      /// True only when a customer ID is stored and the subscription level is SlidePro or ChartPro.
      /// </summary>
      private Boolean IsAccountInfoReady => !String.IsNullOrEmpty(_app.MultiTracksCustomerID) && _app.MultiTracksSubscriptionLevel != MultiTracksSubscriptionLevel.Unknown;

      /// <summary>
      /// Runs continuation at once when account info is ready; otherwise fetches it and runs
      /// continuation only if the info is ready afterwards, else reports the contact-account
      /// message.
      /// </summary>
      private void EnsureAccountInfo(Action continuation, Action<String> errorCallback)
      {
         if (IsAccountInfoReady)
         {
            continuation();
            return;
         }

         // The callback ignores its argument and re-reads IsAccountInfoReady from app settings,
         // which ApplyAccountInfo has already updated on success.
         GetAccountInfo(_ =>
         {
            if (IsAccountInfoReady)
               continuation();
            else
               errorCallback?.Invoke(LocalizedStrings.Get("MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT"));
         });
      }

      /// <summary>
      /// Delivers an imported presentation, first refreshing its license when the tether date is
      /// already past and the user is authorized.
      /// </summary>
      private void CompleteImportedSong(PresentationBase presentation, Action<PresentationBase> completedCallback)
      {
         // The tether expiration is compared with today's date, so an expiration earlier today
         // still counts as not expired.
         if (presentation.Extension is MultiTracksPresentationExtension extension && IsAuthorized && extension.AuthorizationTetherExpiration < DateTime.Today)
         {
            // Requests without consuming credit, although RefreshAuthorization may raise that to
            // consume credit for an owned, unexpired license; the presentation is delivered
            // whether the refresh succeeds or fails.
            RefreshAuthorization(extension, false, _ => completedCallback(presentation), _ => completedCallback(presentation));
            return;
         }

         completedCallback(presentation);
      }

      /// <summary>
      /// Formats the localized failure text with the HTTP status code, then adds the contact line.
      /// </summary>
      private static String GetErrorMessage<T>(Response<T> response) where T : class
      {
         return GetErrorMessage(LocalizedStrings.Get("PRESENTATION_MULTITRACKS_FAILED_Message", response.StatusCode));
      }

      /// <summary>
      /// Appends the localized contact line after a blank line to any service or status message.
      /// </summary>
      private static String GetErrorMessage(String message)
      {
         return $"{message}\n\n{LocalizedStrings.Get("PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message")}";
      }
   }
}
