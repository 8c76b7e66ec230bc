/*
 * Carries text to be imported straight from memory rather than from a file, with optional notes,
 * license and RALVAVIA data, and a source tag. Status and FinalName raise change notifications.
 * The other values are fixed at construction, apart from Name. A caller can set CompleteCallback
 * to receive the imported item.
 */
using Pro.Common.Components;
using Pro.Common.FileSystem;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using System;

namespace ProPresenter.DO.Import.Requests
{
    public class MemoryImportRequest : NotifyPropertyChangedBase, IImportRequest
    {
        private ImportStatus _status;
        private string _finalName = string.Empty;

        /// <summary>
        /// Changes only through UpdateNameWithRALVAVIATitle, and no change notification is raised when
        /// it does.
        /// </summary>
        public string Name { get; private set; }

        public ImportSource Source { get; }

        /// <summary>
        /// Recomputed from Name on every read, so it follows a later rename by
        /// UpdateNameWithRALVAVIATitle.
        /// </summary>
        public string SanitizedFilename => FileHelper.SanitizeFilename( Name );

        public string Text { get; }

        public string Notes { get; }

        public RALVAVIAData RALVAVIAInfo { get; }

        public MultiTracksLicenseData MultiTracksInfo { get; }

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

        public Action<ImportedItem> CompleteCallback { get; set; }

        public MemoryImportRequest( string name, string text, string notes = null, RALVAVIAData ralvaviaInfo = null, MultiTracksLicenseData multiTracksInfo = null, ImportSource source = ImportSource.Other )
        {
            Name = name;
            Text = text;
            Notes = notes;
            // RALVAVIAInfo is never null, which UpdateNameWithRALVAVIATitle relies on.
            RALVAVIAInfo = ralvaviaInfo ?? new RALVAVIAData();
            MultiTracksInfo = multiTracksInfo;
            Source = source;
        }

        public void UpdateNameWithRALVAVIATitle()
        {
            // A blank RALVAVIA title leaves both names unchanged.
            if ( !string.IsNullOrWhiteSpace( RALVAVIAInfo.Title ) )
            {
                Name = RALVAVIAInfo.Title;
                // Writes the backing field instead of FinalName, so SetValue is bypassed and
                // FinalName listeners are not told of this change either.
                _finalName = RALVAVIAInfo.Title;
            }
        }
    }
}
