/*
 * Shows a notice for a given published cloud workspace.
 */
using Pro.CoreApplication.Workspace;

namespace ProPresenter.DO.CloudOnboarding
{
    public interface IUnavailableSmartPlaylistMediaNotice
    {
        void Show(PublishedCloudWorkspace published);
    }
}
