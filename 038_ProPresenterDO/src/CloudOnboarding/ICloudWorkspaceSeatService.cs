using System.Threading.Tasks;

namespace ProPresenter.DO.CloudOnboarding
{
    /// <summary>
    /// Ensures a cloud seat is held for the cloud workspace.
    /// </summary>
    public interface ICloudWorkspaceSeatService
    {
        Task RefreshSeatsAsync();

        /// <summary>
        /// The name is negated: true means the local editor has no cloud editor seat.
        /// </summary>
        bool LocalEditorLacksCloudEditorSeat();

        Task AcquireCloudWorkspaceSeatAsync();
    }
}
