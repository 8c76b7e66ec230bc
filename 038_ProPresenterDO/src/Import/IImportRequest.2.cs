/*
 * Declares one import request: its name, source, sanitized file name, RALVAVIA and MultiTracks
 * data, and a settable status and final name. Property changes are announced through
 * INotifyPropertyChanged.
 */
using System.ComponentModel;
using Pro.DO.Storage;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Import {
  public interface IImportRequest : INotifyPropertyChanged {
    string Name { get; }

    ImportSource Source { get; }

    string SanitizedFilename { get; }

    RALVAVIAData RALVAVIAInfo { get; }

    MultiTracksLicenseData MultiTracksInfo { get; }

    ImportStatus Status { get; set; }

    string FinalName { get; set; }

    /// <summary>
    /// Replaces the name with the RALVAVIA title.
    /// </summary>
    void UpdateNameWithRALVAVIATitle();
  }
}
