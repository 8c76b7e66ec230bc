/*
 * Wraps a native rendering library behind static helpers that start the renderer once, list its
 * video inputs, audio inputs and outputs, and read media files into thumbnails or audio metadata.
 * CreateRenderer must succeed before any media call, so each media helper calls it first and
 * returns null or false if it fails. Native media calls are serialized on SSLock, while renderer
 * creation uses a separate lock and the volatile flag in SSAPIState. Native log messages go to the
 * application logger, and audio-finished notices go to AudioFinishedHandler. Thumbnails are copied
 * from native-filled pixel buffers and scaled down to fit 500 by 500 pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using ProPresenter.Common;

namespace ProPresenter.Model.SSAPI
{
    /// <summary>
    /// Every member body is empty, so creating, reporting on or disposing an instance has no
    /// effect.
    /// </summary>
    public class SSTimingInfo : IDisposable
    {
        public SSTimingInfo(string description)
        {
        }

        public void Report()
        {
        }

        public void Dispose()
        {
        }
    }

    public static class SSHelper
    {
        /// <summary>
        /// Every MediaFile call in this class runs while holding this lock, and outside code can
        /// take the same lock to stay in step with them.
        /// </summary>
        public static object SSLock
        {
            get
            {
                return _lock;
            }
        }
        static private object _lock = new object();
        static private object _createLock = new object();

        /// <summary>
        /// Kept in a static field so the delegate stays reachable for as long as the native side
        /// may call it; a collected delegate would leave the native side with a dangling function
        /// pointer.
        /// </summary>
        static private SSFunctions.SSLogMessageCallback _logMessageCallbackRef = new SSFunctions.SSLogMessageCallback(LogMessageFromSSAPI);
        static private void LogMessageFromSSAPI(String message)
        {
            RVLogManager.Logger.Info(message);
        }

        static private SSFunctions.SSAudioFinishedCallback _audioFinishedCallbackRef = new SSFunctions.SSAudioFinishedCallback(AudioFinishedFromSSAPI);
        /// <summary>
        /// Forwards the native player pointer to AudioFinishedHandler, and drops the notice if no
        /// handler is set.
        /// </summary>
        static private void AudioFinishedFromSSAPI(IntPtr audioPlayer)
        {
            if (AudioFinishedHandler != null)
            {
                AudioFinishedHandler(audioPlayer);
            }
        }
        public static Action<IntPtr> AudioFinishedHandler;

        /// <summary>
        /// Uses double-checked locking: the first unlocked check on the volatile flag avoids taking
        /// the lock once the renderer exists, and the second check stops two threads that both
        /// passed the first check from creating it twice.
        /// </summary>
        public static bool CreateRenderer(int numChannels = 2, double delayMS = 0.0)
        {
            if (SSAPIState._rendererCreated == true)
            {
                return true;
            }
            lock (_createLock)
            {
            if (SSAPIState._rendererCreated == true)
            {
                return true;
            }
            RVLogManager.Logger.Info("Creating renderer.");
            int success = -1;
            try
            {
                // The callbacks are registered before creation so that log messages raised during
                // creation are received.
                SSFunctions.SetLogMessageCallback(_logMessageCallbackRef);
                SSFunctions.SetAudioFinishedCallback(_audioFinishedCallbackRef);
                success = SSFunctions.CreateRenderer(Marshal.GetHINSTANCE(typeof(SSFunctions).Module), "default", "default", numChannels, delayMS);
            }
            catch
            {
                success = -1;
            }
            // Any return value other than -1 counts as success; on failure the flag stays false,
            // so the next call tries again.
            if (success != -1)
            {
                SSAPIState._rendererCreated = true;
                RVLogManager.Logger.Info("Done creating renderer.");
                return true;
            }
            else
            {
                RVLogManager.Logger.Error("Failed creating renderer.");
                return false;
            }
            }
        }

        public static int GetNumOutputs()
        {
            return SSFunctions.GetNumOutputs();
        }

        public static int GetNumVideoInputs()
        {
            return SSFunctions.GetNumVideoInputs();
        }

        public static int GetNumAudioInputs()
        {
            return SSFunctions.GetNumAudioInputs();
        }

        /// <summary>
        /// Reads the device name and each mode name as native UTF-16 strings; a device reporting
        /// zero modes gets an empty array.
        /// </summary>
        static ssIODeviceData GetDeviceData(IntPtr device)
        {
            ssIODeviceData iod = new ssIODeviceData();
            iod.name = Marshal.PtrToStringUni(SSFunctions.DeviceGetName(device));
            int numModes = SSFunctions.DeviceGetNumModes(device);
            iod.modes = new String[numModes];
            for (int i = 0; i < numModes; i++)
            {
                iod.modes[i] = Marshal.PtrToStringUni(SSFunctions.DeviceGetMode(device, i));
            }
            return iod;
        }

        public static ssIODeviceData GetVideoInput(int index)
        {
            return SSHelper.GetDeviceData(SSFunctions.GetVideoInput(index));
        }

        public static ssIODeviceData GetAudioInput(int index)
        {
            return SSHelper.GetDeviceData(SSFunctions.GetAudioInput(index));
        }

        public static ssIODeviceData GetOutput(int index)
        {
            return SSHelper.GetDeviceData(SSFunctions.GetOutput(index));
        }

        public static ssIODeviceData[] GetVideoInputs()
        {
            // The count is read once, and indexes 0 to count-1 are then fetched one by one.
            int count = GetNumVideoInputs();
            ssIODeviceData[] ret = new ssIODeviceData[count];
            for (int i = 0; i < count; i++)
            {
                ret[i] = GetVideoInput(i);
            }
            return ret;
        }

        public static ssIODeviceData[] GetAudioInputs()
        {
            int count = GetNumAudioInputs();
            ssIODeviceData[] ret = new ssIODeviceData[count];
            for (int i = 0; i < count; i++)
            {
                ret[i] = GetAudioInput(i);
            }
            return ret;
        }

        public static ssIODeviceData[] GetOutputs()
        {
            int count = GetNumOutputs();
            ssIODeviceData[] ret = new ssIODeviceData[count];
            for (int i = 0; i < count; i++)
            {
                ret[i] = GetOutput(i);
            }
            return ret;
        }

        /// <summary>
        /// Scales the original size by one factor so it fits inside the required box; for example,
        /// 200x100 into 500x500 gives a width ratio of 2 against 1.0, so the factor is 500/200 =
        /// 2.5 and the result is 500x250.
        /// </summary>
        static private Size GetAspectRatioSize(Size orginalSize, Size requireSize)
        {
            var imgSize = new SizeF((float)orginalSize.Width, (float)orginalSize.Height);
            var dimension = new SizeF((float)requireSize.Width, (float)requireSize.Height);
            var imgRatio = orginalSize.Width / orginalSize.Height;
            var dimensionRatio = dimension.Width / dimension.Height;
            var ruitu = 1.0;
            if (imgRatio >= dimensionRatio)
            {
                ruitu = dimension.Width / orginalSize.Width;
            }
            else
            {
                ruitu = dimension.Height / orginalSize.Height;
            }
            return new Size((int)(orginalSize.Width * ruitu), (int)(orginalSize.Height * ruitu));
        }

        /// <summary>
        /// Never enlarges: in the 200x100 example the fitted 500x250 exceeds the original in both
        /// dimensions, so 200x100 is returned unchanged.
        /// </summary>
        static private Size GetThumbnailSize(Size actualSize, Size preferredSize)
        {
            var fitSize = GetAspectRatioSize(actualSize, preferredSize);
            if (fitSize.Width > actualSize.Width && fitSize.Height > actualSize.Height)
            {
                return actualSize;
            }
            else
            {
                return fitSize;
            }
        }

        /// <summary>
        /// Returns null for an empty path, a missing file, a failed renderer, a nonzero native
        /// result or a caught exception, and the exception is logged. The resolution output keeps
        /// the source image's size once the file has loaded, even when null is returned.
        /// </summary>
        public static Bitmap GetImageThumbnail(string path, out Size resolution, ssFXEffectListType? fxList)
        {
            resolution = new Size(0, 0);
            if (String.IsNullOrEmpty(path))
            {
                return null;
            }
            try
            {
                if (System.IO.File.Exists(path))
                {
                    int success = 0;
                    Bitmap imageThumbnail = null;
                    using (Bitmap image = new Bitmap(path))
                    {
                        resolution = image.Size;
                        Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
                        // The pixels are locked as 32-bit ARGB so the native calls can read and
                        // overwrite them in place through Scan0.
                        BitmapData data = image.LockBits(rect, ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                        if (CreateRenderer() == true)
                        {
                            lock (SSLock)
                            {
                                bool snapshotTaken = false;
                                // With no effect list there is no native call: success stays 0 and
                                // the file is only scaled. With a list, the effect result decides
                                // whether scaling happens, and the snapshot at position 0 is
                                // written into the same buffer.
                                if (fxList != null)
                                {
                                    success = SSFunctions.MediaFileImage(data.Scan0, image.Width, image.Height, fxList.Value);
                                    snapshotTaken = true;
                                    SSFunctions.MediaFileSnapshot(0, data.Scan0, image.Width, image.Height);
                                }
                                if (success == 0)
                                {
                                    // Thumbnail load
                                    
                                    try
                                    {
                                        var size = GetThumbnailSize(new Size(image.Width, image.Height), new Size(500, 500));
                                        imageThumbnail = new Bitmap(size.Width, size.Height);
                                        using (Graphics graphics = Graphics.FromImage(imageThumbnail))
                                        {
                                            graphics.SmoothingMode = SmoothingMode.HighQuality;
                                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                                            // UnlockBits must run before DrawImage, because it
                                            // commits the native-written pixels and releases the
                                            // lock on the source bitmap. Nulling data stops the
                                            // later unlock from running a second time.
                                            image.UnlockBits(data);
                                            data = null;
                                            graphics.DrawImage(image, new Rectangle(0, 0, size.Width, size.Height));
                                        }
                                    }
                                    catch
                                    {
                                        if (imageThumbnail != null)
                                        {
                                            imageThumbnail.Dispose();
                                            imageThumbnail = null;
                                        }
                                    }

                                    if (snapshotTaken)
                                    {
                                        SSFunctions.MediaFileClose();
                                    }
                                }
                            }
                        }
                        // Still locked on every path that skipped the scaling step, such as a
                        // renderer failure or a nonzero native result, so the bits are released
                        // here before the bitmap is disposed.
                        if (data != null)
                        {
                            image.UnlockBits(data);
                        }
                        return imageThumbnail;
                    }
                }
            }
            catch (Exception doh)
            {
                RVLogManager.Logger.Error("GetImageThumbnail failed on: " + path + " - " + doh.ToString());
            }
            return null;
        }

        /// <summary>
        /// The position is in the same units as the reported duration. If it lies past the end it
        /// is moved to the middle and written back to the caller; for example, a duration of 10
        /// with a requested 30 gives 5. The other outputs stay zero unless the file opens.
        /// </summary>
        public static Bitmap GetVideoThumbnail(string path, ref double position, out double duration, out double framerate, out Size resolution, ssFXEffectListType fxList)
        {
            duration = 0;
            framerate = 0;
            resolution = new Size(0, 0);
            if (String.IsNullOrEmpty(path))
            {
                return null;
            }
            try
            {
                if (System.IO.File.Exists(path))
                {
                    if (CreateRenderer() == true)
                    {
                        // The lock is held from open to close, so no other media call in this
                        // class can run on the native side between them.
                        lock (SSLock)
                        {
                            ssMediaData mediaData = new ssMediaData();
                            int success = SSFunctions.MediaFileOpen(path, out mediaData, fxList);
                            if (success == 0)
                            {
                                try
                                {
                                    duration = mediaData.duration;
                                    framerate = mediaData.fps;
                                    resolution = new Size(mediaData.width, mediaData.height);
                                    if (duration < position)
                                    {
                                        position = duration / 2.0;
                                    }
                                    Bitmap imageThumbnail = null;
                                    using (Bitmap image = new Bitmap(mediaData.width, mediaData.height))
                                    {
                                        // This repeats the media's width and height, since the
                                        // bitmap was created from them.
                                        resolution = image.Size;
                                        Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
                                        BitmapData data = image.LockBits(rect, ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                                        // The native snapshot writes the frame at the chosen
                                        // position straight into the locked bitmap's pixel buffer.
                                        success = SSFunctions.MediaFileSnapshot(position, data.Scan0, image.Width, image.Height);
                                        if (success == 0)
                                        {
                                            // Thumbnail load
                                            
                                            try
                                            {
                                                var size = GetThumbnailSize(new Size(image.Width, image.Height), new Size(500, 500));
                                                imageThumbnail = new Bitmap(size.Width, size.Height);
                                                using (Graphics graphics = Graphics.FromImage(imageThumbnail))
                                                {
                                                    graphics.SmoothingMode = SmoothingMode.HighQuality;
                                                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                                    graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                                                    image.UnlockBits(data);
                                                    data = null;
                                                    graphics.DrawImage(image, new Rectangle(0, 0, size.Width, size.Height));
                                                }
                                            }
                                            catch
                                            {
                                                if (imageThumbnail != null)
                                                {
                                                    imageThumbnail.Dispose();
                                                    imageThumbnail = null;
                                                }
                                            }
                                        }

                                        if (data != null)
                                        {
                                            image.UnlockBits(data);
                                        }
                                        return imageThumbnail;
                                    }
                                }
                                finally
                                {
                                    SSFunctions.MediaFileClose();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception doh)
            {
                RVLogManager.Logger.Error("GetVideoThumbnail failed on: " + path + " - " + doh.ToString());
            }
            return null;
        }

        /// <summary>
        /// Returns true only when the native audio read returns 0. An empty path, a missing file, a
        /// renderer failure and a logged exception all return false.
        /// </summary>
        public static bool GetAudioMediaData(string path, out ssMediaData mediaData)
        {
            mediaData = new ssMediaData();
            if (String.IsNullOrEmpty(path))
            {
                return false;
            }
            try
            {
                if (System.IO.File.Exists(path))
                {
                    if (CreateRenderer() == true)
                    {
                        lock (SSLock)
                        {
                            int success = SSFunctions.MediaFileAudio(path, out mediaData);
                            if (success == 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception doh)
            {
                RVLogManager.Logger.Error("GetAudioMediaData failed on: " + path + " - " + doh.ToString());
            }
            return false;
        }
    }

    public class SSAPIState
    {
        /// <summary>
        /// Marked volatile so the unlocked first check in CreateRenderer sees a true value written
        /// by another thread.
        /// </summary>
        public static volatile bool _rendererCreated = false;
    }
}
