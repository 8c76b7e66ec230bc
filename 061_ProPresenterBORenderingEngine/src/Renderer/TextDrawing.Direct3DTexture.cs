using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

using Point = System.Windows.Point;
using Color = System.Windows.Media.Color;
using Brush = System.Windows.Media.Brush;
using Pen = System.Windows.Media.Pen;
using Size = System.Drawing.Size;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    using System;
    using System.Collections.Generic;

    using Microsoft.DirectX.Direct3D;

    using ProPresenter.BO.Common;

    /// <summary>
    /// Draws one text box (fill, border, text shadow, outline, blur) into a texture and applies
    /// bullet or fill-in-the-blank reveal to the runs only for the duration of one draw.
    /// </summary>
    internal partial class TextDrawing
    {
#if DUPLICATE_DECLARATION // fields, properties and constructor: TextDrawing.cs holds the built copy
       int _xOffset;
       int _yOffset;
       int _textHeight;
       Point _shadowLocation;

       [DefaultValue(false)]
       public bool UseTextColor { get; set; }

       public RVFormattedText Text { get; set; }

       public RVFormattedText ShadowText { get; set; }

       public Rectangle Bounds { get; set; }

       public Rectangle OriginalBounds { get; set; }

       public RVVerticalAlignment VerticalAlignment { get; set; }

       public Color TextColor { get; set; }

       public Color BackColor { get; set; }

       public Color BorderColor { get; set; }

       public double BorderThickness { get; set; }

       public double CornerRadius { get; set; }

       public Color OutlineColor { get; set; }

       public double OutlineWidth { get; set; }

       public double LineSpacing { get; set; }

       public bool ShadowEnabled { get; set; }
       public Color ShadowColor { get; set; }
       public double ShadowAngle { get; set; }
       public double ShadowLength { get; set; }
       public double ShadowRadius { get; set; }

       public double TextRadius { get; set; }

       public TextRevealType RevealType { get; set; }
       public int RevealIndex { get; set; }

       /// <summary>
       /// Defaults leave no visible box: transparent fill and border, zero thickness and radius,
       /// and no reveal steps taken.
       /// </summary>
       private void Initialize()
       {
          BackColor = Colors.Transparent;
          BorderColor = Colors.Transparent;
          BorderThickness = 0;
          CornerRadius = 0;
          RevealIndex = 0;
       }

       /// <summary>
       /// Hold the run state that the reveal changes, keyed by run index, so EndRevealSetting can
       /// put the runs back after drawing.
       /// </summary>
       private Dictionary<int, string> text = new Dictionary<int, string>();
       private Dictionary<int, System.Windows.TextDecorationCollection> decorations = new Dictionary<int, System.Windows.TextDecorationCollection>();
       private Dictionary<int, System.Windows.Media.Brush> brushList = new Dictionary<int, Brush>();

       public TextDrawing()
       {
          Initialize();
       }

#endif
       /// <summary>
       /// Reveal changes the shared Text runs in place; EndRevealSetting runs after the texture is
       /// built so the next draw starts from the unrevealed runs.
       /// </summary>
       public Texture GetTexture(Device device)
       {
          var texture = TextureCreator.GetTexture(drawingVisual =>
             {
                var dc = drawingVisual.RenderOpen();

                var transformGroup = new TransformGroup();
                // Content is drawn at OriginalBounds size and scaled to Bounds, e.g. 400 wide
                // drawn into 200 gives ScaleX 0.5. A zero OriginalBounds width or height makes the
                // scale infinite or NaN.
                var scale = new ScaleTransform { ScaleX = (double)Bounds.Width / OriginalBounds.Width, ScaleY = (double)Bounds.Height / OriginalBounds.Height };
                transformGroup.Children.Add(scale);

                drawingVisual.Transform = transformGroup;
                
                // The box is offset by BorderThickness so the stroke, which is centred on the
                // edge, is not cut off at the top-left.
                dc.DrawRoundedRectangle(new SolidColorBrush(BackColor), new Pen(new SolidColorBrush(BorderColor), BorderThickness), new Rect(BorderThickness, BorderThickness, OriginalBounds.Width, OriginalBounds.Height), CornerRadius, CornerRadius);
                
                SetShadowLocation();

                // Text that would spill outside the box or its rounded corners is clipped to the
                // same rectangle as the fill.
                dc.PushClip(new RectangleGeometry(new Rect(BorderThickness, BorderThickness, OriginalBounds.Width, OriginalBounds.Height), CornerRadius, CornerRadius));

                // Reveal must happen before any DrawText so shadow, outline and text all see the
                // hidden runs.
                SetTextReveal();

                Text.LineSpacing = LineSpacing;

                double xOffset;
                double yOffset;
                
                if (this.ShadowEnabled)
                {
                   this.ShadowText.DrawText(dc, out xOffset, out yOffset, this.ShadowColor);
                }

                if (this.OutlineWidth > 0)
                {
                   // Once a reveal step has run, the outline is handed to Text to draw with the
                   // runs; otherwise it is stroked here as a separate geometry.
                   if (Text.IsOutlineRequire)
                   {
                      Text.OutlineColor = this.OutlineColor;
                      Text.OutlineWidth = this.OutlineWidth;
                   }
                   else
                   {
                      var geometry = Text.BuildGeometry(new Point(_xOffset, _yOffset));

                      // The pen is twice OutlineWidth because half of a centred stroke falls under
                      // the glyph fill drawn next, which leaves OutlineWidth showing outside.
                      // MiterLimit 1 stops sharp corners from spiking.
                      var pen = new Pen(new SolidColorBrush(OutlineColor), OutlineWidth * 2)
                      {
                         MiterLimit = 1
                      };
                      pen.Freeze();

                      dc.DrawGeometry(null, pen, geometry);
                   }
                }
               
                if (UseTextColor && TextColor.A > 0)
                {
                   Text.DrawText(dc, out xOffset, out yOffset, TextColor);
                   // The blur is set on the whole visual, so with UseTextColor it softens fill and
                   // border as well as the text.
                   if (TextRadius > 0)
                   {
                      var blurRadius = new BlurEffect();
                      blurRadius.Radius = this.TextRadius;
                      drawingVisual.Effect = blurRadius;
                   }
                }
                else
                {
                   Text.DrawText(dc, out xOffset, out yOffset);
                   // A negative Bounds origin moves the drawing back by that amount, so a box
                   // partly off the left or top edge keeps its position. Positive offsets are left
                   // to the sprite placement.
                   transformGroup.Children.Add(new TranslateTransform
                      {
                         X = Bounds.X < 0 ? Bounds.X : 0,
                         Y = Bounds.Y < 0 ? Bounds.Y : 0
                      });
                }

                dc.Close();
             }, device);

          EndRevealSetting();

          return texture;
       }

       private void SetShadowLocation()
       {
          // The angle is measured clockwise from straight up: 0 degrees with length 10 gives
          // offset (0, -10), 90 degrees gives (10, 0).
          float shadowAngle = Microsoft.DirectX.Direct3D.Geometry.DegreeToRadian((float)this.ShadowAngle);
          float shadowOffsetX = (float)(this.ShadowLength * Math.Sin(shadowAngle));
          float shadowOffsetY = (float)(this.ShadowLength * Math.Cos(shadowAngle));

          _shadowLocation = new Point(_xOffset + shadowOffsetX, _yOffset - shadowOffsetY);
       }

#if DUPLICATE_DECLARATION // the reveal steps: TextDrawing.cs holds the built copy
       private void SetTextReveal()
       {
          if (this.RevealType == TextRevealType.Bullets)
          {
             SetTextRevealForBulletList();
          }
          else if (this.RevealType == TextRevealType.FillInTheBlank)
          {
             SetTextRevealForFillInTheBlanks();
          }
       }

       /// <summary>
       /// Blanks are underlined runs. The first RevealIndex blanks stay visible; each later blank
       /// is hidden by a transparent foreground, and its underline is redrawn in the text colour so
       /// the gap still shows.
       /// </summary>
       private void SetTextRevealForFillInTheBlanks()
       {
          brushList.Clear();
          int revealIndex = RevealIndex;
          foreach (CustomTextSourceRun run in Text.TextSource.Runs)
          {
             if (run.TextDecorations != null
                && run.TextDecorations.Count > 0
                && run.TextDecorations[0].Location == System.Windows.TextDecorationLocation.Underline)
             {
                if (run.Text != null)
                {
                   // Only blanks not yet revealed are changed; the count goes down only for blanks
                   // passed over.
                   if (revealIndex <= 0)
                   {
                      run.Bullet = new FillInTheBlankBullet()
                      {
                         Brush = run.ForegroundBrush,
                         Text = run.Text
                      };

                      // The original brush is saved by run index so EndRevealSetting can bring it
                      // back. Add throws if the same run index appears twice, for example when
                      // IndexOf matches an equal earlier run.
                      brushList.Add(Text.TextSource.Runs.IndexOf(run), run.ForegroundBrush);

                      var textDecorationCollection = new System.Windows.TextDecorationCollection(run.TextDecorations);
                      foreach (System.Windows.TextDecoration textDecoration in run.TextDecorations)
                      {
                         if (textDecoration.Location == System.Windows.TextDecorationLocation.Underline)
                         {
                            var newStrikeThrough = new System.Windows.TextDecoration();
                            newStrikeThrough.Location = System.Windows.TextDecorationLocation.Underline;
                            var decorationPen = new System.Windows.Media.Pen();

                            if (UseTextColor == true)
                            {
                               decorationPen.Brush = new SolidColorBrush(TextColor);
                            }
                            else
                            {
                               decorationPen.Brush = run.ForegroundBrush;
                            }
                            newStrikeThrough.Pen = decorationPen;

                            // Swapping at the same index keeps the decoration order. The loop
                            // reads the old collection while editing the copy, so the foreach is
                            // not broken.
                            int index = run.TextDecorations.IndexOf(textDecoration);
                            if (index != -1)
                            {
                               textDecorationCollection.Insert(index, newStrikeThrough);
                               textDecorationCollection.Remove(textDecoration);
                            }
                         }
                      }
                      run.TextDecorations = textDecorationCollection;
                      run.ForegroundBrush = new SolidColorBrush(Colors.Transparent);
                   }
                   else
                   {
                      revealIndex--;
                   }
                }
                Text.IsOutlineRequire = true;
             }
          }
       }

       /// <summary>
       /// Bullet reveal counts paragraphs: paragraph n is shown while n is at most RevealIndex (the
       /// count starts at RevealIndex + 1). Runs in later paragraphs become a backspace and tab
       /// with no decorations, which keeps the layout while the words are hidden.
       /// </summary>
       private void SetTextRevealForBulletList()
       {
          text.Clear();
          decorations.Clear();
          int revealIndex = RevealIndex + 1;
          foreach (CustomTextSourceRun run in Text.TextSource.Runs)
          {
             // Originals are saved before any change so EndRevealSetting can restore them; Add
             // throws on a duplicate index.
             text.Add(Text.TextSource.Runs.IndexOf(run), run.Text);
             decorations.Add(Text.TextSource.Runs.IndexOf(run), run.TextDecorations);

             if (run.IsEndParagraph == false)
             {
                if (revealIndex > 0)
                {
                   run.Text = text[Text.TextSource.Runs.IndexOf(run)];
                   run.TextDecorations = decorations[Text.TextSource.Runs.IndexOf(run)];
                }
                else
                {
                   run.Text = "\b\t";
                   run.TextDecorations = null;
                }
             }
             else
             {
                // End-of-paragraph runs are never hidden, so paragraph breaks and line count stay
                // as they are.
                revealIndex--;
             }
          }
          Text.IsOutlineRequire = true;
       }

       /// <summary>
       /// Undoes the changes made by SetTextReveal. For fill-in-the-blanks, only runs recorded in
       /// brushList get their text and brush back.
       /// </summary>
       private void EndRevealSetting()
       {
          if (this.RevealType == TextRevealType.Bullets)
          {
             this.Text.TextSource.Runs.ForEach(run =>
                {
                   run.Text = text[Text.TextSource.Runs.IndexOf(run)];
                   run.TextDecorations = decorations[Text.TextSource.Runs.IndexOf(run)];
                });
          }

          if (this.RevealType == TextRevealType.FillInTheBlank)
          {
             this.Text.TextSource.Runs.ForEach(run =>
             {
                int index = Text.TextSource.Runs.IndexOf(run);
                if (brushList.ContainsKey(index))
                {
                   run.Text = run.Bullet.Text;
                   run.Bullet = null;
                   run.ForegroundBrush = brushList[index];
                }

                if (run.TextDecorations != null)
                {
                   foreach (System.Windows.TextDecoration textDecoration in run.TextDecorations)
                   {
                      if (textDecoration.Location == System.Windows.TextDecorationLocation.Underline)
                      {
                         // A frozen or sealed decoration throws on write; such a decoration is
                         // skipped.
                         try
                         {
                            textDecoration.Pen = null;
                         }
                         catch (System.InvalidOperationException)
                         {
                         }
                      }
                   }
                }
             });
          }
       }
#endif
    }
}
