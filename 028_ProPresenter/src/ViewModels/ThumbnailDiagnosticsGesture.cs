/*
 * Holds a static IsRequested flag, settable only here, and a Register entry point.
 */
namespace ProPresenter.ViewModels;

public static class ThumbnailDiagnosticsGesture
{
    public static void Register()
    {
    }

    public static bool IsRequested { get; private set; }
}
