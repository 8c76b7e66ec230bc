// Stand-in for Managed DirectX's Direct3D and D3DX types: devices, resources and render state
// are kept as plain objects; nothing reaches a graphics adapter and nothing is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public enum DeviceType { Hardware = 1, Reference = 2, Software = 3 }

    [Flags]
    public enum CreateFlags
    {
        FpuPreserve = 0x2, MultiThreaded = 0x4, PureDevice = 0x10, SoftwareVertexProcessing = 0x20,
        HardwareVertexProcessing = 0x40, MixedVertexProcessing = 0x80
    }

    public enum SwapEffect { Discard = 1, Flip = 2, Copy = 3 }

    public enum PresentInterval { Default = 0, One = 1, Two = 2, Immediate = unchecked((int)0x80000000) }

    [Flags]
    public enum PresentFlag { None = 0, LockableBackBuffer = 1, DiscardDepthStencil = 2, DeviceClip = 4, Video = 0x10 }

    public enum Format { Unknown = 0, R8G8B8 = 20, A8R8G8B8 = 21, X8R8G8B8 = 22, R5G6B5 = 23, X1R5G5B5 = 24, A1R5G5B5 = 25, Yuy2 = 0x32595559, Uyvy = 0x59565955 }

    public enum DepthFormat { Unknown = 0, D16 = 80, D24S8 = 75, D24X8 = 77, D32 = 71 }

    [Flags]
    public enum Usage { None = 0, RenderTarget = 1, DepthStencil = 2, WriteOnly = 8, SoftwareProcessing = 0x10, Dynamic = 0x200 }

    public enum Pool { Default = 0, Managed = 1, SystemMemory = 2, Scratch = 3 }

    [Flags]
    public enum LockFlags { None = 0, ReadOnly = 0x10, NoSystemLock = 0x800, NoOverwrite = 0x1000, Discard = 0x2000 }

    [Flags]
    public enum ClearFlags { Target = 1, ZBuffer = 2, Stencil = 4 }

    public enum PrimitiveType { PointList = 1, LineList = 2, LineStrip = 3, TriangleList = 4, TriangleStrip = 5, TriangleFan = 6 }

    [Flags]
    public enum VertexFormats { None = 0, Position = 2, Transformed = 4, Normal = 0x10, Diffuse = 0x40, Specular = 0x80, Texture1 = 0x100 }

    [Flags]
    public enum SpriteFlags { None = 0, DoNotSaveState = 1, DoNotModifyRenderState = 2, ObjectSpace = 4, Billboard = 8, AlphaBlend = 0x10, SortTexture = 0x20 }

    public enum TextureFilter { None = 0, Point = 1, Linear = 2, Anisotropic = 3 }

    public enum TextureOperation { Disable = 1, SelectArg1 = 2, SelectArg2 = 3, Modulate = 4 }

    public enum TextureArgument { Diffuse = 0, Current = 1, TextureColor = 2, TFactor = 3, Specular = 4, Temp = 5, Constant = 6 }

    public enum Blend { Zero = 1, One = 2, SourceColor = 3, InvSourceColor = 4, SourceAlpha = 5, InvSourceAlpha = 6, DestinationAlpha = 7, InvDestinationAlpha = 8 }

    public enum Cull { None = 1, Clockwise = 2, CounterClockwise = 3 }

    public enum Compare { Never = 1, Less = 2, Equal = 3, LessEqual = 4, Greater = 5, NotEqual = 6, GreaterEqual = 7, Always = 8 }

    public enum StencilOperation { Keep = 1, Zero = 2, Replace = 3, IncrementSaturation = 4, DecrementSaturation = 5, Invert = 6, Increment = 7, Decrement = 8 }

    [Flags]
    public enum ColorWriteEnable { Red = 1, Green = 2, Blue = 4, Alpha = 8, RedGreenBlueAlpha = 15, RedGreenBlue = 7 }

    public enum ResourceType { Surface = 1, Volume = 2, Textures = 3, VolumeTexture = 4, CubeTexture = 5, VertexBuffer = 6, IndexBuffer = 7 }

    [Flags]
    public enum ShaderFlags { None = 0, Debug = 1, SkipValidation = 2, SkipOptimization = 4 }

    [Flags]
    public enum FX { None = 0, DoNotSaveState = 1, DoNotSaveShaderState = 2, DoNotSaveSamplerState = 4 }

    [Flags]
    public enum Filter { None = 1, Point = 2, Linear = 3, Triangle = 4, Box = 5 }

    public enum ImageFileFormat { Bmp = 0, Jpg = 1, Tga = 2, Png = 3, Dds = 4 }

    public enum MultiSampleType { None = 0 }

    /// <summary>How a device presents to its window.</summary>
    public class PresentParameters
    {
        public bool Windowed { get; set; }
        public SwapEffect SwapEffect { get; set; }
        public int BackBufferWidth { get; set; }
        public int BackBufferHeight { get; set; }
        public int BackBufferCount { get; set; }
        public Format BackBufferFormat { get; set; }
        public bool EnableAutoDepthStencil { get; set; }
        public DepthFormat AutoDepthStencilFormat { get; set; }
        public PresentInterval PresentationInterval { get; set; }
        public PresentFlag PresentFlag { get; set; }
        public MultiSampleType MultiSample { get; set; }
        public IntPtr DeviceWindowHandle { get; set; }
        public Control DeviceWindow { get; set; }

        public PresentParameters Clone()
        {
            return (PresentParameters)MemberwiseClone();
        }
    }

    /// <summary>The rectangle of the render target a device draws into.</summary>
    public class Viewport
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public float MinZ { get; set; }
        public float MaxZ { get; set; }
    }

    /// <summary>The arguments a device was created with.</summary>
    public struct DeviceCreationParameters
    {
        public int AdapterOrdinal { get; set; }
        public DeviceType DeviceType { get; set; }
        /// <summary>The window the device was made for (null when the handle is no control of this program).</summary>
        public System.Windows.Forms.Control FocusWindow { get; set; }
        public CreateFlags Behavior { get; set; }
    }

    /// <summary>The device's render states.</summary>
    public class RenderStateManager
    {
        public bool ZBufferEnable { get; set; }
        public bool ZBufferWriteEnable { get; set; }
        public Compare ZBufferFunction { get; set; }
        public bool StencilEnable { get; set; }
        public Compare StencilFunction { get; set; }
        public StencilOperation StencilPass { get; set; }
        public StencilOperation StencilFail { get; set; }
        public StencilOperation StencilZBufferFail { get; set; }
        public int ReferenceStencil { get; set; }
        public int StencilMask { get; set; }
        public int StencilWriteMask { get; set; }
        public ColorWriteEnable ColorWriteEnable { get; set; }
        public bool Lighting { get; set; }
        public Cull CullMode { get; set; }
        public bool AlphaBlendEnable { get; set; }
        public bool AlphaTestEnable { get; set; }
        public Compare AlphaFunction { get; set; }
        public int ReferenceAlpha { get; set; }
        public Blend SourceBlend { get; set; }
        public Blend DestinationBlend { get; set; }
        public bool ScissorTestEnable { get; set; }
    }

    /// <summary>The states of one texture stage.</summary>
    public class TextureState
    {
        public Color ConstantColor { get; set; }
        public TextureOperation ColorOperation { get; set; }
        public TextureOperation AlphaOperation { get; set; }
        public TextureArgument ColorArgument1 { get; set; }
        public TextureArgument ColorArgument2 { get; set; }
        public TextureArgument AlphaArgument1 { get; set; }
        public TextureArgument AlphaArgument2 { get; set; }
    }

    /// <summary>The device's texture stages.</summary>
    public class TextureStateManagerCollection
    {
        private readonly Dictionary<int, TextureState> _stages = new Dictionary<int, TextureState>();

        public TextureState this[int index]
        {
            get
            {
                TextureState state;
                if (!_stages.TryGetValue(index, out state))
                {
                    state = new TextureState();
                    _stages[index] = state;
                }
                return state;
            }
        }
    }

    /// <summary>The device's world, view and projection transforms.</summary>
    public class Transforms
    {
        public Matrix World { get; set; } = Matrix.Identity;
        public Matrix View { get; set; } = Matrix.Identity;
        public Matrix Projection { get; set; } = Matrix.Identity;
    }

    /// <summary>A Direct3D device: keeps its presentation parameters and states; draws nothing.</summary>
    public class Device : IDisposable
    {
        private readonly PresentParameters[] _presentParameters;
        private Texture[] _textures = new Texture[8];

        public Device(int adapter, DeviceType deviceType, IntPtr renderWindowHandle, CreateFlags behaviorFlags, params PresentParameters[] presentationParameters)
        {
            _presentParameters = presentationParameters;
            CreationParameters = new DeviceCreationParameters { AdapterOrdinal = adapter, DeviceType = deviceType, FocusWindow = System.Windows.Forms.Control.FromHandle(renderWindowHandle), Behavior = behaviorFlags };
            RenderState = new RenderStateManager();
            TextureState = new TextureStateManagerCollection();
            Transform = new Transforms();
            Viewport = new Viewport { Width = BackBufferSize(p => p.BackBufferWidth), Height = BackBufferSize(p => p.BackBufferHeight), MaxZ = 1f };
        }

        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags, params PresentParameters[] presentationParameters)
            : this(adapter, deviceType, renderWindow == null ? IntPtr.Zero : renderWindow.Handle, behaviorFlags, presentationParameters)
        {
        }

        public static bool IsUsingEventHandlers { get; set; } = true;

        public event EventHandler DeviceLost;
        public event EventHandler DeviceReset;
        public event EventHandler DeviceResizing;
        public event EventHandler Disposing;

        public DeviceCreationParameters CreationParameters { get; private set; }
        public RenderStateManager RenderState { get; private set; }
        public TextureStateManagerCollection TextureState { get; private set; }
        public Transforms Transform { get; private set; }
        public Viewport Viewport { get; set; }
        public VertexFormats VertexFormat { get; set; }
        public Rectangle ScissorRectangle { get; set; }
        public bool Disposed { get; private set; }

        public PresentParameters PresentationParameters
        {
            get { return _presentParameters != null && _presentParameters.Length > 0 ? _presentParameters[0] : new PresentParameters(); }
        }

        private int BackBufferSize(Func<PresentParameters, int> size)
        {
            return _presentParameters != null && _presentParameters.Length > 0 ? size(_presentParameters[0]) : 0;
        }

        /// <summary>
        /// These methods do nothing here, while in Managed DirectX they begin and end a scene,
        /// clear the render target, show the back buffer and draw. A caller therefore never sees
        /// pixels change and never gets the errors the real calls raise.
        /// </summary>
        public void BeginScene() { }
        public void EndScene() { }
        public void Present() { }
        public void Present(Control overrideWindow) { }
        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil) { }
        public void Clear(ClearFlags flags, int color, float zdepth, int stencil) { }
        public void SetStreamSource(int streamNumber, VertexBuffer streamData, int offsetInBytes) { }
        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount) { }
        public void StretchRectangle(Surface sourceSurface, Rectangle sourceRectangle, Surface destSurface, Rectangle destRectangle, TextureFilter filter) { }

        public void SetTexture(int stage, BaseTexture texture)
        {
            _textures[stage] = texture as Texture;
        }

        /// <summary>
        /// The device is reported lost only once it has been disposed, and DeviceNotReset is never
        /// given. The real call reports the adapter's state, so a real device can also turn up lost
        /// while it is still alive.
        /// </summary>
        public bool CheckCooperativeLevel(out int result)
        {
            result = Disposed ? (int)ResultCode.DeviceLost : 0;
            return !Disposed;
        }

        public Surface CreateOffscreenPlainSurface(int width, int height, Format format, Pool pool)
        {
            return new Surface(this, width, height, format);
        }

        /// <summary>
        /// The new presentation parameters are ignored and only DeviceReset is raised.
        /// PresentationParameters and Viewport keep their creation values, whereas a real reset
        /// takes the new back buffer settings.
        /// </summary>
        public void Reset(params PresentParameters[] presentationParameters)
        {
            DeviceReset?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The native COM pointer of the device: there is none.</summary>
        public IntPtr GetObjectByValue(int uniqueKey)
        {
            return IntPtr.Zero;
        }

        public void Dispose()
        {
            if (Disposed)
                return;
            Disposing?.Invoke(this, EventArgs.Empty);
            Disposed = true;
        }

        protected void OnDeviceLost()
        {
            DeviceLost?.Invoke(this, EventArgs.Empty);
        }

        protected void OnDeviceResizing()
        {
            DeviceResizing?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Direct3D results the code compares with.</summary>
    public enum ResultCode
    {
        Success = 0,
        DeviceLost = unchecked((int)0x88760868),
        DeviceNotReset = unchecked((int)0x88760869)
    }

    /// <summary>A resource owned by a device.</summary>
    public abstract class Resource : IDisposable
    {
        protected Resource(Device device)
        {
            Device = device;
        }

        public Device Device { get; private set; }
        public bool Disposed { get; private set; }
        public event EventHandler Disposing;

        public virtual void Dispose()
        {
            if (Disposed)
                return;
            Disposing?.Invoke(this, EventArgs.Empty);
            Disposed = true;
        }
    }

    public abstract class BaseTexture : Resource
    {
        protected BaseTexture(Device device) : base(device)
        {
        }
    }

    /// <summary>Describes a surface or texture level.</summary>
    public struct SurfaceDescription
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public Format Format { get; set; }
        public Usage Usage { get; set; }
        public Pool Pool { get; set; }
    }

    /// <summary>A texture: its size, format and the memory of its top level.</summary>
    public class Texture : BaseTexture
    {
        private readonly Surface _level0;

        public Texture(Device device, int width, int height, int numLevels, Usage usage, Format format, Pool pool) : base(device)
        {
            _level0 = new Surface(device, width, height, format);
            Usage = usage;
            Pool = pool;
        }

        public Usage Usage { get; private set; }
        public Pool Pool { get; private set; }

        /// <summary>
        /// The level is ignored and the top surface is always returned. A real texture gives a
        /// separate surface for each mip level, and numLevels is unused here.
        /// </summary>
        public Surface GetSurfaceLevel(int level)
        {
            return _level0;
        }

        public SurfaceDescription GetLevelDescription(int level)
        {
            return new SurfaceDescription { Width = _level0.Description.Width, Height = _level0.Description.Height, Format = _level0.Description.Format, Usage = Usage, Pool = Pool };
        }

        /// <summary>
        /// The level and flags are ignored: the whole top level's memory is handed out and Unlock
        /// does nothing.
        /// </summary>
        public GraphicsStream LockRectangle(int level, LockFlags flags)
        {
            return _level0.LockRectangle(flags);
        }

        public GraphicsStream LockRectangle(int level, LockFlags flags, out int pitch)
        {
            pitch = _level0.Pitch;
            return _level0.LockRectangle(flags);
        }

        public void UnlockRectangle(int level)
        {
        }
    }

    /// <summary>A surface: its size, format and pixel memory (32 bits a pixel).</summary>
    public class Surface : Resource
    {
        private readonly byte[] _pixels;

        public Surface(Device device, int width, int height, Format format) : base(device)
        {
            Description = new SurfaceDescription { Width = width, Height = height, Format = format };
            // Memory is always 4 bytes a pixel, whatever the format. A real R5G6B5 surface uses 2
            // bytes a pixel, so its pitch would differ from Width * 4.
            _pixels = new byte[Math.Max(0, width) * Math.Max(0, height) * 4];
        }

        public SurfaceDescription Description { get; private set; }

        internal int Pitch
        {
            get { return Description.Width * 4; }
        }

        public GraphicsStream LockRectangle(LockFlags flags)
        {
            return new GraphicsStream(_pixels);
        }

        public GraphicsStream LockRectangle(LockFlags flags, out int pitch)
        {
            pitch = Pitch;
            return new GraphicsStream(_pixels);
        }

        public void UnlockRectangle()
        {
        }

        /// <summary>
        /// Returns IntPtr.Zero instead of a GDI device context, so GDI drawing through this handle
        /// reaches no surface.
        /// </summary>
        public IntPtr GetDC()
        {
            return IntPtr.Zero;
        }

        public void ReleaseDC(IntPtr hdc)
        {
        }

        /// <summary>The native COM pointer of the surface: there is none.</summary>
        public IntPtr GetObjectByValue(int uniqueKey)
        {
            return IntPtr.Zero;
        }

        /// <summary>A surface of the bitmap's size holding its pixels.</summary>
        public static Surface FromBitmap(Device device, Bitmap image, Pool pool)
        {
            var surface = new Surface(device, image.Width, image.Height, Format.A8R8G8B8);
            var data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            try
            {
                // This copies as many bytes as the surface holds: width * height * 4, which
                // matches one 32-bit pixel per bitmap pixel.
                System.Runtime.InteropServices.Marshal.Copy(data.Scan0, surface._pixels, 0, surface._pixels.Length);
            }
            finally
            {
                image.UnlockBits(data);
            }
            return surface;
        }
    }

    /// <summary>A vertex buffer: its memory, written through Lock.</summary>
    public class VertexBuffer : Resource
    {
        private readonly byte[] _data;

        public VertexBuffer(Type typeVertexType, int numVerts, Device device, Usage usage, VertexFormats vertexFormat, Pool pool) : base(device)
        {
            _data = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeVertexType) * numVerts];
            VertexFormat = vertexFormat;
            Created?.Invoke(this, EventArgs.Empty);
        }

        public VertexFormats VertexFormat { get; private set; }

        public event EventHandler Created;

        /// <summary>
        /// The offset and size are ignored, and the whole buffer is always returned.
        /// </summary>
        public GraphicsStream Lock(int offsetToLock, int sizeToLock, LockFlags flags)
        {
            return new GraphicsStream(_data);
        }

        public void Unlock()
        {
        }
    }

    /// <summary>Pre-declared vertex layouts.</summary>
    public struct CustomVertex
    {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct Transformed
        {
            public float X, Y, Z, Rhw;

            public Transformed(float x, float y, float z, float rhw)
            {
                X = x;
                Y = y;
                Z = z;
                Rhw = rhw;
            }

            public const VertexFormats Format = VertexFormats.Transformed;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct TransformedColored
        {
            public float X, Y, Z, Rhw;
            public int Color;

            public TransformedColored(float x, float y, float z, float rhw, int color)
            {
                X = x;
                Y = y;
                Z = z;
                Rhw = rhw;
                Color = color;
            }

            public const VertexFormats Format = VertexFormats.Transformed | VertexFormats.Diffuse;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct PositionTextured
        {
            public float X, Y, Z, Tu, Tv;

            public PositionTextured(float x, float y, float z, float u, float v)
            {
                X = x;
                Y = y;
                Z = z;
                Tu = u;
                Tv = v;
            }

            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Texture1;
        }
    }

    /// <summary>Draws textured quads in screen space (here: keeps its transform, draws nothing).</summary>
    public class Sprite : IDisposable
    {
        public Sprite(Device device)
        {
            Device = device;
            Transform = Matrix.Identity;
        }

        public Device Device { get; private set; }
        public Matrix Transform { get; set; }
        public bool Disposed { get; private set; }

        public void Begin(SpriteFlags flags) { }
        public void End() { }
        public void Flush() { }
        /// <summary>
        /// All Sprite drawing is empty here, while D3DX draws the texture.
        /// </summary>
        public void Draw(Texture srcTexture, Vector3 center, Vector3 position, int color) { }
        public void Draw(Texture srcTexture, Rectangle srcRectangle, Vector3 center, Vector3 position, int color) { }
        public void Draw(Texture srcTexture, Rectangle srcRectangle, Vector3 center, Vector3 position, Color color) { }
        public void Draw2D(Texture srcTexture, Rectangle srcRectangle, SizeF destinationSize, PointF position, Color color) { }
        public void Draw2D(Texture srcTexture, PointF rotationCenter, float rotationAngle, PointF position, Color color) { }

        public void Dispose()
        {
            Disposed = true;
        }
    }

    /// <summary>Renders a scene into a surface.</summary>
    public class RenderToSurface : IDisposable
    {
        public RenderToSurface(Device device, int width, int height, Format format, bool depthStencil, DepthFormat depthStencilFormat)
        {
            Device = device;
            Description = new SurfaceDescription { Width = width, Height = height, Format = format };
        }

        public Device Device { get; private set; }
        public SurfaceDescription Description { get; private set; }
        public bool Disposed { get; private set; }

        /// <summary>
        /// RenderToSurface renders nothing, so the target surface keeps whatever memory it had.
        /// </summary>
        public void BeginScene(Surface surface) { }
        public void BeginScene(Surface surface, Viewport viewport) { }
        public void EndScene(Filter mipFilter) { }
        public void OnLostDevice() { }
        public void OnResetDevice() { }

        public void Dispose()
        {
            Disposed = true;
        }
    }

    /// <summary>A handle to an effect parameter or technique.</summary>
    public class EffectHandle
    {
        internal EffectHandle(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        public static implicit operator EffectHandle(string name)
        {
            return new EffectHandle(name);
        }
    }

    /// <summary>A shader effect: loads its file and keeps its parameter values; runs no shader.</summary>
    public class Effect : IDisposable
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        private Effect(Device device, string source)
        {
            Device = device;
            Source = source;
        }

        public Device Device { get; private set; }
        public string Source { get; private set; }
        public EffectHandle Technique { get; set; }
        public bool Disposed { get; private set; }

        /// <summary>Reads an effect file (.fx); a missing file throws as D3DX does.</summary>
        public static Effect FromFile(Device device, string sourceDataFile, object preprocessorDefines, ShaderFlags flags, object pool)
        {
            // The file's text is only read, not compiled. Shader errors never throw here, unlike
            // D3DX, and the defines, flags and pool are ignored.
            return new Effect(device, System.IO.File.ReadAllText(sourceDataFile));
        }

        public static Effect FromFile(Device device, string sourceDataFile, object preprocessorDefines, object includeFile, string skipConstants, ShaderFlags flags, object pool)
        {
            return FromFile(device, sourceDataFile, preprocessorDefines, flags, pool);
        }

        public EffectHandle GetParameter(EffectHandle parameter, string name)
        {
            return new EffectHandle(name);
        }

        public EffectHandle GetTechnique(string name)
        {
            return new EffectHandle(name);
        }

        public void SetValue(EffectHandle parameter, object value)
        {
            _values[parameter.Name] = value;
        }

        public void SetValue(EffectHandle parameter, float value) { SetValue(parameter, (object)value); }
        public void SetValue(EffectHandle parameter, float[] value) { SetValue(parameter, (object)value); }
        public void SetValue(EffectHandle parameter, bool value) { SetValue(parameter, (object)value); }
        public void SetValue(EffectHandle parameter, int value) { SetValue(parameter, (object)value); }
        public void SetValue(EffectHandle parameter, BaseTexture value) { SetValue(parameter, (object)value); }
        public void SetValue(EffectHandle parameter, Matrix value) { SetValue(parameter, (object)value); }

        public object GetValue(EffectHandle parameter)
        {
            object value;
            return _values.TryGetValue(parameter.Name, out value) ? value : null;
        }

        /// <summary>
        /// Always 1, whereas D3DX returns the number of passes in the current technique.
        /// </summary>
        public int Begin(FX flags) { return 1; }
        public void BeginPass(int pass) { }
        public void EndPass() { }
        public void End() { }
        public void CommitChanges() { }
        public void OnLostDevice() { }
        public void OnResetDevice() { }

        public void Dispose()
        {
            Disposed = true;
        }
    }

    /// <summary>A font for drawing text on a device.</summary>
    public class Font : IDisposable
    {
        public Font(Device device, System.Drawing.Font font)
        {
            Device = device;
            Description = font;
        }

        public Device Device { get; private set; }
        public System.Drawing.Font Description { get; private set; }

        /// <summary>
        /// Nothing is drawn, and the font's single-line height is returned whatever the text (even
        /// when it is empty). D3DX returns the height of the text it drew, which grows with
        /// word-broken lines.
        /// </summary>
        public int DrawText(Sprite sprite, string text, Rectangle rect, DrawTextFormat format, Color color)
        {
            return Description == null ? 0 : Description.Height;
        }

        public int DrawText(Sprite sprite, string text, int x, int y, Color color)
        {
            return Description == null ? 0 : Description.Height;
        }

        public void Dispose()
        {
        }
    }

    [Flags]
    public enum DrawTextFormat { None = 0, Top = 0, Left = 0, Center = 1, Right = 2, VerticalCenter = 4, Bottom = 8, WordBreak = 0x10, SingleLine = 0x20, NoClip = 0x100 }

    /// <summary>D3DX geometry helpers.</summary>
    public static class Geometry
    {
        public static float DegreeToRadian(float degree)
        {
            return (float)(degree * Math.PI / 180.0);
        }

        public static float RadianToDegree(float radian)
        {
            return (float)(radian * 180.0 / Math.PI);
        }
    }

    /// <summary>D3DX surface saving: writes the surface's pixels as an image file.</summary>
    public static class SurfaceLoader
    {
        public static void Save(string destFile, ImageFileFormat destFormat, Surface srcSurface)
        {
            // The bitmap is never filled from the surface, so the file holds a blank image of the
            // surface's size (at least 1 by 1), unlike D3DX, which saves the surface's contents.
            // Tga and Dds are written as BMP.
            using (var bitmap = new Bitmap(Math.Max(1, srcSurface.Description.Width), Math.Max(1, srcSurface.Description.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                bitmap.Save(destFile, destFormat == ImageFileFormat.Png ? System.Drawing.Imaging.ImageFormat.Png
                    : destFormat == ImageFileFormat.Jpg ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }
    }

    /// <summary>D3DX texture loading: a texture of the bitmap's size.</summary>
    public static class TextureLoader
    {
        public static Texture FromBitmap(Device device, Bitmap image, Usage usage, Pool pool)
        {
            // Only the size is taken from the bitmap, and the texture's memory stays zeroed. D3DX
            // copies the bitmap's pixels into the texture.
            return new Texture(device, image.Width, image.Height, 1, usage, Format.A8R8G8B8, pool);
        }

        public static Texture FromFile(Device device, string srcFile)
        {
            using (var image = new Bitmap(srcFile))
                return FromBitmap(device, image, Usage.None, Pool.Managed);
        }
    }

    /// <summary>The device was lost (another application took the adapter).</summary>
    public class DeviceLostException : GraphicsException
    {
    }

    /// <summary>A Direct3D failure.</summary>
    public class GraphicsException : DirectXException
    {
    }

    /// <summary>A failure reported by DirectX.</summary>
    public class DirectXException : Exception
    {
        public DirectXException()
        {
        }

        public DirectXException(string message) : base(message)
        {
        }

        public int ErrorCode { get; set; }
    }
}
