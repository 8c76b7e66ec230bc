/*
 * Holds one page of SongSelect search results and the reported total, built by
 * RVSongSelectSearchServices.FetchSongs from the API's XML reply. FetchAttributes walks a subtree,
 * turning each Result element into an RVSongSelectResult that parses its own fields, and reads
 * TotalResults as an integer. Results live in a private observable collection and are exposed only
 * through a read-only wrapper, so callers can watch the list but not change it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Plugin.SongSelectSearch
{
    /// <summary>Song Select Search object</summary>
    /// <returns>Data recieved from the Song Select API service</returns>
    public class RVSongSelectSearch : INotifyPropertyChanged
    {
        private const string RESULT = "Result";
        private const string TOTALRESULTS = "TotalResults";

        /// <summary>
        /// Only FetchAttributes and ResetSearch modify this collection; Results wraps it, so every
        /// change shows through the wrapper.
        /// </summary>
        private RVObservableCollection<RVSongSelectResult> _results;
        private int _totalResults;

        /// <summary>Constructor that initializes the member variables</summary>
        public RVSongSelectSearch()
        {
            _results = new RVObservableCollection<RVSongSelectResult>();
            this.Results = new ReadOnlyObservableCollection<RVSongSelectResult>(_results);
        }

        #region Public Properties

        /// <summary>Gets and Sets Results</summary>
        /// <returns>Limited information about the results</returns>
        public ReadOnlyObservableCollection<RVSongSelectResult> Results { get; private set; }

        /// <summary>Gets and Sets TotalResults</summary>
        /// <returns>Total results</returns>
        public int TotalResults
        {
            get
            {
                return _totalResults;
            }
            set
            {
                _totalResults = value;
                // Raised on every set, even when the value is unchanged; the same constant names
                // both the XML element and the property, so it must keep matching both.
                RaisePropertyChanged(TOTALRESULTS);
            }
        }

        #endregion

        /// <summary>Method to fetch Attributes of RVSongSelect search</summary>
        /// <param name="reader">XmlReader</param>
        internal void FetchAttributes(XmlReader reader)
        {         
            // Receives separate subtrees for the Results and TotalResults elements, so results
            // accumulate across calls on one instance.
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case RESULT:
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            // Each Result subtree is given to a new result object, which reads
                            // only inside that subtree.
                            RVSongSelectResult result = new RVSongSelectResult();
                            result.FetchAttributes(reader.ReadSubtree());
                            _results.Add(result);
                        }
                        break;

                    case TOTALRESULTS:
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            // Read moves onto the text node, and
                            // RVPCOPlaylistHelper.ParseStringToInt converts its value.
                            reader.Read();
                            TotalResults = RVPCOPlaylistHelper.ParseStringToInt(reader.Value);
                        }
                        break;
                }
            }
        }

        /// <summary>Method to reset the search</summary>
        public void ResetSearch()
        {
            // TotalResults keeps its last value.
            _results.Clear();
        }

        /// <summary>Propert changed event</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Method to raise the notification of property changed</summary>
        /// <param name="propertyName">the property name</param>
        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
