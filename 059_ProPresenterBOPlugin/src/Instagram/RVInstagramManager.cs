/*
 * Wraps a lazily created OAuthInstagram to search a hashtag's recent media and turn the JSON reply
 * into a date-sorted collection of posts. The constructor restores the token and username from the
 * visual settings singleton and Logout clears them in both places, so a session lasts as long as
 * the settings keep it. The result limit and cancel flag are forwarded to the OAuthInstagram
 * instance, and its SearchingCanceled event is re-raised on the application dispatcher.
 */
using Newtonsoft.Json;
using ProPresenter.BO.Common;
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows;
using ProPresenter.Common;
using System.ComponentModel;

namespace ProPresenter.BO.Plugin.Instagram
{
  public class RVInstagramManager
  {
    static volatile object _lockObject = new object();

    private const String SEARCH_TAG_RECENT_MEDIA_URL = @"https://api.instagram.com/v1/tags/{0}/media/recent";
    private const String INSTAGRAM_LOGOUT_URL = "https://api.instagram.com/1/account/end_session.json";

    private OAuthInstagram _oAuthInstagram;
    private int _maxResults;
    private Boolean _cancelSearching;

    /// <summary>
    /// The first OAuthInstagram access here creates the instance and stores the saved token before
    /// IsUserAuthenticated or a search can read it.
    /// </summary>
    public RVInstagramManager()
    {
      RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
      OAuthInstagram.Token = visualSettings.InstagramUserToken;
      OAuthInstagram.Username = visualSettings.InstagramUserUsername;

      // This collection starts empty; SearchUsingStandardAPI returns its own collection and never
      // fills this one.
      InstagramPosts = new ObservableCollection<RVInstagramPost>();
      OAuthInstagram.SearchingCanceled += OAuthInstagram_SearchingCanceled;
    }

    public int MaxResults
    {
      get
      {
        return _maxResults;
      }
      set
      {
        _maxResults = value;
        // Forwarded to the OAuth object, though SearchUsingStandardAPI takes its count from its
        // requestedCount argument instead.
        OAuthInstagram.MaxResponseCount = _maxResults;
      }
    }

    #region Cancel the search

    public Boolean CancelSearching
    {
      get
      {
        return _cancelSearching;
      }
      set
      {
        _cancelSearching = value;
        OAuthInstagram.CancelSearching = CancelSearching;
      }
    }

    public event EventHandler SearchingCanceled;
    private void OnSearchingCanceled()
    {
      if (SearchingCanceled != null)
      {
        SearchingCanceled(this, new EventArgs());
      }
    }
    #endregion

    /// <summary>
    /// True for any non-empty token; the token is not checked against the service, so an expired
    /// one still counts.
    /// </summary>
    public Boolean IsUserAuthenticated
    {
      get
      {
        if (String.IsNullOrEmpty(OAuthInstagram.Token))
        {
          return false;
        }
        return true;
      }
    }

    public Boolean RefreshAutomatically { get; set; }

    public int RefreshRate { get; set; }

    /// <summary>
    /// Created on first access and kept for the manager's lifetime; with no setter, every caller
    /// shares this one instance.
    /// </summary>
    public OAuthInstagram OAuthInstagram
    {
      get
      {
        if (_oAuthInstagram == null)
        {
          _oAuthInstagram = new OAuthInstagram();
        }
        return _oAuthInstagram;
      }
    }

    public ObservableCollection<RVInstagramPost> InstagramPosts { get; set; }

    /// <summary>
    /// Returns a new collection on each call. An empty searchText, an empty or failed HTTP reply,
    /// or JSON that deserializes to null all give an empty collection.
    /// </summary>
    public ObservableCollection<RVInstagramPost> SearchUsingStandardAPI(String searchText, int requestedCount)
    {
      RVObservableCollection<RVInstagramPost> localInstagramPosts = new RVObservableCollection<RVInstagramPost>();

      if (String.IsNullOrEmpty(searchText))
      {
        return localInstagramPosts;
      }

      CancelSearching = false;

      // searchText is inserted unescaped; e.g. "worship" with requestedCount 20 gives
      // .../v1/tags/worship/media/recent?access_token=<token>&count=20.
      String call =  String.Format(SEARCH_TAG_RECENT_MEDIA_URL, searchText) + "?" + "access_token=" + OAuthInstagram.Token + "&count=" + requestedCount;
      String jsonResponse = OAuthInstagram.WebRequest(OAuthInstagram.Method.GET, call, String.Empty, RequestType.Data);
     
      if (!String.IsNullOrEmpty(jsonResponse))
      {
        InstagramRecentMediaJson json = JsonHelper.Deserialize<InstagramRecentMediaJson>(jsonResponse);
        if (json == null)
        {
          return localInstagramPosts;
        }

        foreach (Datum item in json.data)
        {
          var instagramPost = (RVInstagramPost)item;
          localInstagramPosts.Add(instagramPost);
        }
      }

      // Ascending by Date puts the oldest post first and the newest last.
      localInstagramPosts.Sort(t => t.Date, ListSortDirection.Ascending);

      return localInstagramPosts;
    }

    #region New Instagram Post Data Recieved Event Notification
    public event EventHandler NewInstagramPostRecieved;

    public void NotifyNewInstagramPostRecieved()
    {
      if (NewInstagramPostRecieved != null)
      {
        NewInstagramPostRecieved(this, new EventArgs());
      }
    }
    #endregion

    public void OAuthInstagram_SearchingCanceled(object sender, EventArgs e)
    {
      // Invoke blocks the calling thread until the handler has run on the application's dispatcher
      // thread, and it needs Application.Current to exist.
      Application.Current.Dispatcher.Invoke(() =>
      {
        OnSearchingCanceled();
      });
    }

    public void Logout()
    {
      // Clearing both the live token and the stored setting makes IsUserAuthenticated false now
      // and after the next construction.
      OAuthInstagram.Token = null;
      OAuthInstagram.Username = null;

      RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
      visualSettings.InstagramUserToken = null;
      visualSettings.InstagramUserUsername = null;
    }
  }
}
