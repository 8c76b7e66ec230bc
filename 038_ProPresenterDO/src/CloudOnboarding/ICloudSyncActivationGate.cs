/*
 * One async check whose SyncActivationResult tells callers whether sync was already active, was
 * resumed, was declined or failed, or hit the physical-license case.
 */
using System.Threading.Tasks;
using Pro.Localization;

namespace ProPresenter.DO.CloudOnboarding
{
    public enum SyncActivationResult
    {
        AlreadyActive,
        Resumed,
        Declined,
        ResumeFailed,
        PhysicalLicenseUseShrinkRequired,
    }

    public interface ICloudSyncActivationGate
    {
        Task<SyncActivationResult> EnsureSyncActiveAsync();
    }
}
