namespace CloudSyncApp.BusinessLogicLayer
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using ProPresenter.Common;

    /// <summary>
    /// Deleted data files object for mark deletion.
    /// </summary>
    [DataContract]
    internal class DeletedDataFiles
    {
        /// <summary>
        /// Gets or sets Collection ID.
        /// </summary>
        [DataMember(Name = "collectionID", Order = 1)]
        private int CollectionID { get; set; }

        /// <summary>
        /// Gets or sets Table Type.
        /// </summary>
        [DataMember(Name = "tableType", Order = 2)]
        private int TableType { get; set; }

        /// <summary>
        /// Gets or sets Deleted Files.
        /// </summary>
        [DataMember(Name = "deletedFiles", Order = 3)]
        private List<string> DeletedFiles { get; set; }

        /// <summary>
        /// Gets or sets Account ID.
        /// </summary>
        [DataMember(Name = "accountID", Order = 4)]
        private int AccountID { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeletedDataFiles"/> class.
        /// </summary>
        /// <param name="accountId">Account ID.</param>
        /// <param name="collectionId">Collection ID.</param>
        /// <param name="tableType">Table type as integer.</param>
        internal DeletedDataFiles(int accountId, int collectionId, int tableType)
        {
            // The file list starts empty, so AddFile and serialization never meet a null list.
            this.AccountID = accountId;
            this.CollectionID = collectionId;
            this.DeletedFiles = new List<string>();
            this.TableType = tableType;
        }

        /// <summary>
        /// Adds file to the collection.
        /// </summary>
        /// <param name="filePath">FilePath of the file to be added.</param>
        internal void AddFile(string filePath)
        {
            // Paths are added as given; duplicates are not removed.
            this.DeletedFiles.Add(filePath);
        }

        /// <summary>
        /// Returns string representation of the object.
        /// </summary>
        /// <returns>Object Description.</returns>
        public override string ToString()
        {
            // The JSON text of this object is the request body for the mark-deletion call, so
            // DataMember names and Order set its wire format.
            return JsonHelper.Serialize(this);
        }
    }
}
