/*
 * Static entry point for media snapshots that forwards each request to the provider registered
 * with SetProvider, together with the dispatcher stored alongside it. SetProvider must run before
 * GetMediaSnapShot, because until then calls are dropped and the callback is never invoked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Media3D = System.Windows.Media.Media3D;
using Brushes = System.Windows.Media.Brushes;
using Pro.Common.Logging;
using Pro.Common.Nullability;

namespace ProPresenter.DO.Media;

public static class MediaSnapShot
{
	private static IMediaSnapshotProvider? _mediaSnapShotProvider;
	private static Dispatcher? _dispatcher;

	public static void GetMediaSnapShot(double cropTop, double cropLeft, double cropRight, double cropBottom, NativeRotation nativeRotation, Action<bool, BitmapSource?> snapShotCallback, bool fullSize = false) 
	{
		_mediaSnapShotProvider?.GetCIMediaSnapShot(cropTop, cropLeft, cropRight, cropBottom, nativeRotation, snapShotCallback, _dispatcher, fullSize);
	}
		
	/// <summary>
	/// Each call replaces both the provider and the dispatcher, so omitting the dispatcher clears
	/// one that was stored earlier.
	/// </summary>
	public static void SetProvider(IMediaSnapshotProvider metadataProvider, Dispatcher? dispatcher = null)
	{
		if (metadataProvider == null)
			throw new ArgumentNullException();

		_mediaSnapShotProvider = metadataProvider;
		_dispatcher = dispatcher;
	}

	private class DummyMediaSnapShotProvider : IMediaSnapshotProvider
	{
		/// <summary>
		/// Only logs a warning and does not invoke the callback.
		/// </summary>
		public void GetCIMediaSnapShot(double cropTop, double cropLeft, double cropRight, double cropBottom, NativeRotation nativeRotation, Action<bool, BitmapSource?> snapShotCallback, Dispatcher? dispatcher = null, bool fullSize = false) 
		{
			Log.Warning("Attempt to load media metadata with no provider");
		}
	}
}
