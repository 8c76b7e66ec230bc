using System;
using System.Linq;
using Microsoft.DirectX.Direct3D;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Draws the previous and new slides as two faces of a cube. The camera swings a quarter turn
    /// around the cube over Duration. Each frame goes into an off-screen render texture, which
    /// ApplyTransition returns.
    /// </summary>
    internal class CubeTransition : IRVTransition, IDisposable
    {
        /// <summary>
        /// Thia varaiable is used to save the previous tick count when key is pressed
        /// </summary>
        private int previousKeyPressTime = 0;

        /// <summary>
        /// Event When transition completed at that time triger this event
        /// </summary>
        public event TransitionCompletedEventHandler TransitionCompleted;

        /// <summary>
        /// Device
        /// </summary>
        private Device device;

        /// <summary>
        /// _renderingSurface is of typ IRenderToSurface
        /// This variable is used to hold renderingSurface
        /// </summary>
        private RenderToSurface _renderingSurface;

        /// <summary>
        /// _renderTexture is of type Texture
        /// texture on which rennder all texture
        /// after rendering thets texture is rendered on Model Screen
        /// </summary>
        private Texture _renderTexture;

        /// <summary>
        /// IsProgress flag, This flag is used as break point for while
        /// In C# they salce this thread underlying worker thread immidiatly
        /// so here having billy condition for calculating angle and other  thing
        /// here _isInProgress boolean variable is set to false after
        /// transition completed, based on this condition we are breaking while loop
        /// in timer event. So this variable is very importent
        /// </summary>
        private volatile bool _isInProgress = true;

        /// <summary>
        /// This surface is used as targetSurface of RenderToSurface
        /// </summary>
        private Surface _renderSurface;

        /// <summary>
        /// Angle added on each timer tick
        /// </summary>
        private float delta;

        /// <summary>
        /// Corner value added on each timer tick
        /// </summary>
        private float cornerDelta;

        /// <summary>
        /// Value to zomming the image
        /// </summary>
        private float zoom = 29.8f;

        /// <summary>
        /// x value to calculate camera view while Rendering
        /// </summary>
        private float x;

        private float y;

        /// <summary>
        /// z value to calculate camera view while Rendering
        /// in original it is z
        /// </summary>
        private float z = 20.0f;

        /// <summary>
        /// This two verible is used to calculate position of camera while drawing.
        /// x = 20*cos(degreesX)
        /// z = 20*sin(degreeX)
        /// </summary>
        private float degreesX = 180;

        /// <summary>
        /// texture array of size two is used. this is contain the both slide texture ,
        /// between these all slide animation will apply
        /// </summary>
        private Texture[] texture = new Texture[2];

        /// <summary>
        /// _timer variable, each and every 15ms
        /// this timer event fires and advances the transition parameters
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// _lockObject object is used for lock
        /// </summary>
        private object _lockObject = new object();

        /// <summary>
        /// SIze of screen, this size will be same ad srceen on which show ouput 
        /// This is done on constructor
        /// </summary> 
        private Size _outputSize = new Size();

        /// <summary>
        /// Vertex buffer to have better performance
        /// </summary>
        private VertexBuffer vertexBuffer = null;

        /// <summary>
        /// This variable is used as token for dispose
        /// </summary>
        private object _disposeLock = new object();

        /// <summary>
        /// Corners of the two cube faces, four per face, each face drawn as a triangle strip
        /// </summary>
        Vertex[] cubeVertices = new Vertex[]{
            new Vertex(-1.0f, 1.0f, -1.0f, 0.0f, 0.0f),
            new Vertex(1.0f, 0.70f, -1.0f, 1.0f, 0.0f ),
            new Vertex(-1.0f, -1.0f, -1.0f, 0.0f, 1.0f),
            new Vertex(1.0f, -0.70f, -1.0f, 1.0f, 1.0f),
            new Vertex(-1.0f, 1.0f, -1.0f, 1.0f, 0.0f),
            new Vertex(-1.0f, -1.0f, -1.0f, 1.0f, 1.0f),
            new Vertex(-1.0f, 1.0f, 1.0f, 0.0f, 0.0f),
            new Vertex(-1.0f, -1.0f, 1.0f, 0.0f, 1.0f ) };

        /// <summary>
        /// This cube transition will tell weather this transition required for 
        /// cliping or not. if required for cliping then corner values are chaged accordingly
        /// </summary>
        private bool _isClipingRequired = false;

        /// <summary>
        /// Max value of angle
        /// </summary>
        private const int MAXANGLE = 270;

        /// <summary>
        /// Min value of angle
        /// </summary>
        private const int MINANGLE = 180;

        /// <summary>
        /// Duration
        /// </summary>
        public double Duration { get; set; }

        /// <summary>
        /// Is CLipping required
        /// </summary>
        public bool IsClipingRequired
        {
            get
            {
                return _isClipingRequired;
            }
            // Clipping on gives the first face's right edge full height (y = ±1), so the face is
            // square. Clipping off restores the ±0.7 taper, which UpdateVertices then widens on
            // each tick.
            set
            {
                _isClipingRequired = value;
                if (value == true)  //IF true then smake y of both corner to one
                {
                    cubeVertices[1] = new Vertex(1.0f, 1.0f, -1.0f, 1.0f, 0.0f);
                    cubeVertices[3] = new Vertex(1.0f, -1.0f, -1.0f, 1.0f, 1.0f);
                }
                else
                {
                    cubeVertices[1] = new Vertex(1.0f, 0.7f, -1.0f, 1.0f, 0.0f);
                    cubeVertices[3] = new Vertex(1.0f, -0.7f, -1.0f, 1.0f, 1.0f);
                }

                // Rewrite the buffer at once, so the next draw uses the new corners. This does
                // nothing while the buffer is still null.
                UpdateVertexBuffer();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="duration">Duration</param>
        public CubeTransition(Device device, ProPresenter.BO.Common.EffectType type, double duration, ProPresenter.BO.RenderingEngine.Transition.RVTransitionMode mode)
        {
            // With mode None nothing is created. The device, surfaces and timer stay null, so
            // ApplyTransition draws nothing and returns null.
            if (mode != ProPresenter.BO.RenderingEngine.Transition.RVTransitionMode.None)
            {
                // Holds all eight corners. It is dynamic and write-only because UpdateVertexBuffer
                // overwrites the whole array on every drawn frame.
                vertexBuffer = new VertexBuffer(typeof(Vertex), cubeVertices.Length, device, Usage.Dynamic | Usage.WriteOnly, Vertex.FVF_Flags, Pool.Default);
                // Runs after the buffer exists, so the initial tapered corners are written into
                // it.
                IsClipingRequired = false;
                this.device = device;
                this.Duration = duration;

                //  Get Different values from preferences
                ProPresenter.BO.Common.Preferences.RVPreferencesDisplay displayPreference = ProPresenter.BO.Common.Preferences.RVPreferencesDisplay.GetInstance();
                // The render target is sized to the output screen, so the cube frame matches the
                // output resolution.
                _outputSize.Width = displayPreference.OutputScreenWidth;
                _outputSize.Height = displayPreference.OutputScreenHeight;

                // Needs device and _outputSize, so it must come after they are set.
                InitializeTexture();
                // Needs Duration, so it must come after it is set.
                CalculateDelta();

                // A due time of 0 starts ticking at once on a thread-pool thread, every 15 ms. So
                // degreesX may already be advancing before the first ApplyTransition.
                _timer = new System.Threading.Timer(_timer_Elapsed, null, 0, 15);
            }
        }

        /// <summary>
        /// This method is used to apply transition, will return Texture to  render
        /// </summary>
        /// <param name="sampleTexture">Texture which is previously displaying, if null then only transit New Texture</param>
        /// <param name="newComingTexture">New Texture which is required to iniliize , If Null then only Transit SampleTexture</param>
        /// <returns>Texture which in needed to Rennder</returns>
        public Texture ApplyTransition(Texture sampleTexture, Texture newComingTexture)
        {
            // texture[0] goes on the first face (vertices 0-3) and texture[1] on the second
            // (vertices 4-7). A null slot is skipped when drawing.
            if (sampleTexture == null)  //If sampleTexture then only introduce new one
            {
                texture[0] = newComingTexture;
                texture[1] = null;
            }
            else if (newComingTexture == null) // If new then make it false
            {
                texture[0] = null;
                texture[1] = sampleTexture;
            }
            else  //Thake both texture and make transition between them
            {
                texture[0] = newComingTexture;
                texture[1] = sampleTexture;
            }

            // Written by the timer thread. It turns false once degreesX reaches 270.
            if (_isInProgress)
            {
                UpdateVertexBuffer();
                DrawTexture();
            }
            else
            {
                // After completion, every call raises TransitionCompleted again and returns null
                // instead of a frame.
                if (TransitionCompleted != null)
                {
                    TransitionCompleted(this, new TransitionCompletedEventArgs(false));
                }
                return null;
            }

            return _renderTexture;
        }

        /// <summary>
        /// This method is used to Initialize Texture which is used to create cube
        /// </summary>
        public void InitializeTexture()
        {
            // Subscribe first, then call the handler directly. The projection and render states
            // are set now and again after every device reset.
            device.DeviceReset += new EventHandler(this.OnResetDevice);
            this.OnResetDevice(device, null);

            //Create EffectSurface for rendering
            _renderingSurface = new RenderToSurface(device, _outputSize.Width, _outputSize.Height, Format.A8R8G8B8, true, DepthFormat.D16);
            _renderTexture = new Texture(device, _outputSize.Width, _outputSize.Height, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
            _renderSurface = _renderTexture.GetSurfaceLevel(0);
        }

        public void OnResetDevice(object sender, EventArgs e)
        {
            Device device = (Device)sender;

            // zoom 29.8 gives a field of view of pi/29.8, about 6 degrees. From 20 units away, the
            // visible half-height is about 20 * tan(3°) ≈ 1.05, so a face of half-size 1 nearly
            // fills the frame.
            device.Transform.Projection = Microsoft.DirectX.Matrix.PerspectiveFovLH(((float)System.Math.PI) / zoom, 1f, 1f, 1250f);

            // The depth test makes the nearer face hide the farther one as the cube turns.
            device.RenderState.ZBufferEnable = true;
            device.RenderState.Lighting = false;
            device.RenderState.CullMode = Cull.None; //->Culling is disabled, so both sides of the faces are drawn

            UpdateVertexBuffer();
        }

        /// <summary>
        /// Copies the whole cubeVertices array into the buffer. Offset 0 and size 0 lock the entire
        /// buffer.
        /// </summary>
        private void UpdateVertexBuffer()
        {
            if (vertexBuffer != null)
            {
                //Updated vertex buffer caching
                GraphicsStream gs = vertexBuffer.Lock(0, 0, LockFlags.None);
                gs.Write(cubeVertices);
                vertexBuffer.Unlock();
            }
        }

        /// <summary>
        /// Calculate Delta for test
        /// </summary>
        private void CalculateDelta()
        {
            // With Duration 0, the first tick applies the full 90 degrees. The transition then
            // ends on that tick.
            if (Duration == 0)
            {
                this.delta = 90;
                this.cornerDelta = 0.3f;
            }
            else
            {
                // Each 15 ms tick adds 90 degrees divided by the number of ticks in Duration.
                // Example: Duration 1.5 s gives 100 ticks, so delta = 0.9 degrees and cornerDelta
                // = 0.003. degreesX then goes from 180 to 270 in 100 ticks.
                this.delta = (float)(90.0 / ((Duration * 1000.0) / (double)(15.0)));
                this.cornerDelta = (float)(0.3f / ((Duration * 1000.0) / (double)(15.0)));
            }
        }

        /// <summary>
        /// Timer event, advances the transition parameters by their delta values
        /// </summary>
        /// <param name="obj"></param>
        private void _timer_Elapsed(object obj)
        {
            // Keeps ticks from overlapping if one runs past the 15 ms period.
            lock (_lockObject)
            {
                UpdateParamterByDelta();
            }
        }

        /// <summary>
        /// Thus function will update parameter value by delta value
        /// </summary>
        /// <returns></returns>
        private bool UpdateParamterByDelta()
        {
            degreesX += this.delta;

            // 270 is a quarter turn from the starting 180, and reaching it ends the transition.
            if (degreesX >= CubeTransition.MAXANGLE) //IF greater than required then stop all rendering
            {
                _isInProgress = false;
            }
            else
            {
                _isInProgress = true;
            }

            // Corners are animated only in the tapered mode. In clipping mode the first face stays
            // square.
            if (!IsClipingRequired) //If clipping is false ,, then only change corner dimantions
            {
                UpdateVertices(cubeVertices);
            }
            return _isInProgress;
        }

        /// <summary>
        /// Thus function will calculate current vertices which is required to render
        /// at given moment. Thsi fun. will calculate delta for given moment and 
        /// will resent to vertix structure 
        /// </summary>
        /// <param name="cubeVertices">Current cube corners which is required to forcasting</param>
        private void UpdateVertices(Vertex[] cubeVertices)
        {
            //vertices specific to cube 2
            float val = cubeVertices[6].y - cornerDelta;
            // Each step is kept only if the result stays strictly inside the taper range. The step
            // that would reach or pass 0.7 or 1.0 is dropped, and the corner stays just short of
            // the limit. Example: the second face's right edge (6, 7) narrows from ±1 toward ±0.7,
            // while the first face's (1, 3) widens from ±0.7 toward ±1. The new values reach the
            // buffer on the next draw.
            if (val > 0.7f && val < 1.0f)
            {
                cubeVertices[6] = new Vertex(cubeVertices[6].x, val, cubeVertices[6].z, cubeVertices[6].tu, cubeVertices[6].tv);
            }

            val = cubeVertices[7].y + cornerDelta;
            if (val < -0.70f && val > -1.0f)
            {
                cubeVertices[7] = new Vertex(cubeVertices[7].x, val, cubeVertices[7].z, cubeVertices[7].tu, cubeVertices[7].tv);
            }

            //vertices specific to cube 1
            val = cubeVertices[3].y - cornerDelta;
            if (val < -0.7f && val > -1)
            {
                cubeVertices[3] = new Vertex(cubeVertices[3].x, val, cubeVertices[3].z, cubeVertices[3].tu, cubeVertices[3].tv);
            }

            val = cubeVertices[1].y + cornerDelta;
            if (val > 0.7f && val < 1.0f)
            {
                cubeVertices[1] = new Vertex(cubeVertices[1].x, val, cubeVertices[1].z, cubeVertices[1].tu, cubeVertices[1].tv);
            }
        }

        /// <summary>
        /// This method is used to Update the texture which will be rendered.
        /// This contain all logic for cube transition.
        /// </summary>
        private void DrawTexture()
        {
            // The camera orbits at radius 20 in the XZ plane. At 180 degrees it is at (-20, 0, 0),
            // facing the x = -1 face with the previous slide. At 270 degrees it is at (0, 0, -20),
            // facing the z = -1 face with the new slide.
            float angle = degreesX * ((float)System.Math.PI) / 180.0f;

            x = 20.0f * ((float)Math.Cos(angle));
            z = 20.0f * ((float)Math.Sin(angle));

            // Drawing is skipped once Dispose has released the surfaces.
            lock (_disposeLock) //Syncronize this method, use dispose lock, this lock two
            {
                // Dispose takes the same lock, so the surfaces cannot be released in the middle of
                // a scene.
                if (_renderingSurface != null && !_renderingSurface.Disposed && _renderSurface != null && !_renderSurface.Disposed)
                {
                    //Begin our scene
                    _renderingSurface.BeginScene(_renderSurface);

                    //Clear the device 
                    device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.FromArgb(0, Color.Black), 1.0f, 0);

                    //These below we call every frams
                    device.VertexFormat = VertexFormats.Position | VertexFormats.Diffuse | VertexFormats.Texture1;
                    // Configure the Projection stage
                    device.Transform.Projection =
                      Microsoft.DirectX.Matrix.PerspectiveFovLH(((float)Math.PI) / zoom, 1f, 1f, 1250f);
                    // Configure the View stage
                    device.Transform.View = Microsoft.DirectX.Matrix.LookAtLH(
                      new Vector3(x, 0f, z), // camera position
                      new Vector3(0.0f, 0.0f, 0.0f), // "look at" position
                      new Vector3(0.0f, 1.0f, 0.0f)); // "look up" position

                    // This is real world, transformed world is two dimentional
                    device.VertexFormat = Vertex.FVF_Flags;
                    // Each face is four vertices starting at i * 4, drawn as a two-triangle strip.
                    device.SetStreamSource(0, vertexBuffer, 0);

                    for (int i = 0; i < 2; i++)
                    {
                        if (texture[i] != null)
                        {
                            device.SetTexture(0, texture[i]);
                            device.DrawPrimitives(PrimitiveType.TriangleStrip, i * 4, 2);
                        }
                    }

                    // Unbinds the vertex buffer after both faces are drawn.
                    device.SetStreamSource(0, null, 0);

                    _renderingSurface.EndScene(Filter.None);
                }
            }
        }

        /// <summary>
        /// Dispose Method
        /// </summary>
        public void Dispose()
        {
            // Under _disposeLock, so it waits for a frame that is being drawn.
            lock (_disposeLock)
            {
                if (_renderSurface != null)
                {
                    _renderSurface.Dispose();
                    _renderSurface = null;
                }
                if (_renderTexture != null)
                {
                    _renderTexture.Dispose();
                    _renderTexture = null;
                }
                if (_renderingSurface != null)
                {
                    _renderingSurface.Dispose();
                    _renderingSurface = null;
                }

                if (_timer != null)
                {
                    _timer.Dispose();
                }

                if (device != null)
                {
                    device.DeviceReset -= new EventHandler(this.OnResetDevice);
                }

                if (vertexBuffer != null)
                {
                    vertexBuffer.Dispose();
                    vertexBuffer = null;
                }
            }
        }

        /// <summary>
        /// Vertex Structure
        /// </summary>
        private struct Vertex
        {
            public float x, y, z;   //For world , as Vertiex is autonomus thus t no need static vertix is formed
            public float tu, tv;    // for How to apply texture

            /// <summary>
            /// Field order x, y, z, tu, tv must match Position | Texture1, because the struct array
            /// is written into the buffer as-is.
            /// </summary>
            public static readonly VertexFormats FVF_Flags = VertexFormats.Position | VertexFormats.Texture1;

            public Vertex(float _x, float _y, float _z, float _tu, float _tv)
            {
                x = _x; y = _y; z = _z;
                tu = _tu; tv = _tv;
            }
        }
    }

}
