/*
 * Drives an RVDXRenderer in two ways: a Windows Forms timer refreshes textures every 150 ms, and a
 * background thread runs the render loop about every 25 ms while no video is playing. While a
 * playing video is assigned, the thread blocks on an AutoResetEvent. Assigning null, a paused
 * video or a rate below 1 signals the event so rendering resumes. Start must run before Dispose
 * does any teardown. Dispose stops the timer, sets the stop flag, wakes and joins the thread, then
 * releases the event.
 */
using System;
using System.Linq;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Drawing;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using System.Windows;
using Color = System.Drawing.Color;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class RVDXRenderingController : IDisposable
    {
        /// <summary>
        /// 1000 / 40 = 25 ms of sleep after each frame, so the loop renders at most 40 frames per
        /// second, fewer when RenderLoop itself takes time.
        /// </summary>
        const int RENDERTIMERTICK = 1000 / 40;
        const int UPDATETIMERTICK = 150;
        /// <summary>
        /// A Windows Forms timer raises Tick on the thread that pumps its messages, so
        /// UpdateTextures never runs on the drawing thread.
        /// </summary>
        System.Windows.Forms.Timer _updateTimer;

        internal RVDXRenderingController(RVDXRenderer renderer)
        {
            Renderer = renderer;
        }

        volatile REVideoElement _videoForRendering;
        internal REVideoElement VideoForRendering
        {
            get
            {
                return _videoForRendering;
            }
            set
            {
                _videoForRendering = value;
                // This test is the negation of the playing test in Draw, minus the IsDisposed
                // check, so any switch to a non-playing state wakes a thread blocked in WaitOne.
                if (_videoForRendering==null||
                    _videoForRendering.GraphState == VideoState.Paused || _videoForRendering.Rate < 1)
                {
                    // The handle is disposed at the end of Dispose, so a later assignment would
                    // throw ObjectDisposedException here, which is swallowed.
                    try
                    {
                        _waitHandle.Set();
                    }
                    catch (ObjectDisposedException)
                    {
                        //Ignore
                    }
                }
            }
        }

        RVDXRenderer Renderer { get; set; }

        public void Render()
        {
            Renderer.RenderLoop();
        }

        void UpdateTextures()
        {
            Renderer.UpdateTextures();
        }

        private void SetTimers()
        {
            _updateTimer = new System.Windows.Forms.Timer();
            _updateTimer.Interval = UPDATETIMERTICK;
            _updateTimer.Tick += _updateTimer_Tick;

            _updateTimer.Start();
        }

        void _updateTimer_Tick(object sender, EventArgs e)
        {
            UpdateTextures();
        }

        Thread thread;
        volatile bool isBreakNeeded;
        bool isIntialized;
        AutoResetEvent _waitHandle = new AutoResetEvent(false);
        void Draw(object obj)
        {
            while (true)
            {
                if (isBreakNeeded)
                {
                    return;
                }

                var videoElement = VideoForRendering;
                // A disposed element counts as not playing, so the loop renders instead of
                // waiting.
                bool isVideoPlaying = videoElement != null && videoElement.GraphState != VideoState.Paused && videoElement.Rate >= 1 && !videoElement.IsDisposed;
                if (!isVideoPlaying)
                {
                    Renderer.RenderLoop();

                    Thread.Sleep(RENDERTIMERTICK);
                }
                else
                {
                    // Blocks until the VideoForRendering setter or Dispose signals; after waking,
                    // the loop checks isBreakNeeded first.
                    _waitHandle.WaitOne();
                }
            }
        }

        internal void Start()
        {
            // Repeated Start calls do nothing, so only one timer and one drawing thread ever
            // exist.
            if (!isIntialized)
            {
                isIntialized = true;
                SetTimers();
                thread = new Thread(Draw);
                thread.Name = "Drawing Thread";
                thread.Start();
            }
        }

        public void Dispose()
        {
            if (isIntialized)
            {
                _updateTimer.Stop();
                _updateTimer.Dispose();

                isBreakNeeded = true;
                // Without this Set, a thread blocked in WaitOne while a video plays would never
                // see isBreakNeeded, and Join would wait forever.
                _waitHandle.Set();
                thread.Join();
                // The handle is disposed only after Join returns, so the drawing thread can no
                // longer be waiting on it.
                _waitHandle.Dispose();
            }
        }
    }
}
