/*
 * Converts the docked or floating window mode into the analytics proto's window type, so the value
 * can go into a serialized event.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using VelreRelLive = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.VelreRelLive;

namespace ProPresenter.DO.Analytics;
public static class PCOLiveShownWindowModeExtensions
{
    public static VelreRelLive.Types.WindowType ToProto(this PCOLiveShownWindowMode windowMode)
    {
        // Any other value, including an integer cast to the enum, maps to Unspecified instead of
        // throwing.
        return windowMode switch
        {
            PCOLiveShownWindowMode.Docked => VelreRelLive.Types.WindowType.Docked,
            PCOLiveShownWindowMode.Floating => VelreRelLive.Types.WindowType.Floating,
            _ => VelreRelLive.Types.WindowType.Unspecified,
        };
    }
}
