/*
 * Turns an RVText element into Direct3D textures for the DX renderer: a main texture and, when the
 * shape's shadow is on, a shadow texture drawn in the shadow colour and placed at an offset. Each
 * texture is made by filling a TextDrawing from the RVText's text, font, fill, line and reveal
 * settings and asking it for a texture on the renderer's device. CreatePrivateTexture and
 * CreateShadowTexture build the textures and sprites. Refresh rebuilds both textures and swaps
 * them in, and UpdateBullets redraws with only the reveal step changed. One static lock serializes
 * texture building across all instances.
 */
using PC = ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
   using System;
   using System.Drawing;
   using System.Windows;
   using System.Windows.Media;

   using Microsoft.DirectX.Direct3D;

   using ProPresenter.BO.Common;
   using ProPresenter.BO.Common.Preferences;
   using ProPresenter.BO.RenderingEngine.Entities;
   using ProPresenter.BO.RenderingEngine.Renderer.Interface;

   using RVText = ProPresenter.BO.RenderingEngine.Entities.RVText;
   using Size = System.Drawing.Size;

   internal class RETextElement : REShapeElement
   {
      /// <summary>
      /// Static, so every text element shares it: the TextDrawing setup and texture creation of one
      /// element never overlap those of another, and Refresh's texture swap waits for any draw in
      /// progress.
      /// </summary>
      private static object _lockObject = new object();

      /// <summary>
      /// Stays null until the first shadow draw; UpdateBullets reuses it and skips the shadow while
      /// it is null.
      /// </summary>
      private TextDrawing _shadowDrawing;
      private Microsoft.DirectX.Direct3D.Sprite _textPrivateSprite;
      private Microsoft.DirectX.Direct3D.Sprite _textShadowSprite;
      /// <summary>
      /// Replaced on each main draw and kept afterward, so UpdateBullets can redraw with only the
      /// reveal fields changed.
      /// </summary>
      private TextDrawing _textDrawing = new TextDrawing();

      public RETextElement (IRVRenderer renderer, RVText rvText)
         : base (renderer, rvText)
      {}

      protected override void ScreenDimensionChanged(RVPreferencesDisplay displayPrefs)
      {
         base.ScreenDimensionChanged(displayPrefs);
         // The shadow is rebuilt after the base class has handled the new dimensions, so its
         // offset comes from the updated Location.
         CreateShadowTexture();
      }
      
      private Texture CreateTexture(TextDrawing text)
      {
         Texture texture = null;

         // With no device yet, the result is null and the element simply has no texture.
         if ((this.ParentRenderer as RVDXRenderer).Device != null)
         {
            texture = text.GetTexture((this.ParentRenderer as RVDXRenderer).Device);
         }

         return texture;
      }

      private bool IsDrawingEmpty()
      {
         var text = this.ParentProElement as RVText;

         // True only when there is no plain text, no fill, and no visible border (line colour off
         // or width 0 or less). For example, empty text with a fill colour still counts as
         // something to draw.
         return text.PlainText.Equals(String.Empty) && !text.UseFillColor && (!text.UseLineColor || text.LineWidth <= 0);
      }

      protected override void CreatePrivateTexture()
      {
         var rvText = this.ParentProElement as RVText;
         // The sprite is created before the empty check, so an element with nothing to draw still
         // has a sprite, only without a texture.
         _textPrivateSprite = new Microsoft.DirectX.Direct3D.Sprite((this.ParentRenderer as RVDXRenderer).Device);

         if (IsDrawingEmpty())
         {
            return;
         }

         _texture = DrawPrivateTexture();
         // Records where the texture is placed, before the sprite's rotation is applied.
         this._objectLocation = this.Location;
         ApplyRotation(_textPrivateSprite);
      }

      private Texture DrawPrivateTexture()
      {
         if (IsDrawingEmpty())
         {
            return null;
         }

         lock (RETextElement._lockObject)
         {
            var rvText = this.ParentProElement as RVText;

            // A fresh drawing each time, so no settings from an earlier draw carry over.
            _textDrawing = new TextDrawing();
            _textDrawing.RevealType = rvText.RevealType;
            _textDrawing.Text = rvText.GetFormattedText();
            if (rvText.Slide != null)
            {
               // Without a slide, RevealIndex keeps the TextDrawing default.
               _textDrawing.RevealIndex = rvText.Slide.CurrentRevealIndex;
            }

            System.Windows.Point location = new System.Windows.Point(0, 0);
            var size = new System.Windows.Size(ParentProShape.Position.Width, ParentProShape.Position.Height);

            // Text is laid out from the origin at the shape's full size; placing it on screen is
            // left to the sprite.
            _textDrawing.Text.BoundingRectangle = new Rect(location, size);
            _textDrawing.Text.VerticalAlignment = rvText.VerticalAlignment;

            _textDrawing.LineSpacing = rvText.Font.LineSpacing;

            _textDrawing.OutlineColor = rvText.Font.OutlineColor;
            _textDrawing.OutlineWidth = rvText.Font.OutlineWidth;

            _textDrawing.VerticalAlignment = rvText.VerticalAlignment;

            _textDrawing.ShadowColor = rvText.TextShadow.Color;
            _textDrawing.ShadowLength = (double)rvText.TextShadow.Length;
            _textDrawing.ShadowAngle = (double)rvText.TextShadow.RotationAngle;

            // OriginalBounds is the authored size and Bounds the current one; TextDrawing scales
            // the first to the second, e.g. 400 wide authored at 200 wide draws at half size.
            _textDrawing.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(rvText.Position.Location), rvText.Position.Size);
            _textDrawing.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(this.Location), this.Size);

            _textDrawing.ShadowEnabled = rvText.IsTextShadowEnable;
            _textDrawing.ShadowRadius = (double)rvText.TextShadow.Radius;

            if (rvText.UseFillColor)
            {
               _textDrawing.BackColor = rvText.FillColor;
            }
            else
            {
               _textDrawing.BackColor = RVShape.DefaultFillColor;
            }

            if (rvText.UseLineColor)
            {
               _textDrawing.BorderColor = rvText.LineColor;
            }
            else
            {
               _textDrawing.BorderColor = RVShape.DefaultLineColor;
            }

            _textDrawing.CornerRadius = rvText.CornerRadius;
            _textDrawing.BorderThickness = rvText.LineWidth;

            return CreateTexture(_textDrawing);
         }
      }

      internal override REDisplayElement CloneForNewDevice()
      {
         RETextElement textElement = null;
         var rvShape = this.ParentProElement;
         if (rvShape != null)
         {
            // A new element is built from the same RVText through REEntityCreator, dispatched when
            // the caller is on a different thread. The result stays null when there is no parent
            // element.
            RVBOHelper.DispatchIfRequired(() => textElement = (RETextElement)REEntityCreator.CreateREElement(this.ParentRenderer, this.ParentProElement));
         }

         return textElement;
      }
          
      protected override void CreateShadowTexture()
      {
         if (IsDrawingEmpty())
         {
            return;
         }

         // Uses the shape's shadow (ParentProShape.Shadow), which is separate from the text shadow
         // passed into TextDrawing.
         if (this.ParentProShape.IsShadowEnable)
         {
            _textShadowSprite = new Microsoft.DirectX.Direct3D.Sprite((this.ParentRenderer as RVDXRenderer).Device);
            _shadowTexture = DrawShadowTexture();

            // The angle is measured clockwise from straight up: with length 10, 0 degrees places
            // the shadow 10 above the text and 90 degrees places it 10 to the right.
            float shadowAngle = Microsoft.DirectX.Direct3D.Geometry.DegreeToRadian((float)this.ParentProShape.Shadow.RotationAngle);
            float shadowOffsetX = (float)(this.ParentProShape.Shadow.Length * Math.Sin(shadowAngle));
            float shadowOffsetY = (float)(this.ParentProShape.Shadow.Length * Math.Cos(shadowAngle));

            this._shadowLocation = new PointF(this.Location.X + shadowOffsetX, this.Location.Y - shadowOffsetY);

            ApplyRotation(_textShadowSprite);
         }
      }

      private Texture DrawShadowTexture ()
      {
         if (IsDrawingEmpty())
         {
            return null;
         }

         lock (RETextElement._lockObject)
         {
            var rvText = this.ParentProElement as RVText;

            _shadowDrawing = new TextDrawing();

            _shadowDrawing.RevealType = rvText.RevealType;
            _shadowDrawing.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(rvText.Position.Location), rvText.Position.Size);
            _shadowDrawing.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(this.Location), this.Size);

            System.Windows.Point location = new System.Windows.Point(0, 0);
            var size = new System.Windows.Size(ParentProShape.Position.Width, ParentProShape.Position.Height);

            _shadowDrawing.Text = rvText.GetFormattedText();
            _shadowDrawing.Text.BoundingRectangle = new Rect(location, size);
            _shadowDrawing.Text.VerticalAlignment = rvText.VerticalAlignment;

            // The whole drawing is made in the shadow colour; with UseTextColor set, TextDrawing
            // applies TextRadius as a blur on the entire visual.
            _shadowDrawing.UseTextColor = true;
            var color = rvText.Shadow.Color;
            _shadowDrawing.TextColor = color;
            _shadowDrawing.VerticalAlignment = rvText.VerticalAlignment;


            // A box with a visible fill casts a solid shadow at the full radius. Otherwise only
            // the text casts one, with half the blur: radius 8 gives 4.
            if (rvText.UseFillColor && !rvText.FillColor.Equals(Colors.Transparent))
            {
               _shadowDrawing.BackColor = color;
               _shadowDrawing.TextRadius = (double)rvText.Shadow.Radius;
            }
            else
            {
               _shadowDrawing.BackColor = RVShape.DefaultFillColor;
               _shadowDrawing.TextRadius = (double)rvText.Shadow.Radius / 2;
            }

            if (rvText.UseLineColor)
            {
               _shadowDrawing.BorderColor = color;
            }
            else
            {
               _shadowDrawing.BorderColor = RVShape.DefaultLineColor;
            }

            _shadowDrawing.LineSpacing = rvText.Font.LineSpacing;
            _shadowDrawing.CornerRadius = rvText.CornerRadius;
            _shadowDrawing.BorderThickness = rvText.LineWidth;
            _shadowDrawing.OutlineColor = rvText.Shadow.Color;
            _shadowDrawing.OutlineWidth = rvText.Font.OutlineWidth;

            _shadowDrawing.ShadowEnabled = rvText.IsTextShadowEnable;
            _shadowDrawing.ShadowColor = rvText.Shadow.Color;
            _shadowDrawing.ShadowAngle = (double)rvText.TextShadow.RotationAngle;
            _shadowDrawing.ShadowLength = (double)rvText.TextShadow.Length;
            _shadowDrawing.ShadowRadius = (double)rvText.TextShadow.Radius;

            return CreateTexture(_shadowDrawing);
         }
      }

      protected override void Initialize()
      {
         // The text sprites are read before base.Initialize, so the references from before that
         // call can be disposed afterward.
         var oldTextSprite = this._textPrivateSprite;
         var oldTextShadowSprite = this._textShadowSprite;

         base.Initialize();

         var oldPrivateSprite = this._privateSprite;
         var oldShadowSprite = this._shadowSprite;

         // The text sprites current after base.Initialize are placed in the base class's sprite
         // fields.
         this._privateSprite = this._textPrivateSprite;
         this._shadowSprite = this._textShadowSprite;

         DisposeSprite(oldPrivateSprite);
         DisposeSprite(oldShadowSprite);

         DisposeSprite(oldTextSprite);
         DisposeSprite(oldTextShadowSprite);
      }

      private static void DisposeSprite(Microsoft.DirectX.Direct3D.Sprite sprite)
      {
         // Skips null and already disposed sprites, so passing the same slot twice does no harm.
         if (sprite != null && !sprite.Disposed)
         {
            sprite.Dispose();
         }
      }

      internal override void Refresh()
      {
         var tmpTexture = this._texture;
         // The new textures are built before the lock, so drawing does not block the swap;
         // DrawPrivateTexture returns null for an empty element.
         Texture newTexture = DrawPrivateTexture();

         var tmpTextShadowTexture = this._shadowTexture;
         Texture newShadowTexture = null;
         // With the shadow off, the shadow texture becomes null and the old one is only disposed.
         if (this.ParentProShape.IsShadowEnable)
         {
            newShadowTexture = DrawShadowTexture();
         }

         // The new textures are installed before the old ones are disposed, and both steps happen
         // under the shared lock.
         lock (RETextElement._lockObject)
         {
            this._texture = newTexture;
            this._shadowTexture = newShadowTexture;

            if (tmpTexture != null && !tmpTexture.Disposed)
            {
               tmpTexture.Dispose();
            }

            if (tmpTextShadowTexture != null && !tmpTextShadowTexture.Disposed)
            {
               tmpTextShadowTexture.Dispose();
            }
         }
      }

      internal void UpdateBullets()
      {
         var rvText = this.ParentProElement as RVText;

         _textDrawing.RevealType = rvText.RevealType;
         // The shown step is one past the slide's CurrentRevealIndex. Rvtext.Slide must not be
         // null here, because it is read without a check.
         _textDrawing.RevealIndex = rvText.Slide.CurrentRevealIndex + 1;

         Texture tmpTexture = this._texture;
         // A new main texture is made only when a live texture already exists; otherwise the
         // reveal settings are just stored for the next draw.
         if (tmpTexture!=null && !tmpTexture.Disposed)
         {
            var currentTexture = _textDrawing.GetTexture((this.ParentRenderer as RVDXRenderer).Device);
            this._texture = currentTexture;

            tmpTexture.Dispose();
         }

         if (_shadowDrawing!=null)
         {
            _shadowDrawing.RevealType = rvText.RevealType;
            // The outline is set to the shadow colour again, so the redrawn shadow text stays a
            // single colour.
            _shadowDrawing.OutlineColor = System.Windows.Media.Color.FromArgb(rvText.Shadow.Color.A, rvText.Shadow.Color.R, rvText.Shadow.Color.G, rvText.Shadow.Color.B);
            _shadowDrawing.RevealIndex = rvText.Slide.CurrentRevealIndex + 1;

            tmpTexture = this._shadowTexture;
            if (this._shadowTexture!=null && !this._shadowTexture.Disposed)
            {
               var currentTexture = _shadowDrawing.GetTexture((this.ParentRenderer as RVDXRenderer).Device);
               this._shadowTexture = currentTexture;
               tmpTexture.Dispose();
            }
         }
      }
   }
}
