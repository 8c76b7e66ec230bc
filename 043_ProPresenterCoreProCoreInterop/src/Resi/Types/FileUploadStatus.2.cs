/*
 * Holds the initial and current file upload counts, read from the native struct at construction.
 */
namespace ProPresenterCore.ProCore.Interop.Resi.Types;

public class FileUploadStatus
{
    public int InitialCount { get; }

    public int CurrentCount { get; }

    public FileUploadStatus(ProResiFileUploadStatus.__Internal fileUploadStatus)
    {
        InitialCount = fileUploadStatus.initialCount;
        CurrentCount = fileUploadStatus.currentCount;
    }
}
