/*
 * Carries the handle of a render view to destroy; the handle is fixed at construction.
 */
using System;

namespace ProPresenter.Controller
{
    public class DestroyRenderViewParameters
    {
        public IntPtr RenderViewHandle { get; }

        public DestroyRenderViewParameters(IntPtr renderView)
        {
            RenderViewHandle = renderView;
        }
    }
}
