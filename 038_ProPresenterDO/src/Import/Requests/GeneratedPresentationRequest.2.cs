/*
 * Adapts an in-memory presentation to the import request interface, reading its name and RALVAVIA
 * data live from that presentation while keeping its own status and final name with change
 * notification.
 */
namespace ProPresenter.DO.Import.Requests;

using Pro.Common.Components;
using Pro.Common.FileSystem;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Presentation;

public partial class GeneratedPresentationRequest : NotifyPropertyChangedBase, IImportRequest
{
	/// <summary>
	/// Import request wrapping a presentation that already exists in memory; its name and RALVAVIA data
	/// come from that presentation.
	/// </summary>
	private ImportStatus _status;
    private string _finalName = string.Empty;

    public PresentationBase Presentation { get; private set; }

    /// <summary>
    /// Read through on every access, so renaming the presentation also changes Name and
    /// SanitizedFilename.
    /// </summary>
    public string Name => Presentation.Name;

    public ImportSource Source => ImportSource.Other;

    public string SanitizedFilename => FileHelper.SanitizeFilename(Name, "_");

    public RALVAVIAData RALVAVIAInfo => Presentation.RALVAVIAInfo;

    /// <summary>
    /// Always null for generated presentations.
    /// </summary>
    public ProPresenter.DO.MultiTracks.MultiTracksLicenseData? MultiTracksInfo => null;

	public ImportStatus Status { get => _status; set => SetValue(ref _status, value); }

    public string FinalName { get => _finalName; set => SetValue(ref _finalName, value); }

    public GeneratedPresentationRequest(PresentationBase presentation)
    {
        Presentation = presentation;
    }
}
