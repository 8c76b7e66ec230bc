/*
 * Adapts an in-memory presentation to the import request interface, so content that has no file
 * can still be imported. Status and FinalName are the only stored state and raise change
 * notifications through SetValue; every other value is computed from the presentation on each
 * read.
 */
using Pro.Common.Components;
using Pro.Common.FileSystem;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Import.Requests
{
    /// <summary>
    /// Wraps a presentation that already exists in memory. Name and RALVAVIA data are read live from
    /// it.
    /// </summary>
    public class GeneratedPresentationRequest : NotifyPropertyChangedBase, IImportRequest
    {
        private ImportStatus _status;
        private string _finalName = string.Empty;

        public PresentationBase Presentation { get; private set; }

        public string Name => Presentation.Name;

        public ImportSource Source => ImportSource.Other;

        public string SanitizedFilename => FileHelper.SanitizeFilename( Name );

        public RALVAVIAData RALVAVIAInfo => Presentation.RALVAVIAInfo;

        /// <summary>
        /// No license data is ever attached to a generated presentation.
        /// </summary>
        public MultiTracksLicenseData MultiTracksInfo => null;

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

        public GeneratedPresentationRequest( PresentationBase presentation )
        {
            Presentation = presentation;
        }

        /// <summary>
        /// Left empty: Name always reflects Presentation.Name, so there is no separate name to
        /// update.
        /// </summary>
        public void UpdateNameWithRALVAVIATitle()
        {
        }
    }
}
