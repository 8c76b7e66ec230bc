/*
 * Carries the ID and name of a cloud sync library as a fixed pair set by the constructor and
 * exposed read-only under the JSON keys "id" and "name".
 */
using Newtonsoft.Json;

namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncCreateLibraryInfo
    {
        #region Private Members

        private int _id;
        private string _name;

        #endregion Private Members

        #region Properties

        [JsonProperty(PropertyName = "id")] public int ID => _id;
        [JsonProperty(PropertyName = "name")] public string Name => _name;

        #endregion Properties

        #region Public Methods

        public CloudSyncCreateLibraryInfo(int id, string name)
        {
            _id = id;
            _name = name;
        }

        #endregion Public Methods
    }
}
