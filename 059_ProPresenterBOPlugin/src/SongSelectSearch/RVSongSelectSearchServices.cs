/*
 * Gives the rest of the plugin one shared entry point to SongSelect, forwarding login state and
 * requests to the single RVOAuthSongSelect instance. Login goes through AuthorizationLink first,
 * then SetLoginDetails with the token and verifier the user brought back. FetchSongs sends the
 * search, parses the XML reply and hands the Results and TotalResults subtrees to a new
 * RVSongSelectSearch. Lyrics and usr downloads pass straight through for the background workers in
 * RVSongSelectResult.
 */
using System;
using System.IO;
using System.Xml;
using System.Net;
using ProPresenter.BO.Common;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Plugin.SongSelectSearch
{
    /// <summary>Class that will provide SongSelect IoC Seach functions</summary>
    /// <returns>An instance of RVSongSelectSearchServices object for performing SearchSongs Functions</returns>
    public class RVSongSelectSearchServices
    {
        /// <summary>
        /// Created on the first GetInstance call, under _syncLock.
        /// </summary>
        static RVSongSelectSearchServices _instance = null;
        static object _syncLock = new object();

        private const string RESULTS = "Results";
        private const string TOTALRESULTS = "TotalResults";

        private RVOAuthSongSelect _oAuthSongSelect;


        /// <summary>Constructor for RVSongSelectSearchServices of the class</summary>
        private RVSongSelectSearchServices()
        {
            // Every caller of this singleton shares one RVOAuthSongSelect, so the token state set
            // here is what every request is signed with.
            _oAuthSongSelect = RVOAuthSongSelect.GetInstance();
        }

        /// <summary>GetInstance method which returnss a RVSongSelectSearchServices instance</summary>
        /// <returns>An instance of RVSongSelectSearchServices object for performing SearchSongs Functions</returns>
        public static RVSongSelectSearchServices GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVSongSelectSearchServices();
                    }
                }
            }
            return _instance;
        }

        #region Public Properties

        /// <summary>Gets the SongSelect User Authorization link</summary>
        /// <returns>The url to authorize the user for accessing SongSelect database using AutomationApi</returns>
        public string AuthorizationLink { get { return _oAuthSongSelect.AuthorizationLink; } }

        /// <summary>Gets or Sets whether the user is authorized or not</summary>
        /// <returns>flag indicating whether the user is authorized or not</returns>
        public bool IsUserAuthorized
        {
            // These pass-throughs change the shared OAuth state directly and skip the access-token
            // exchange that SetLoginDetails performs.
            get { return _oAuthSongSelect.IsUserAuthorized; }
            set { _oAuthSongSelect.IsUserAuthorized = value; }
        }

        /// <summary>Gets or Sets the token value of the user</summary>
        /// <returns>returns the Token string</returns>
        public string Token
        {
            get { return _oAuthSongSelect.Token; }
            set { _oAuthSongSelect.Token = value; }
        }

        /// <summary>Gets or Sets the token secrete of the user</summary>
        /// <returns>returns the Token secrete string</returns>
        public string TokenSecret
        {
            get { return _oAuthSongSelect.TokenSecret; }
            set { _oAuthSongSelect.TokenSecret = value; }
        }

        /// <summary>Gets or Sets the OAuth Token Verifier</summary>
        /// <returns>return verifier string</returns>
        public string Verifier
        {
            // Verifier is stored on the OAuth object's base class and sent in the Authorization
            // header of every API call.
            get { return _oAuthSongSelect.Verifier; }
            set { _oAuthSongSelect.Verifier = value; }
        }

        #endregion

        /// <summary>Cleans up the Login details </summary>
        public void Logout()
        {
            _oAuthSongSelect.Logout();
        }

        /// <summary>The method to set the login details through settings</summary>
        /// <param name="token">Authentication token</param>
        /// <param name="verifier">Authentication verifier</param>
        /// <returns>return whether the user authrized or not</returns>
        public bool SetLoginDetails(string token, string verifier)
        {
            // Posts for the access token; a failed exchange throws here, so this method returns
            // only after the exchange has completed.
            _oAuthSongSelect.SetTokenVerifier(token, verifier);
            return _oAuthSongSelect.IsUserAuthorized;
        }

        /// <summary>Method to fetch songs</summary>
        /// <param name="searchText">the search text to find song in SongSelect</param>
        /// <param name="start">start of records to fecth</param>
        /// <param name="count">end of records to fetch</param>
        /// <returns>RVSongSelectSearch object which includes the song info</returns>
        public RVSongSelectSearch FetchSongs(string searchText, int start, int count)
        {
            RVSongSelectSearch songSelectSearch = new RVSongSelectSearch();
            try
            {
                // An empty search text returns an empty result object without sending a request.
                if (searchText != string.Empty)
                {
                    string response = _oAuthSongSelect.FetchSongs(searchText, start, count);
                    if (!String.IsNullOrEmpty(response))
                    {
                        var settings = new XmlReaderSettings
                        {
                            IgnoreWhitespace = true,
                        };

                        using (System.IO.StringReader stringReader = new System.IO.StringReader(response))
                        {
                            using (var reader = XmlReader.Create(stringReader, settings))
                            {

                                reader.MoveToContent();
                                // Scans the whole reply; both element names go to the same
                                // RVSongSelectSearch, so results and total end up in one object.
                                while (reader.Read())
                                {
                                    switch (reader.Name)
                                    {
                                        case RESULTS:
                                        case TOTALRESULTS:
                                            if (reader.IsStartElement() && !reader.IsEmptyElement)
                                            {
                                                songSelectSearch.FetchAttributes(reader.ReadSubtree());
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (WebException webException)
            {
                // WebException is passed on here, and any other failure, such as an XmlException
                // from a malformed reply, also reaches the caller.
                throw webException;
               
            }
            return songSelectSearch;
        }

        /// <summary>Fetch song Lyrics</summary>
        /// <param name="songId">GUId of song</param>
        /// <returns>song lyrics</returns>
        internal string FetchLyrics(Guid songId)
        {
            // Returns the raw XML text, which RVSongSelectResult parses on its worker thread.
            return _oAuthSongSelect.FetchLyrics(songId);
        }

        /// <summary>Fetch song usr file</summary>
        /// <param name="songId">GUId of song</param>
        /// <param name="fileName">file name for usr file</param>
        /// <returns>file path</returns>
        internal string FetchUsr(Guid songId, string fileName)
        {
            return _oAuthSongSelect.FetchUsr(songId, fileName);
        }
    }
}
