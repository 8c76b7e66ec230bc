/*
 * An unchanging snapshot of upload progress: the current file, the total file count, and the
 * fraction derived from them.
 */
using Pro.Common.Components;

namespace ProPresenter.DO.Resi;

public class UploadInfo : NotifyPropertyChangedBase
{
    public int Current { get; }

    public int TotalFiles { get; }

    public double Progress { get; }

    public UploadInfo(int current, int totalFiles)
    {
        Current = current;

        TotalFiles = totalFiles;

        // For example, 3 of 4 gives 0.75. A total of zero or less, or a negative current, gives -1
        // instead of a fraction.
        Progress = totalFiles > 0 && current >= 0 ? (double)current / totalFiles : -1;
    }
}
