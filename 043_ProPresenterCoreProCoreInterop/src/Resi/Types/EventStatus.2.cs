/*
 * Copies a native Resi event status by value. The current and requested stream states, account
 * status, error codes and upload health are taken directly, while the nested file-upload counts
 * are wrapped in a FileUploadStatus.
 */
using ProPresenterCore.ProCore.Interop.Extensions;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Resi.Types;

public class EventStatus
{
    public ProResiStreamState CurrentState { get; }

    public ProResiStreamState RequestedState { get; }

    public ProResiAccountStatus AccountStatus { get; }

    public FileUploadStatus FileUploadStatus { get; }

    public ProResiErrorCode ErrorCodes { get; }

    public ProResiUploadHealth UploadHealth { get; }

    public EventStatus(ProResiEventStatus.__Internal eventStatus)
    {
        CurrentState = eventStatus.currentState;
        RequestedState = eventStatus.requestedState;
        AccountStatus = eventStatus.accountStatus;
        this.FileUploadStatus = new(eventStatus.fileUploadStatus);
        ErrorCodes = eventStatus.errorCodes;

        UploadHealth = eventStatus.uploadHealth;
    }
}
