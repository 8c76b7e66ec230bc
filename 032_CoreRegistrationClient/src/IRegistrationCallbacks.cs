/*
 * Declares the receiver for messages that come back from the native registration library: one
 * method per kind of decoded callback message, each taking that message's typed payload.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace CoreRegistrationClient
{
	/// <summary>
	/// RegistrationClient.NativeCallback calls at most one of these per incoming message, chosen by
	/// the message's set case; an implementer must supply all nineteen methods, since none has a
	/// default body.
	/// </summary>
	public interface IRegistrationCallbacks
	{
		void OnSetWatermark(SetWatermark callback);
		void OnActivationComplete(ActivationComplete callback);
		void OnDeactivationComplete(DeactivationComplete callback);
		void OnChangeSeatTypeComplete(ChangeSeatTypeComplete callback);
		void OnFreeBibles(FreeBibles callback);
		void OnPurchasedBibles(PurchasedBibles callback);
		void OnBibleActivationComplete(BibleActivationComplete callback);
		void OnBibleDeactivationComplete(BibleDeactivationComplete callback);
		void OnBibleDownloadProgress(BibleDownloadProgress callback);
		void OnHardExit(HardExit callback);
		void OnReadRegistrationData(ReadRegistrationData callback);
		void OnWriteRegistrationData(WriteRegistrationData callback);
		void OnGetProductInformation(GetProductInformation callback);
		void OnLog(Log callback);
		void OnUpgradesAvailable(UpgradesAvailable callback);
		void OnDowngradeAvailable(DowngradeAvailable callback);
		void OnDownloadProgress(DownloadProgress callback);
		void OnAlerts(Alerts callback);
		void OnShowExpirationDialog(ShowExpirationDialog callback);
	}
}
