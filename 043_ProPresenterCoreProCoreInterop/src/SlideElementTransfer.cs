/*
 * Passes a rendered slide element bitmap to native code. Apply checks that BitmapSource is set and
 * frozen, turns the struct's performTransfer pointer into a delegate, and calls it with the render
 * offset, size and a function pointer to CopyPixels. Native code can then call back into
 * CopyPixels, which copies WPF pixels straight into its own buffer. The callback delegate is
 * pinned by a GCHandle only for the length of that call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using Pro.Common.Logging;

namespace ProPresenterCore.ProCore.Interop
{
	public class SlideElementTransfer : TriggerTransfer
	{
		private readonly unsafe ProSlideElementTransfer.__Internal* _native;

		public override ProTriggerTransferType TransferType => ProTriggerTransferType.SlideElement;

		public Guid ElementID { get; }

		public ProSlideElementLayer ElementLayer { get; }

		public string StageMessage { get; private set; }

		public TimeSpan PresentationVideoTimeRemaining { get; private set; }

		public TimeSpan AnnouncementVideoTimeRemaining { get; private set; }

		public TimeSpan AudioTimeRemaining { get; private set; }

		public bool PresentationVideoLooping { get; private set; }

		public bool AnnouncementVideoLooping { get; private set; }

		public bool AudioLooping { get; private set; }

		public ResourceAddress SlideLink { get; private set; }

		public ResourceAddress ActivePlaylistItemLink { get; private set; }

		public int TextRevealIndex { get; }

		public Vector RenderOffset { get; set; }

		public Vector RenderSize { get; set; }

		public BitmapSource BitmapSource { get; set; }

		internal override unsafe void Apply()
		{
			// A missing bitmap only logs a warning, and native code is never called.
			if (BitmapSource == null)
			{
				Log.Warning("Failed to render transfer slide element data. BitmapSource is null.");
				return;
			}
			// A frozen BitmapSource can be read from any thread. An unfrozen one makes Apply throw
			// instead of transferring.
			if (!BitmapSource.IsFrozen)
			{
				throw new InvalidOperationException("Failed to render transfer slide element data. BitmapSource is not frozen.");
			}
			ProSlideElementTransferFunc delegateForFunctionPointer = Marshal.GetDelegateForFunctionPointer<ProSlideElementTransferFunc>((*_native).performTransfer);
			ProSlideElementPixelCopyCallback pixelCopyCallback = CopyPixels;
			// The handle keeps the callback delegate from being collected while native code holds
			// its function pointer. After the finally block frees it, the pointer must no longer
			// be called.
			GCHandle gCHandle = GCHandle.Alloc(pixelCopyCallback);
			IntPtr functionPointerForDelegate = Marshal.GetFunctionPointerForDelegate(pixelCopyCallback);
			try
			{
				// The offset is narrowed to float and the size truncated to int, so a width of
				// 1920.7 becomes 1920. IntPtr.Zero arrives as pixelCopyUserData, which CopyPixels
				// ignores.
				delegateForFunctionPointer((IntPtr)(void*)_native, (float)RenderOffset.X, (float)RenderOffset.Y, (int)RenderSize.X, (int)RenderSize.Y, functionPointerForDelegate, IntPtr.Zero);
			}
			finally
			{
				gCHandle.Free();
			}
		}

		private void CopyPixels(IntPtr pixelCopyUserData, int pixelWidth, int pixelHeight, int pixelStride, IntPtr pixels)
		{
			// Copies the top-left pixelWidth by pixelHeight region. With a stride of 7680 and a
			// height of 1080, the destination is taken to hold 8,294,400 bytes.
			BitmapSource.CopyPixels(new Int32Rect(0, 0, pixelWidth, pixelHeight), pixels, pixelStride * pixelHeight, pixelStride);
		}
	}
}
