/*
 * Import request whose content is text held in memory, with optional notes, RALVAVIA and
 * MultiTracks data and a source tag that defaults to Other.
 */
namespace ProPresenter.DO.Import.Requests;

using System;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;

public class MemoryImportRequest : NotifyPropertyChangedBase, IImportRequest
{
    private ImportStatus _status;
    private string _finalName = string.Empty;

    public string Name { get; private set; }

    public ImportSource Source { get; }

    public string SanitizedFilename => FileHelper.SanitizeFilename(Name, "_");

    public string Text { get; }

    public string? Notes { get; }

    public RALVAVIAData RALVAVIAInfo { get; }

    public MultiTracksLicenseData? MultiTracksInfo { get; }

    public ImportStatus Status { get => _status; set => SetValue(ref _status, value); }

    public string FinalName { get => _finalName; set => SetValue(ref _finalName, value); }

    public Action<ImportedItem>? CompleteCallback { get; set; }

    public MemoryImportRequest(
        string name,
        string text,
        string? notes = null,
        RALVAVIAData? ralvaviaInfo = null,
        MultiTracksLicenseData? multiTracksInfo = null,
        ImportSource source = ImportSource.Other)
    {
        Name = name;
        Text = text;
        Notes = notes;
        // RALVAVIAInfo is never null; a blank record is created when none is given.
        RALVAVIAInfo = ralvaviaInfo ?? new RALVAVIAData();
        MultiTracksInfo = multiTracksInfo;
        Source = source;
    }

    /// <summary>
    /// Replaces the name with the RALVAVIA title only when that title has visible characters; a
    /// null, empty or whitespace title leaves both names unchanged. The backing field of FinalName
    /// is written directly, so unlike the setter this raises no change notification, and Name has
    /// none either.
    /// </summary>
    public void UpdateNameWithRALVAVIATitle()
    {
        if (!string.IsNullOrWhiteSpace(RALVAVIAInfo.Title))
        {
            Name = RALVAVIAInfo.Title!;
            _finalName = RALVAVIAInfo.Title!;
        }
    }
}
