/*
 * Holds one cloud application record that data contract serialization fills from the id, name and
 * identifier keys. FetchData loads the detailed Application object by ID through the shared
 * OAuthSyncCloud instance. FetchExtendedData and the ProPresenter version checks then work on that
 * object, so FetchData must run first for them to do anything.
 */
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    public class CloudApplication
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// No Name is given, so this member is serialized under its own name, Application.
        /// </summary>
        [DataMember]
        public CloudApplicationData Application { get; set; }

        /// <summary>
        /// Not marked as a data member, so serialization skips it.
        /// </summary>
        public DataCollection ParentCollection { get; set; }

        public void FetchData()
        {
            OAuthSyncCloud objOAuthSync = OAuthSyncCloud.GetInstance();
            Application = objOAuthSync.GetApplication(ID);
        }

        public void FetchExtendedData()
        {
            if (Application != null)
                Application.FetchData();

        }

        public bool IsProPresenter5()
        {
            // Until FetchData has set Application, both version checks return false rather than
            // throwing.
            if (Application == null)
                return false;

            return Application.IsProPresenter5();
        }

        public bool IsProPresenter6()
        {
            if (Application == null)
                return false;

            return Application.IsProPresenter6();
        }
    }
}
