/*
 * Declares Resi status types: an error bit set, account, stream and upload states, and transfer
 * kinds.
 */
using System;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Each error has its own bit, so errors combine with OR: NetworkOffline | Unknown is 0x80 |
    /// 0x100 = 0x180. None is 0. MaxValue sets bits 0 through 30, so a HasFlag test on that value
    /// is true for every error.
    /// </summary>
    [Flags]
    public enum ProResiErrorCode : uint
    {
        None = 0,
        CentralStartError = 1 << 0,
        FolderStartError = 1 << 1,
        UnknownStartError = 1 << 2,
        CentralStopError = 1 << 3,
        FolderStopError = 1 << 4,
        UnknownStopError = 1 << 5,
        DestinationGroupInUse = 1 << 6,
        NetworkOffline = 1 << 7,
        Unknown = 1 << 8,
        DestinationGroupDeleted = 1 << 9,
        MaxValue = int.MaxValue
    }

    public enum ProResiAccountStatus
    {
        Active = 0,
        InValid,
        InActive,
        Unknown,
        MaxValue = int.MaxValue
    }

    public enum ProResiStreamState
    {
        Starting,
        StartCheck,
        Started,
        StartError,
        Stopping,
        StopCheck,
        Stopped,
        StopError,
        Unknown,
        MaxValue = int.MaxValue
    }

    public enum ProResiUploadHealth
    {
        Healthy,
        Warning,
        Error,
        Unknown,
        MaxValue = int.MaxValue
    }

    public enum ProResiTransferType
    {
        /// <summary>
        /// Only the first member has an explicit value, so the rest count up from it: ProcessStop
        /// is 1 and PluginRemovalReady is 9.
        /// </summary>
        kProResiTransferProcessStart = 0,
        kProResiTransferProcessStop,
        kProResiTransferStreamStart,
        kProResiTransferStreamStop,
        kProResiTransferEncoderProfiles,
        kProResiTransferDestinationGroups,
        kProResiTransferAboutInfo,
        kProResiTransferEventStatus,
        kProResiTransferBeginUpdateReady,
        kProResiTransferPluginRemovalReady,
        MaxValue = int.MaxValue
    }
}
