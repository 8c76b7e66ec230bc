/*
 * Maps the local force-quit reason enum onto the protobuf reason enum sent with analytics.
 */
using ForceQuitProto = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.ForceQuit;

namespace ProPresenter.DO.Analytics.Events.ForceQuit;

public static class ForceQuitReasonExtension
{
    /// <summary>
    /// Four reasons map one-to-one. Any other value, including an undefined integer cast to the
    /// enum, becomes Other rather than throwing.
    /// </summary>
    public static ForceQuitProto.Types.Reason ToProto(this ForceQuitReason reason) => reason switch
    {
        ForceQuitReason.HostsFile => ForceQuitProto.Types.Reason.HostsFile,
        ForceQuitReason.SystemTime => ForceQuitProto.Types.Reason.SystemTime,
        ForceQuitReason.Watermark => ForceQuitProto.Types.Reason.Watermark,
        ForceQuitReason.PiratedSoftware => ForceQuitProto.Types.Reason.PiratedSoftware,
        _ => ForceQuitProto.Types.Reason.Other
    };
}
