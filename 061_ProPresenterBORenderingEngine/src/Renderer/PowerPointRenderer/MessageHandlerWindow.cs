using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer.RVPowerPointAppRenderer
{
    /// <summary>
    /// A hidden window that receives the media graphs' notification messages and hands each one
    /// to the registered hooks until one marks it handled.
    /// </summary>
    public class MessageHandlerWindow : NativeWindow
    {
        public delegate IntPtr WndProcHookDelegate(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled);

        private readonly List<WndProcHookDelegate> _hooks = new List<WndProcHookDelegate>();

        public void AddHook(WndProcHookDelegate hook)
        {
            lock (_hooks)
                _hooks.Add(hook);
        }

        public void RemoveHook(WndProcHookDelegate hook)
        {
            lock (_hooks)
                _hooks.Remove(hook);
        }

        protected override void WndProc(ref Message m)
        {
            WndProcHookDelegate[] hooks;
            lock (_hooks)
                hooks = _hooks.ToArray();

            bool handled = false;
            foreach (var hook in hooks)
            {
                m.Result = hook(m.HWnd, m.Msg, m.WParam, m.LParam, ref handled);
                if (handled)
                    return;
            }
            base.WndProc(ref m);
        }
    }
}
