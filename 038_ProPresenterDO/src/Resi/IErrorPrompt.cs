/*
 * Shows errors by transfer type or ErrorCode, and resets the record of codes already shown.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi
{
	public interface IErrorPrompt
	{
		void ShowError(ProResiTransferType proResiTransferType);
		void ShowError(ErrorCode errorCode);
		void ResetErrorCodesShown();
	}
}
