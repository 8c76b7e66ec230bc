/*
 * Plays an animated gif through the allocator interface. The frames are decoded once into Direct3D
 * surfaces. Each RefreshSurface advances to the next frame, stretches it onto the allocator's
 * private surface at the output size and raises the frame-changed event.
 */
using Microsoft.DirectX.Direct3D;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    internal class RVGifAllocator : RVAllocator
    {
        /// <summary>
        /// One-based. It starts at 1 and RefreshSurface increments it before drawing, so with three
        /// frames the frames shown run 2, 3, 1, 2 and so on.
        /// </summary>
        private int currentFrameIndex = 1;
        /// <summary>
        /// Frame surfaces of the Rvgif
        /// </summary>
        private List<Surface> frameSurfaces;

        private RVGifInfo gifInfo;
        private Stopwatch stopwatch = new Stopwatch();

        /// <summary>
        /// Constructor for surface from video element
        /// </summary>
        /// <param name="parentVideo"></param>
        internal RVGifAllocator(REVideoElement parentVideo)
            : base(parentVideo)
        {
            frameSurfaces = new List<Surface>();
            ExtractFrameinSurface(parentVideo);
            stopwatch.Start();
        }

        /// <summary>
        /// Builds no frames; the list stays empty and no gif is read.
        /// </summary>
        internal RVGifAllocator(Device device)
            : base(device)
        {
            frameSurfaces = new List<Surface>();

        }

        public override void RefreshSurface()
        {
            this.currentFrameIndex++;
            if (this.currentFrameIndex > this.gifInfo.FrameCount)
            {
                this.currentFrameIndex = 1;
            }


            // Drawing failures are swallowed and a zero output size skips the copy; either way,
            // the frame-changed event is raised on every call.
            try
            {
                this._device.ScissorRectangle = this._sourceRectangle;

                if (this.OutPutVideoSize.Height != 0 && this.OutPutVideoSize.Width != 0)
                    this._device.StretchRectangle(this.frameSurfaces[this.currentFrameIndex - 1],
                                                 this._sourceRectangle,
                                                  this._privateSurface,
                                                  new Rectangle(Point.Empty, this.OutPutVideoSize), TextureFilter.Linear);
            }
            catch (DirectXException)
            {
            }
            catch
            {
            }
            this.RaiseFrameChangedEvent();

        }
        /// <summary>
        /// Extracts the frames of an RVgif video into surfaces.
        /// </summary>
        /// <param name="parentVideo"></param>
        private void ExtractFrameinSurface(REVideoElement parentVideo)
        {
            this.gifInfo = new RVGifInfo(parentVideo.FilePath);
            // Frames are read in order, each copied into a Pool.Default surface and its bitmap
            // disposed; the gif reader is disposed once all frames are read.
            using (RVGifInfo rvGifInfo = this.gifInfo)
            {
                for (int frameCount = 0; frameCount < this.gifInfo.FrameCount; frameCount++)
                {
                    using (Bitmap bitmap = this.gifInfo.GetNextFrameAsBitmap())
                    {
                        Surface sur = Microsoft.DirectX.Direct3D.Surface.FromBitmap(_device, bitmap, Pool.Default);
                        this.frameSurfaces.Add(sur);
                    }

                }
            }
            
        }

        public override void Dispose()
        {

            // Base cleanup runs first, then every frame surface is disposed and the list emptied.
            base.Dispose();
            this.frameSurfaces.ForEach(sur => { sur.Dispose(); });
            this.frameSurfaces.Clear();
        }
    }
}
