/*
 * Contract for producing a cropped, rotated media snapshot, delivered through a callback with a
 * success flag and an optional bitmap.
 */
using System;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace ProPresenter.DO.Media;

public interface IMediaSnapshotProvider
{
	void GetCIMediaSnapShot(double cropTop, double cropLeft, double cropRight, double cropBottom, NativeRotation nativeRotation, Action<bool, BitmapSource?> snapShotCallback, Dispatcher? dispatcher = null, bool fullSize = false);
}
