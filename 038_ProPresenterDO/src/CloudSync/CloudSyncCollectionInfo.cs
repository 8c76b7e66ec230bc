/*
 * Describes one cloud collection as immutable JSON-bound data: its ID, name, version, owning
 * account and the applications it contains. Each CollectionApplication carries only an
 * application's ID, name and identifier. These are the same three keys found at the top of
 * CloudSyncApplicationInfo, which also holds that application's libraries and files.
 */
using System.Collections.Generic;

using Newtonsoft.Json;


namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncCollectionInfo
    {
        public class CollectionApplication
        {
            private int _id;
            [JsonProperty(PropertyName = "id")]
            public int ID
            {
                get { return _id; }
            }

            private string _name;
            [JsonProperty(PropertyName = "name")]
            public string Name
            {
                get { return _name; }
            }

            private string _identifier;
            [JsonProperty(PropertyName = "identifier")]
            public string Identifier
            {
                get { return _identifier; }
            }
            
            public CollectionApplication(int id, string name, string identifier)
            {
                _id = id;
                _name = name;
                _identifier = identifier;
            }
        }
        
        private int _id;
        [JsonProperty(PropertyName = "id")]
        public int ID
        {
            get { return _id; }
        }

        private string _name;
        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
        }

        private int _version;
        [JsonProperty(PropertyName = "version")]
        public int Version
        {
            get { return _version; }
        }

        /// <summary>
        /// The property is spelled AccountId, but the JSON key is "accountID", the same key used by
        /// the other CloudSync info classes.
        /// </summary>
        private int _accountId;
        [JsonProperty(PropertyName = "accountID")]
        public int AccountId
        {
            get { return _accountId; }
        }

        /// <summary>
        /// Kept by reference rather than copied; a null argument stays null, so readers should
        /// check before enumerating.
        /// </summary>
        private List<CollectionApplication> _applications;
        [JsonProperty(PropertyName = "applications")]
        public List<CollectionApplication> Applications
        {
            get { return _applications; }
        }

        public CloudSyncCollectionInfo(int id, string name, int version, int accountId, List<CollectionApplication> applications)
        {
            _id = id;
            _name = name;
            _version = version;
            _accountId = accountId;
            _applications = applications;
        }
    }
}
