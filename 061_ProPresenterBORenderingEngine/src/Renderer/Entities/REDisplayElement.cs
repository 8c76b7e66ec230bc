/*
 * Supplies the base for elements drawn on an output device. The constructor links the element to
 * its renderer and to its RVDisplayElement, sets that element's RendererEntity back to this
 * object, copies its type, and runs the subclass Initialize. For a non-persistent element it also
 * starts a timer sized from DisplayTime. Setting ParentRenderer subscribes to DirectX device-lost
 * and device-reset events when the renderer is an RVDXRenderer. Dispose removes those handlers,
 * raises Disposed and drops its subscribers. The size helpers pick per-screen preferences only
 * when the renderer uses multiple screens and the element is not on the mask layer.
 */
using System;
using System.Windows.Forms;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Transition;
using System.Windows;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using Microsoft.DirectX;
using MD3D = Microsoft.DirectX.Direct3D;
using MDX = Microsoft.DirectX;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// This class represents a display element that can be rendered on an output 
    /// device.
    /// </summary>
    internal abstract class REDisplayElement : ISynchronizable
    {
        /// <summary>
        /// Assign through ParentRenderer so the device events get hooked up. Dispose reads this
        /// field directly to unhook them.
        /// </summary>
        private IRVRenderer _parentRenderer;

        private System.Windows.Forms.Timer timer;
        public event EventHandler Disposed;
        /// <summary>
        /// Assign this once. Each set adds device handlers without removing earlier ones, and
        /// Dispose detaches a single pair from the current renderer only.
        /// </summary>
        internal IRVRenderer ParentRenderer
        {
            get
            {
                return _parentRenderer;
            }
            set
            {
                _parentRenderer = value;
                AddEvents(value);
            }
        }
        public RVDisplayElementType Type { get; protected set; }
        /// <summary>
        /// rvrenderer_DeviceLost sets this before calling OnDeviceLost, so overrides already see it
        /// as true. Nothing in this class clears it.
        /// </summary>
        protected bool _deviceLost;
        protected MultiScreenPrefsCache _multiPrefsCache;

        internal RVDisplayElement ParentProElement { get; set; }

        internal LayerType TargerLayer { get; set; }

        /// <summary>
        /// Always opaque white, which as a 32-bit ARGB int is -1.
        /// </summary>
        public int RenderingColor
        {
            get
            {
                return System.Drawing.Color.White.ToArgb();
            }
        }

        public bool IsDisposed { get; set; }

        /// <summary>
        /// DefaultValue only informs designers and serializers and does not set the property. The
        /// constructor sets TransitIn.
        /// </summary>
        [System.ComponentModel.DefaultValue(RVTransitionMode.None)]
        public RVTransitionMode TransitionMode { get; set; }

        /// <summary>
        /// Requires ParentRenderer to be set. For example, with multi-screen on, a slide element
        /// gets SingleOutputScreenWidth while a mask element gets the full OutputScreenWidth.
        /// </summary>
        protected int SingleOutputScreenWidth
        {
            get
            {
                int outputScreenWidth;
                var prefs = RVPreferencesDisplay.GetInstance();
                if (ParentRenderer.UseMultiScreen && !IsMask)
                {
                    outputScreenWidth = prefs.SingleOutputScreenWidth;
                }
                else
                {
                    outputScreenWidth = prefs.OutputScreenWidth;
                }
                return outputScreenWidth;
            }
        }

        protected int SingleOutputScreenHeight
        {
            get
            {
                int outputScreenHeight;
                RVPreferencesDisplay prefs = RVPreferencesDisplay.GetInstance();
                if (ParentRenderer.UseMultiScreen && !IsMask)
                {
                    outputScreenHeight = prefs.SingleOutputScreenHeight;
                }
                else
                {
                    outputScreenHeight = prefs.OutputScreenHeight;
                }
                return outputScreenHeight;
            }
        }

        /// <summary>
        /// Same multi-screen and mask choice as the output sizes, but using the screen-size
        /// preferences.
        /// </summary>
        protected int SingleScreenWidth
        {
            get
            {
                int screenWidth;
                RVPreferencesDisplay prefs = ProPresenter.BO.Common.Preferences.RVPreferencesDisplay.GetInstance();
                if (this.ParentRenderer.UseMultiScreen && !this.IsMask)
                {
                    screenWidth = prefs.SingleScreenWidth;
                }
                else
                {
                    screenWidth = prefs.ScreenWidth;
                }
                return screenWidth;
            }
        }
        protected int SingleScreenHeight
        {
            get
            {
                int screenHeight = default(int);
                RVPreferencesDisplay prefs = RVPreferencesDisplay.GetInstance();
                if (ParentRenderer.UseMultiScreen && !IsMask)
                {
                    screenHeight = prefs.SingleScreenHeight;
                }
                else
                {
                    screenHeight = prefs.ScreenHeight;
                }
                return screenHeight;
            }
        }

        /// <summary>
        /// Does not check IsMask: any element, mask included, gets the configured count when
        /// multi-screen is on, and 1 otherwise.
        /// </summary>
        protected int OutputScreenCount
        {
            get
            {
                int count;
                RVPreferencesDisplay prefs = RVPreferencesDisplay.GetInstance();
                if (this.ParentRenderer.UseMultiScreen)
                    count = prefs.OutputScreenCount;
                else
                    count = 1;
                return count;
            }
        }

        /// <summary>
        /// False when there is no parent element, so parentless elements follow the multi-screen
        /// sizes.
        /// </summary>
        private bool IsMask
        {
            get
            {
                bool isMask = false;
                if (ParentProElement != null && ParentProElement.TargetLayer == LayerType.Mask)
                {
                    isMask = true;
                }
                return isMask;
            }
        }

        /// <summary>
        /// ParentRenderer is assigned before Initialize so subclass setup can use the size helpers,
        /// which dereference it. A null rvDisplayElement skips linking, Initialize and the timer,
        /// but the element is still marked valid for drawing.
        /// </summary>
        protected REDisplayElement(IRVRenderer renderer, RVDisplayElement rvDisplayElement)
        {
            _multiPrefsCache = new MultiScreenPrefsCache();
            this.ParentRenderer = renderer;

            this.TransitionMode = RVTransitionMode.TransitIn;

            if (rvDisplayElement != null)
            {
                this.ParentProElement = rvDisplayElement;
                rvDisplayElement.RendererEntity = this;

                this.Type = rvDisplayElement.Type;
                this.Initialize();
                if (!rvDisplayElement.Persistent)
                {
                    timer = new Timer();
                    // TotalMilliseconds is truncated to int, so 2.5 s becomes 2500. A DisplayTime
                    // under 1 ms gives an interval below 1, which the Windows Forms Timer rejects
                    // with an exception.
                    timer.Interval = (int)rvDisplayElement.DisplayTime.TotalMilliseconds;
                    timer.Tick -= timer_Tick;
                    timer.Tick += timer_Tick;
                    timer.Start();
                }

            }
            this.IsValidDrawingState = true;
        }

        private void AddEvents(IRVRenderer _ParentRenderer)
        {
            if (_ParentRenderer is RVDXRenderer)
            {
                RVDXRenderer _DXRenderer = _ParentRenderer as RVDXRenderer;
                _DXRenderer.DeviceLost += rvrenderer_DeviceLost;
                _DXRenderer.DeviceReset += rvrenderer_DeviceReset;

            }
        }

        /// <summary>
        /// Stopping on the first tick makes the timer fire only once per element.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.timer.Stop();
        }
        protected abstract void Initialize();
        protected abstract void Reinitialize();
        private void rvrenderer_DeviceReset()
        {
            OnDeviceReset();
        }

        /// <summary>
        /// The flag is set before the virtual hook runs, so OnDeviceLost overrides observe the lost
        /// state.
        /// </summary>
        protected void rvrenderer_DeviceLost()
        {
            _deviceLost = true;
            OnDeviceLost();
        }

        protected virtual void OnDeviceReset()
        {

        }

        protected virtual void OnDeviceRecreated(MD3D.Device newDevice)
        {

        }

        protected virtual void OnDeviceLost()
        {
        }

        internal abstract void Draw();
        internal abstract REDisplayElement CloneForNewDevice();
        /// <summary>
        /// Steps run in this order: device handlers are detached, Disposed subscribers are notified
        /// while IsDisposed is still false, the element is marked disposed, and every subscriber is
        /// removed so the event no longer references them.
        /// </summary>
        internal virtual void Dispose()
        {
            if (_parentRenderer is RVDXRenderer)
            {
                RVDXRenderer _DXRenderer = _parentRenderer as RVDXRenderer;
                _DXRenderer.DeviceLost -= rvrenderer_DeviceLost;
                _DXRenderer.DeviceReset -= rvrenderer_DeviceReset;

            }
            if (Disposed != null)
            {
                Disposed(this, new EventArgs());
            }
            this.IsDisposed = true;

            if (Disposed != null)
            {
                // GetInvocationList returns a separate array, so removing handlers while looping
                // over it is allowed.
                foreach (Delegate subscriber in Disposed.GetInvocationList())
                {
                    this.Disposed -= ((EventHandler)subscriber);
                }
            }
        }
        #region ISynchronizable Members

        internal virtual void Refresh()
        {

        }

        internal virtual void UpdateTextures()
        {
            ActionAggregator.ExecuteActions();
        }

        #endregion

        /// <summary>
        /// Returns false when either side has no ParentProElement. other itself must not be null,
        /// since its property is read without a check.
        /// </summary>
        public virtual bool IsEqualWith(REDisplayElement other)
        {
            bool isEqual = false;
            if (this.ParentProElement != null && other.ParentProElement != null)
            {
                if (this.ParentProElement.Equals(other.ParentProElement))
                {
                    isEqual = false;
                }
                else
                {
                    if (this.ParentProElement.Type == other.ParentProElement.Type)
                    {
                        isEqual = this.ParentProElement.IsEqualWith(other.ParentProElement);
                    }
                }
            }
            return isEqual;
        }

        /// <summary>
        /// The constructor sets this to true at its end in every case.
        /// </summary>
        public bool IsValidDrawingState { get; set; }
    }
}
