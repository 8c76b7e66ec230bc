using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using System;
using System.IO;

namespace ProPresenter.DO.Import.Requests
{
    /// <summary>
    /// A file to import. Handlers may point it at another file (ChangeFile), for example the text
    /// read out of an RTF file or the folder a bundle was extracted to.
    /// </summary>
    public class FileImportRequest : NotifyPropertyChangedBase, IImportRequest
    {
        private ImportStatus _status;
        private string _finalName;

        public FileImportRequest( string fullName, Action<ImportedItem>? completeCallback = null )
        {
            ChangeFile( fullName );
            _finalName = Name;
            CompleteCallback = completeCallback;
        }

        public FileImportRequest( string fullName, PlaylistImportData playlistImportData ) : this( fullName )
        {
            PlaylistImportData = playlistImportData;
        }

        /// <summary>The full path of the file the request stands for now.</summary>
        public string FullName { get; private set; } = string.Empty;

        /// <summary>The file name of <see cref="FullName"/>, with its extension.</summary>
        public string Filename { get; private set; } = string.Empty;

        /// <summary>The file name without its extension, unless a handler renamed it.</summary>
        public string Name { get; private set; } = string.Empty;

        public ImportSource Source { get; set; } = ImportSource.Other;

        /// <summary>The library the request names for its result; null leaves it to the library chosen for the import.</summary>
        public ProPresenter.DO.Librarian.ILibrary? TargetLibrary { get; set; }

        public string SanitizedFilename => FileHelper.SanitizeFilename( Name );

        public RALVAVIAData RALVAVIAInfo { get; } = new RALVAVIAData();

        public MultiTracksLicenseData MultiTracksInfo { get; set; }

        public ImportStatus Status
        {
            get => _status;
            set => SetValue( nameof( Status ), ref _status, value );
        }

        public string FinalName
        {
            get => _finalName;
            set => SetValue( nameof( FinalName ), ref _finalName, value );
        }

        public Action<ImportedItem>? CompleteCallback { get; set; }

        public PlaylistImportData? PlaylistImportData { get; set; }

        public bool ShouldAddItemToPlaylist { get; set; } = true;

        public IImportRequest? ParentRequest { get; set; }

        public string? TargetFolder { get; set; }

        public string? BundleExtractionDirectory { get; set; }

        public Guid OperationId { get; set; }

        /// <summary>The document the import keeps its identity for, if any.</summary>
        public Guid? DocumentId { get; set; }

        public MediaImportIntent ImportIntent { get; set; }

        public FileMediaBase? ExistingMedia { get; set; }

        public Guid? OverrideMediaId { get; set; }

        public bool ForceManageMedia { get; set; }

        public bool ImportAsAudio { get; set; }

        public bool AsksAboutSameNameMedia { get; set; } = true;

        public MediaOverwrite? SameNameOverwrite { get; set; }

        /// <summary>
        /// Whether the requester adds the request's existing media itself once a same-name
        /// overwrite has finished.
        /// </summary>
        public bool AddsExistingMediaAfterOverwriting { get; set; }

        /// <summary>
        /// Whether this request asked to overwrite same-name media and <paramref name="process"/>
        /// ended it with no result or an error.
        /// </summary>
        public bool OverwriteFailed( IImportProcess process )
            => SameNameOverwrite != null && process.GetResultOfRequest( this ) is null or Results.ErrorResult;

        public bool OverWriteOnConflict { get; set; }

        public bool IsPlaylist { get; set; }

        public bool DocumentsOnly { get; set; }

        public bool SkipFileExistCheck { get; set; }

        public bool IsChordChartImport { get; set; }

        public string? PlainText { get; private set; }

        public bool HasPlainText => PlainText is not null;

        public void SetPlainText( string text ) => PlainText = text;

        public void ChangeFile( string fullName )
        {
            FullName = fullName;
            Filename = Path.GetFileName( fullName );
            Name = Path.GetFileNameWithoutExtension( fullName );
        }

        public void ChangeName( string name ) => Name = name;

        public void UpdateNameWithRALVAVIATitle()
        {
            // A blank title leaves the names as they are.
            if ( !string.IsNullOrWhiteSpace( RALVAVIAInfo.Title ) )
            {
                Name = RALVAVIAInfo.Title;
                FinalName = RALVAVIAInfo.Title;
            }
        }
    }
}
