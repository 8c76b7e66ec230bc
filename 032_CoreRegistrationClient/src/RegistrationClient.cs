/*
 * Bridges native registration code and managed callers. The native side hands over a
 * protobuf-encoded Callback message as a raw pointer and a length; NativeCallback copies it,
 * parses it and forwards its single set case to the matching IRegistrationCallbacks method.
 * Disposing destroys the native context and frees the GC handle, each step only if it is still
 * held.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Registration;
using CoreRegistrationClient;

namespace CoreRegistrationClient
{
	public partial class RegistrationClient : IRegistrationClient, IDisposable
	{
		/// <summary>
		/// Null until something else in the class sets it; ReleaseNativeResources destroys it and
		/// resets it to null, so a second release skips destroyContext.
		/// </summary>
		unsafe RegistrationContext * context_;
		GCHandle handle_;
		IRegistrationCallbacks callback_;

		[DllImport("RegistrationClient.dll", ExactSpelling = true,
				CallingConvention = CallingConvention.Cdecl)]
		static extern unsafe void destroyContext(RegistrationContext* context);

		public unsafe RegistrationClient(IRegistrationCallbacks callback)
		{
			context_ = null;
			callback_ = callback;
		}

		unsafe void ReleaseNativeResources()
		{
			RegistrationContext *c = context_;
			if (c != null)
			{
				destroyContext(c);
				context_ = null;
			}
			if (handle_.IsAllocated)
			{
				handle_.Free();
			}
			// Keeps this object reachable until the native calls above have finished, so the GC
			// cannot collect it partway through the release.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Copies the native buffer into a managed array before parsing, so parsing never reads
		/// native memory; when callback_ is null the buffer is ignored entirely.
		/// </summary>
		unsafe void NativeCallback(void *context, byte* buf, ulong size)
		{
			if (callback_ != null)
			{
				// The size arrives as a 64-bit length and is narrowed to int, because the array
				// and Marshal.Copy take int lengths.
				int lsize = (int)size;
				byte[] bytes = new byte[lsize];
                IntPtr p = new IntPtr(buf);
                System.Runtime.InteropServices.Marshal.Copy(p, bytes, 0, lsize);
				{
					var stream = new CodedInputStream(bytes);
					var t = Callback.Parser.ParseFrom(stream);
					if (t != null)
					{
						// Only one case of the oneof is set; a case with no branch here, such as
						// None, is dropped without notice.
						switch (t.CallbackCase)
						{
							case Callback.CallbackOneofCase.SetWatermark:
								callback_.OnSetWatermark(t.SetWatermark);
								break;
							case Callback.CallbackOneofCase.ActivationComplete:
								callback_.OnActivationComplete(t.ActivationComplete);
								break;
							case Callback.CallbackOneofCase.DeactivationComplete:
								callback_.OnDeactivationComplete(t.DeactivationComplete);
								break;
							// This is the one branch where the case name and the method name
							// differ: ChangeSeatType goes to OnChangeSeatTypeComplete.
							case Callback.CallbackOneofCase.ChangeSeatType:
								callback_.OnChangeSeatTypeComplete(t.ChangeSeatType);
								break;
							case Callback.CallbackOneofCase.FreeBibles:
								callback_.OnFreeBibles(t.FreeBibles);
								break;
							case Callback.CallbackOneofCase.PurchasedBibles:
								callback_.OnPurchasedBibles(t.PurchasedBibles);
								break;
							case Callback.CallbackOneofCase.BibleActivationComplete:
								callback_.OnBibleActivationComplete(t.BibleActivationComplete);
								break;
							case Callback.CallbackOneofCase.BibleDeactivationComplete:
								callback_.OnBibleDeactivationComplete(t.BibleDeactivationComplete);
								break;
							case Callback.CallbackOneofCase.BibleDownloadProgress:
								callback_.OnBibleDownloadProgress(t.BibleDownloadProgress);
								break;
							case Callback.CallbackOneofCase.HardExit:
								callback_.OnHardExit(t.HardExit);
								break;
							case Callback.CallbackOneofCase.ReadRegistrationData:
								callback_.OnReadRegistrationData(t.ReadRegistrationData);
								break;
							case Callback.CallbackOneofCase.WriteRegistrationData:
								callback_.OnWriteRegistrationData(t.WriteRegistrationData);
								break;
							case Callback.CallbackOneofCase.GetProductInformation:
								callback_.OnGetProductInformation(t.GetProductInformation);
								break;
							case Callback.CallbackOneofCase.Log:
								callback_.OnLog(t.Log);
								break;
							case Callback.CallbackOneofCase.UpgradesAvailable:
								callback_.OnUpgradesAvailable(t.UpgradesAvailable);
								break;
							case Callback.CallbackOneofCase.DowngradeAvailable:
								callback_.OnDowngradeAvailable(t.DowngradeAvailable);
								break;
							case Callback.CallbackOneofCase.DownloadProgress:
								callback_.OnDownloadProgress(t.DownloadProgress);
								break;
							case Callback.CallbackOneofCase.Alerts:
								callback_.OnAlerts(t.Alerts);
								break;
							case Callback.CallbackOneofCase.ShowExpirationDialog:
								callback_.OnShowExpirationDialog(t.ShowExpirationDialog);
								break;
						}
					}
				}
				GC.KeepAlive(this);
			}
		}

		#region IDisposable Support
		/// <summary>
		/// Only the disposing path releases native resources; a call with false does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseNativeResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#endregion
	}
}
