/*
 * Wraps another allocator. It shares the source's device, original size and video surface, and on
 * each source frame stretches that surface into its own private surface at the output size before
 * raising its own FrameChanged.
 */
using PC = ProPresenter.BO.Common;
namespace ProPresenter.BO.RenderingEngine.Renderer
{
   using System;
   using System.Drawing;

   using Microsoft.DirectX.Direct3D;

   internal class RVLiveVideoAllocator : RVAllocator
   {
      private RVAllocator _sourceAllocator;

      #region " Constructors & Destructor "

      public RVLiveVideoAllocator(RVAllocator sourceAllocator)
         : base(sourceAllocator.Device)
      {
         this.OriginalSize = sourceAllocator.OriginalSize;
         this._videoSurface = sourceAllocator._videoSurface;
         this._sourceAllocator = sourceAllocator;
         this._sourceAllocator.FrameChanged += new Action(sourceAllocator_FrameChnaged);
      }

      private void sourceAllocator_FrameChnaged()
      {
         Size size = this.OutPutVideoSize;
         // The stretch happens only when the output size is non-empty with positive width and
         // height. The event is raised either way.
         if (!size.IsEmpty)
         {
            size = this.OutPutVideoSize;
            if ((size.Height > 0) && (this.OutPutVideoSize.Width > 0))
            {
               _device.StretchRectangle(this._videoSurface, _sourceRectangle, this._privateSurface, new Rectangle(Point.Empty, this.OutPutVideoSize), TextureFilter.Linear);
            }
         }

         this.RaiseFrameChangedEvent();
      }

      protected override void DeleteSurfacesInternal()
      {
         // Unsubscribing stops the source from calling back after teardown. Only this wrapper's
         // texture and surface are disposed; the shared video surface is left to the source
         // allocator.
         _sourceAllocator.FrameChanged -= new Action(sourceAllocator_FrameChnaged);

         if (_privateTexture != null)
         {
            _privateTexture.Dispose();
            _privateTexture = null;
         }
         if (_privateSurface != null)
         {
            _privateSurface.Dispose();
            _privateSurface = null;
         }
      }

      #endregion
   }
}
