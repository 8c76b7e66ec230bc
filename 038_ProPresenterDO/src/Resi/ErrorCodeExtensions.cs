/*
 * Translates interop error codes into the app's own ErrorCode. Each named value maps to the
 * ErrorCode member of the same name, and anything else becomes Unknown.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi;

public static class ErrorCodeExtensions
{
    /// <summary>
    /// A value the switch does not list, such as one added to the interop enum later, falls to the
    /// default case and returns ErrorCode.Unknown rather than throwing.
    /// </summary>
    public static ErrorCode ToErrorCodes(this ProResiErrorCode proResiErrorCode)
    {
        switch (proResiErrorCode)
        {
            case ProResiErrorCode.None:
            {
                return ErrorCode.None;
            }
            case ProResiErrorCode.CentralStartError:
            {
                return ErrorCode.CentralStartError;
            }
            case ProResiErrorCode.FolderStartError:
            {
                return ErrorCode.FolderStartError;
            }
            case ProResiErrorCode.UnknownStartError:
            {
                return ErrorCode.UnknownStartError;
            }
            case ProResiErrorCode.CentralStopError:
            {
                return ErrorCode.CentralStopError;
            }
            case ProResiErrorCode.FolderStopError:
            {
                return ErrorCode.FolderStopError;
            }
            case ProResiErrorCode.UnknownStopError:
            {
                return ErrorCode.UnknownStopError;
            }
            case ProResiErrorCode.DestinationGroupInUse:
            {
                return ErrorCode.DestinationGroupInUse;
            }
            case ProResiErrorCode.NetworkOffline:
            {
                return ErrorCode.NetworkOffline;
            }
            case ProResiErrorCode.DestinationGroupDeleted:
            {
                return ErrorCode.DestinationGroupDeleted;
            }
            default:
            {
                return ErrorCode.Unknown;
            }
        }
    }
}
