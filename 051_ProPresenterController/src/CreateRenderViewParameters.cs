/*
 * Carries the inputs for creating a render view, a view type and a host window handle, plus a
 * settable slot for the resulting handle, which starts as IntPtr.Zero.
 */
using System;

namespace ProPresenter.Controller
{
    public class CreateRenderViewParameters
    {
        public RenderViewType RenderViewType { get; }
        public IntPtr HostHandle { get; }
        public IntPtr RenderViewHandle { get; set; }

        public CreateRenderViewParameters(RenderViewType type, IntPtr hostHandle)
        {
            RenderViewType = type;
            HostHandle = hostHandle;
        }
    }
}
