/*
 * Describes one import request: its name, source, sanitized file name, RALVAVIA and MultiTracks
 * data, plus a settable status and final name. ImportStatus tracks the request's state and
 * ImportSource records where the request came from.
 */
using ProPresenter.DO.Presentation;
using System.ComponentModel;
using ProPresenter.DO.MultiTracks;

namespace ProPresenter.DO.Import
{
    public interface IImportRequest : INotifyPropertyChanged
    {
        string Name { get; }
        ImportSource Source { get; }
        string SanitizedFilename { get; }
        RALVAVIAData RALVAVIAInfo { get; }
        
        // MultiTracks
        MultiTracksLicenseData MultiTracksInfo { get; }
        
        ImportStatus Status { get; set; }
        string FinalName { get; set; }
        void UpdateNameWithRALVAVIATitle();
    }

    /// <summary>
    /// Pending is the zero value, so an unset status defaults to it.
    /// </summary>
    public enum ImportStatus
    {
        Pending,
        Converting,
        Migrating,
        Importing,
        Succeeded,
        Failed,
        Extracting,
    }
    
    public enum ImportSource
    {
        SongSelect,
        MultiTracks,
        MediaStore,
        Other,
        WhatsNewModal,
    }
}
