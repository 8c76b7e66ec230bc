/*
 * Contract for a source drawn by the renderer: an alpha value and an owning layer, hooks for
 * aspect-ratio changes, composing and drawing, disposal, and calls that bracket a transition.
 */
using System;
using System.Drawing;
using System.Windows;

using D3D = Microsoft.DirectX.Direct3D;

using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Renderer.Interface
{
    public interface IDisplaySource
    {
         int Alpha { get; set; }

        LayerType ParentLayer { get; set; }

        void OnAspectRatioChanged(System.Drawing.Size newSize);
        void OnCompose();
        Int32 OnDraw();
        void Dispose();
        void Dispose(bool disposing);
        void BeginTransition();
        void EndTransition();
    }
}
