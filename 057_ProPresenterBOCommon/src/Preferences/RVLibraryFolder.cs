using System.Runtime.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// A library: a named folder of presentation documents on this computer.
    /// </summary>
    [DataContract]
    public class RVLibraryFolder : RVParentLibraryFolder
    {
        public RVLibraryFolder()
        {
        }

        public RVLibraryFolder(string name, string location)
        {
            this.Name = name;
            this.Location = location;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Location { get; set; }

        /// <summary>The ID of the cloud library this folder syncs with.</summary>
        [DataMember]
        public int CloudID { get; set; }

        /// <summary>True while this folder is linked to the cloud library <see cref="CloudLibraryName"/>.</summary>
        [DataMember]
        public bool IsLinked { get; set; }

        /// <summary>The name of the cloud library this folder is linked to.</summary>
        [DataMember]
        public string CloudLibraryName { get; set; }
    }
}
