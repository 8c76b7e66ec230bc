/*
 * Converts interop upload health into UploadHealth by matching name. Any value other than Healthy,
 * Warning or Error becomes Unknown.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi;

public static class UploadHealthExtensions
{
    public static UploadHealth ToUploadHealth(this ProResiUploadHealth proResiUploadHealth)
    {
        switch (proResiUploadHealth)
        {
            case ProResiUploadHealth.Healthy: return UploadHealth.Healthy;
            case ProResiUploadHealth.Warning: return UploadHealth.Warning;
            case ProResiUploadHealth.Error:   return UploadHealth.Error;
            default:                                             return UploadHealth.Unknown;
        }
    }
}
