/*
 * Display-ready workspace summary in which every field, including size and dates, is a string.
 */
namespace ProPresenter.UI.ViewModels.Welcome;

public interface IWorkspaceInfo
{
    string Name { get; }
    string LastModified { get; }
    string Modified { get; }
    string Size { get; }
    string Id { get; }
}
