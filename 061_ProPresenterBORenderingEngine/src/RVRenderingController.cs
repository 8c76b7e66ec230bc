using System;
using System.Security;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Windows.Forms;
using System.Threading;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Owns the drawing thread and the texture update timer; Start creates both once and Dispose
    /// tears them down in an order the thread loop depends on.
    /// </summary>
    public class RVRenderingController: IDisposable
    {
        #region Constants

        /// <summary>
        /// Sleep in milliseconds between render passes while no running video is set.
        /// </summary>
        private const int RENDERTIMERTICK = 25;
        /// <summary>
        /// Interval in milliseconds of the Windows Forms timer that refreshes textures.
        /// </summary>
        private const int UPDATETIMERTICK = 150;
        /// <summary>
        /// Update Timer to Update textures after a period as specificed in constant variable.
        /// </summary>
        private System.Windows.Forms.Timer _updateTimer;
        /// <summary>
        /// Volatile so the drawing thread sees a new video as soon as the setter stores it.
        /// </summary>
        private volatile REVideoElement _videoForRendering;
        /// <summary>
        /// Parks the drawing thread while a running video is set; set again to resume rendering or
        /// to let the thread see the stop flag.
        /// </summary>
        private AutoResetEvent _waitHandle = new AutoResetEvent(false);

        #endregion

        #region Constructor

        #endregion

        #region Private Methods

        private void UpdateTextures()
        {
            Renderer.UpdateTextures();
        }

        /// <summary>
        /// Sets the update timer
        /// Update the image at a fixed rate.
        /// </summary>
        private void SetTimers()
        {
            // A Windows Forms timer raises Tick on the thread that owns the message loop, so
            // texture updates run there and not on the drawing thread.
            this._updateTimer = new System.Windows.Forms.Timer();
            this._updateTimer.Interval = UPDATETIMERTICK;
            this._updateTimer.Tick += new EventHandler(this._updateTimer_Tick);
            this._updateTimer.Start();
        }

        /// <summary>
        /// TimerTick of the update timer. 
        /// Calls Renderer update.        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _updateTimer_Tick(object sender, EventArgs e)
        {
            UpdateTextures();
        }

        /// <summary>
        /// Drawing thread loop. Renders while no running video is set, otherwise waits until signalled.
        /// </summary>
        /// <param name="obj"></param>
        private void Draw(Object obj)
        {
            while (true)
            {
                if (isBreakNeeded) break;

                // Read the volatile field once so every check below applies to the same instance.
                REVideoElement video = VideoForRendering;

                // Any of these conditions means no video is driving frames, so this thread renders
                // on its own clock.
                if (null == video
                    || video.GraphState == VideoState.Paused
                    || video.Rate < 1
                    || video.IsDisposed)
                {
                   
                    Renderer.RenderLoop();                   
                    //Delay before the next iteration
                    Thread.Sleep(RENDERTIMERTICK);      
                }                
                else
                {
                    // Blocks until the setter or Dispose signals; the loop then re-checks the stop
                    // flag before rendering.
                    _waitHandle.WaitOne();
                }
            }
        }

        /// <summary>
        /// Volatile so the loop sees the stop request written by Dispose on another thread.
        /// </summary>
        private volatile bool isBreakNeeded = false;

        #endregion

        #region RVSlide, Videos & Timers

        internal RVRenderingController(IRVRenderer renderer)
        {
            Renderer = renderer;
        }

        /// <summary>
        /// REVideoElement Property for Audio Player and Live Input video slide
        /// </summary>
        internal REVideoElement VideoForRendering
        {
            get { return _videoForRendering; }
            set
            {
                _videoForRendering = value;
                // Wakes the drawing thread only when the new value means it should render again; a
                // running video leaves it waiting.
                if (_videoForRendering == null || _videoForRendering.GraphState == VideoState.Paused || _videoForRendering.Rate < 1)
                {
                    try
                    {
                       // Set can race with Dispose, which disposes the handle after the thread
                       // joins, so a disposed handle is ignored.
                       _waitHandle.Set();
                    }
                    catch (ObjectDisposedException) { }

                }

            }
        }

        private bool isIntialized = false;

        /// <summary>
        /// Starts the timer and the drawing thread if the controller is not started yet.
        /// </summary>
        internal void Start()
        {

            // Guards against a second timer and thread; this flag is not synchronized, so Start is
            // expected on a single thread.
            if (!isIntialized)
            {
                isIntialized = true;
                SetTimers();
                thread = new System.Threading.Thread(new ParameterizedThreadStart(Draw));
                thread.Name = "Drawing Thread";
                thread.Start();
            }
        }

        #endregion

        #region IDisposable Members

        private IRVRenderer Renderer { get; set; }
        System.Threading.Thread thread = null;
        /// <summary>
        /// Stops the update timer and the drawing thread.
        /// </summary>
        public void Dispose()
        {
            // Only a started controller has a timer, thread and live handle to release.
            if ( isIntialized)
            {
                _updateTimer.Stop();
                _updateTimer.Dispose();

                // Stop the rendering thread.
                isBreakNeeded = true;
                _waitHandle.Set();
                thread.Join();
                // Disposed only after Join, so the drawing thread can no longer call WaitOne on
                // it.
                _waitHandle.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Render
        /// </summary>
        public void Render()
        {
            Renderer.RenderLoop();
        }

    }
}
