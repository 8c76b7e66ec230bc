
/*
 * Holds an initial and a current file-upload count from the native Resi status, copied without
 * checks.
 */
namespace ProPresenterCore.ProCore.Interop.Resi.Types
{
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
}
