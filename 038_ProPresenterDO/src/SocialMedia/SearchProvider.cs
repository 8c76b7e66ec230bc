using System;
using System.Collections.Generic;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Logging;
using ProPresenter.DO.SocialMedia.Twitter;

namespace ProPresenter.DO.SocialMedia
{
    /// <summary>
    /// Provides a provider for a social media search
    /// </summary>
    public class SearchProvider : NotifyPropertyChangedBase
    {
        #region Properties

        /// <summary>
        /// Gets the Twitter consumer for Twitter searches
        /// </summary>
        public TwitterConsumer TwitterConsumer { get; } = new TwitterConsumer();

        #endregion Properties

        #region Constructor

        static SearchProvider()
        {
            // Runs once per process, before the first SearchProvider is used; the method it calls
            // currently has an empty body.
            ClearSocialMediaImageFiles();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Gets the results of a social media search
        /// </summary>
        /// <param name="query">The query to search for</param>
        /// <param name="itemID">The item ID of the social media column to reference when performing the search</param>
        /// <param name="connection">The connection to search against</param>
        /// <param name="searchType">The type of search to perform</param>
        /// <param name="completedCallback">The callback to invoke once the search results have been returned</param>
        public void GetSearchResults(string query, string itemID, SocialConnectionType connection, SearchType searchType, Action<IEnumerable<SocialMediaItemBase>> completedCallback)
        {
            switch (connection)
            {
                case SocialConnectionType.Twitter:
                    GetSearchResults_Twitter(query, itemID, searchType, completedCallback);
                    break;
            }
        }

        #region Private Methods

        /// <summary>
        /// Gets the search results for Twitter
        /// </summary>
        /// <param name="query">The query to search for</param>
        /// <param name="itemID">The item ID of the social media column to reference when performing the search</param>
        /// <param name="searchType">The type of search to perform</param>
        /// <param name="completedCallback">The callback to invoke once the search results have been returned</param>
        private void GetSearchResults_Twitter(string query, string itemID, SearchType searchType, Action<IEnumerable<SocialMediaItemBase>> completedCallback)
        {
            TwitterConsumer.StartSearch(query, itemID, searchType, completedCallback);
        }

        /// <summary>
        /// Clears the social media image files
        /// </summary>
        private static void ClearSocialMediaImageFiles()
        {
        }

        #endregion Private Methods

        #endregion Methods
    }
}
