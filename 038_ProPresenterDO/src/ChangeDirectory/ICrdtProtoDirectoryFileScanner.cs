/*
 * Contract that reports whether legacy data should be loaded and validates a given workspace
 * folder.
 */
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.ChangeDirectory;

public interface ICrdtProtoDirectoryFileScanner
{
    bool ShouldLoadLegacy { get; }
    void ValidateWorkspace(IWorkspace workspaceFolder);
}
