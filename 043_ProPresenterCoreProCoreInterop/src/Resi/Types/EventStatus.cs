/*
 * Snapshot of a Resi event's status: current and requested stream state, account status, error
 * codes and upload health are copied directly from the native struct, while the nested file-upload
 * counts become a FileUploadStatus.
 */
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Resi.Types
{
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
            // The nested struct is passed by value, so FileUploadStatus copies its counts rather
            // than reading through a pointer.
            FileUploadStatus = new FileUploadStatus(eventStatus.fileUploadStatus);
            ErrorCodes = eventStatus.errorCodes;
            UploadHealth = eventStatus.uploadHealth;
        }

    }
}
