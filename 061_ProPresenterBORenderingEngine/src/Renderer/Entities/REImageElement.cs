using System;
using System.Drawing;
using System.IO;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// A picture file drawn from a texture, scaled (SizeMode), placed (ScreenPosition) and flipped
    /// on the output; the base of video, DVD and live video, whose frames replace the texture.
    /// </summary>
    internal class REImageElement : REShapeElement
    {
        protected string _filePath;
        protected bool _fileFound;
        protected Texture _originalTexture;

        public REImageElement(IRVRenderer parentRenderer, RVImage image)
            : base(parentRenderer, image)
        {
        }

        /// <summary>
        /// A media file shown without a slide element (a cue or a background); Initialize runs
        /// when it is played.
        /// </summary>
        public REImageElement(IRVRenderer parentRenderer, string fileName, RVScaleBehavior sizeMode, bool isBackground)
            : base(parentRenderer, null)
        {
            _filePath = fileName;
            this.SizeMode = sizeMode;
            this.IsBackground = isBackground;
            this.Type = RVDisplayElementType.Image;
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public bool IsBackground { get; set; }

        public bool Loop { get; set; }

        public RVMediaPlaylistItemType PlaybackBehavior { get; set; }

        public RVMediaEffectsCollection MediaEffectCollection { get; set; }

        public EffectManager EffectManager { get; set; }

        public virtual RVScaleBehavior SizeMode { get; set; }

        public virtual VallaVelPosition ScreenPosition { get; set; }

        public virtual bool FlipHorizontally { get; set; }

        public virtual bool FlipVertically { get; set; }

        protected override void Initialize()
        {
            RVImage image = ParentProElement as RVImage;
            if (image != null)
            {
                _filePath = image.FilePath;
                this.SizeMode = image.ScaleType;
            }
            base.Initialize();
        }

        protected override void CreatePrivateTexture()
        {
            _fileFound = File.Exists(_filePath);
            Device device = (ParentRenderer as RVDXRenderer).Device;
            _privateSprite = new Sprite(device);
            if (IsBackground)
            {
                this.Size = GetOutputSizeInBufferUnits();
                this.Location = PointF.Empty;
            }
            if (_fileFound)
            {
                using (Bitmap bitmap = new Bitmap(_filePath))
                {
                    Size imageSize = GetImageSize(bitmap);
                    using (Bitmap scaled = new Bitmap(bitmap, imageSize))
                    {
                        _originalTexture = TextureLoader.FromBitmap(device, scaled, Usage.None, Pool.Managed);
                    }
                    _texture = _originalTexture;
                    PointF centered = new PointF((this.Size.Width - imageSize.Width) / 2f, (this.Size.Height - imageSize.Height) / 2f);
                    PointF displayLocation = ResetObjectLocation(centered);
                    _objectLocation = new PointF(this.Location.X + displayLocation.X, this.Location.Y + displayLocation.Y);
                    ApplyFlip(imageSize);
                }
            }
            ApplyRotation(_privateSprite);
        }

        /// <summary>
        /// Size of the picture in the element: Fill stretches it, ActualScale keeps its pixels,
        /// the other modes keep its aspect ratio (fit inside, or fill and crop).
        /// </summary>
        public virtual Size GetImageSize(Bitmap bmp)
        {
            if (bmp == null)
            {
                return Size.Empty;
            }
            switch (SizeMode)
            {
                case RVScaleBehavior.Fill:
                case RVScaleBehavior.StretchToFill:
                    return this.Size;
                case RVScaleBehavior.ActualScale:
                    return bmp.Size;
                case RVScaleBehavior.ScaleToFill:
                case RVScaleBehavior.AdjustToFill:
                    double ratio = Math.Max(this.Size.Width / (double)bmp.Width, this.Size.Height / (double)bmp.Height);
                    return new Size((int)(bmp.Width * ratio), (int)(bmp.Height * ratio));
                default:
                    return RVBOHelper.GetAspectRatioSize(bmp.Size, this.Size);
            }
        }

        /// <summary>
        /// Moves a centred location to the corner, edge or centre that ScreenPosition names.
        /// </summary>
        protected PointF ResetObjectLocation(PointF centeredLocation)
        {
            PointF location = centeredLocation;
            string position = ScreenPosition.ToString();
            if (position.StartsWith("Top"))
                location.Y = 0;
            else if (position.StartsWith("Bottom"))
                location.Y = centeredLocation.Y * 2;
            if (position.EndsWith("Left"))
                location.X = 0;
            else if (position.EndsWith("Right"))
                location.X = centeredLocation.X * 2;
            return location;
        }

        /// <summary>
        /// Mirrors the sprite around the centre of a picture of the given size.
        /// </summary>
        protected void ApplyFlip(Size size)
        {
            if (_privateSprite == null)
            {
                return;
            }
            _privateSprite.Transform = Matrix.Identity;
            ApplyFlipOnSize(_objectLocation, size);
            ApplyRotation(_privateSprite);
        }

        protected void ApplyFlipOnSize(PointF location, Size size)
        {
            if (_privateSprite == null || !(FlipHorizontally || FlipVertically))
            {
                return;
            }
            float centerX = location.X + size.Width / 2f;
            float centerY = location.Y + size.Height / 2f;
            Matrix flip = Matrix.Multiply(Matrix.Translation(new Vector3(-centerX, -centerY, 0)),
                Matrix.Scaling(FlipHorizontally ? -1 : 1, FlipVertically ? -1 : 1, 1));
            _privateSprite.Transform = Matrix.Multiply(flip, Matrix.Translation(new Vector3(centerX, centerY, 0)));
        }

        /// <summary>
        /// Screens a spanned background covers: all outputs when multi-screen is on.
        /// </summary>
        protected virtual int GetActiveScreenCount()
        {
            return OutputScreenCount;
        }

        /// <summary>
        /// X where the slice of screen screenIndex (1-based) starts: the widths of the screens
        /// before it.
        /// </summary>
        protected int GetStartLocation(float[] widths, int screenIndex)
        {
            float start = 0;
            for (int i = 0; i < screenIndex - 1 && i < widths.Length; i++)
            {
                start += widths[i];
            }
            return (int)start;
        }

        /// <summary>
        /// Pixel size of the screens the element covers (one screen, or the active ones of a
        /// spanned background).
        /// </summary>
        protected Size GetActualScreenSize()
        {
            if (ParentRenderer.UseMultiScreen && _multiPrefsCache.IsMultiScreenEnabled && IsBackground && !_multiPrefsCache.IsBackgroundTiled)
            {
                RVPreferencesDisplay prefs = RVPreferencesDisplay.GetInstance();
                return new Size(prefs.ScreenWidth / OutputScreenCount * GetActiveScreenCount(), prefs.ScreenHeight);
            }
            return new Size(SingleScreenWidth, SingleScreenHeight);
        }

        protected Size GetOutputSizeInBufferUnits()
        {
            if (ParentRenderer.UseMultiScreen && _multiPrefsCache.IsMultiScreenEnabled && !_multiPrefsCache.IsBackgroundTiled)
            {
                RVPreferencesDisplay prefs = RVPreferencesDisplay.GetInstance();
                return new Size(prefs.OutputScreenWidth / OutputScreenCount * GetActiveScreenCount(), prefs.OutputScreenHeight);
            }
            return new Size(SingleOutputScreenWidth, SingleOutputScreenHeight);
        }

        /// <summary>
        /// Runs the media effects over the original texture; the result is what is drawn.
        /// </summary>
        public void ApplyEffect()
        {
            if (MediaEffectCollection == null || _originalTexture == null)
            {
                return;
            }
            if (EffectManager == null)
            {
                EffectManager = new EffectManager();
                EffectManager.CreateREEffects((ParentRenderer as RVDXRenderer).Device, MediaEffectCollection);
            }
            EffectManager.TextureSize = this.Size;
            EffectManager.RefreshEffects(MediaEffectCollection);
            _texture = EffectManager.ApplyEffect(_originalTexture);
        }

        public virtual void RefreshImage()
        {
            Reinitialize();
        }

        /// <summary>
        /// Draws the element's part for one output screen (1-based) of a per-screen frame buffer.
        /// </summary>
        internal void DrawOnScreen(int screenIndex)
        {
            if (_privateSprite == null || _texture == null)
            {
                return;
            }
            _privateSprite.Begin(GetSpriteFlags());
            DrawTextureAsBackground(_privateSprite, _texture, Vector3.Empty, new Vector3(_objectLocation.X, _objectLocation.Y, 0), RenderingColor, screenIndex);
            _privateSprite.End();
        }

        protected virtual void DrawTextureAsBackground(Sprite sprite, Texture texture, Vector3 center, Vector3 position, int color, int screenIndex)
        {
            DrawTexture(sprite, texture, center, position, color);
        }

        protected override void ClearObject()
        {
            if (EffectManager != null)
            {
                EffectManager.Dispose();
                EffectManager = null;
            }
            if (_originalTexture != null && _originalTexture != _texture)
            {
                _originalTexture.Dispose();
            }
            _originalTexture = null;
            base.ClearObject();
        }
    }
}
