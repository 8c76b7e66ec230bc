/*
 * Shows a forced shutdown dialog for one of four nested ShutdownReason values.
 */
namespace ProPresenter.Services;

public interface IForcedShutdownMessageProvider
{
    public enum ShutdownReason
    {
        HostsFile,
        SystemTime,
        Watermark,
        PiratedSoftware,
    }

    void ShowForcedApplicationShutdownDialog(ShutdownReason reason);
}
