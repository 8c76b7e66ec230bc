namespace CloudSyncApp.BusinessLogicLayer
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using ProPresenter.Common;

    /// <summary>
    /// Deleted presentation files object for mark deletion.
    /// </summary>
    [DataContract]
    internal class DeletedPresentationFiles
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
        /// Gets or sets Library ID.
        /// </summary>
        [DataMember(Name = "libraryID", Order = 4)]
        private int LibraryID { get; set; }

        /// <summary>
        /// Gets or sets Account ID.
        /// </summary>
        [DataMember(Name = "accountID", Order = 5)]
        private int AccountID { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeletedPresentationFiles"/> class.
        /// </summary>
        /// <param name="accountId">Account ID.</param>
        /// <param name="collectionId">Collection ID.</param>
        /// <param name="libraryID">Library ID.</param>
        /// <param name="tableType">Table type as integer.</param>
        internal DeletedPresentationFiles(int accountId, int collectionId, int libraryID, int tableType)
        {
            // Matches DeletedDataFiles but adds libraryID, so the deletion is scoped to a single
            // library.
            this.AccountID = accountId;
            this.CollectionID = collectionId;
            this.LibraryID = libraryID;
            this.DeletedFiles = new List<string>();
            this.TableType = tableType;
        }

        /// <summary>
        /// Adds file to the collection.
        /// </summary>
        /// <param name="filePath">FilePath of the file to be added.</param>
        internal void AddFile(string filePath)
        {
            // Paths are added as given; duplicates and empty strings are kept.
            this.DeletedFiles.Add(filePath);
        }

        /// <summary>
        /// Returns string representation of the object.
        /// </summary>
        /// <returns>Object description.</returns>
        public override string ToString()
        {
            // Serialized as JSON in DataMember Order: collectionID, tableType, deletedFiles,
            // libraryID, accountID. This text is the body sent by Library.MarkDeletedFilesToCloud.
            return JsonHelper.Serialize(this);
        }
    }
}
