/*
 * Draws an RVFormattedText block with an optional outline and an offset, blurred drop shadow.
 * CreateText must run first: it takes the formatted text from an RVText, sets its bounds and
 * vertical alignment, and builds the clip and outline geometries. OnRender then draws the shadow
 * in one of two ways. Under SafeRender it is a bitmap painted straight onto the control; otherwise
 * it goes into a DrawingVisual child. The text and outline go into a second DrawingVisual child.
 * The isShadowDrawn and isTextDrawn flags record which children are attached, and the visual-child
 * and layout overrides read them.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;

namespace ProPresenter.UI.Tools
{
    class RVFormattedTextControl : Control
    {
        /// <summary>
        /// Registered with AffectsRender, so setting it re-runs OnRender; the styling properties
        /// below are plain properties and invalidate nothing on their own.
        /// </summary>
        public static readonly DependencyProperty SafeRenderProperty = DependencyProperty.Register("SafeRender",
                                                                      typeof(Boolean),
                                                                      typeof(RVFormattedTextControl),
                                                                      new FrameworkPropertyMetadata(false,FrameworkPropertyMetadataOptions.AffectsRender));
        public bool SafeRender
        {
            get { return (bool)GetValue(SafeRenderProperty); }
            set { SetValue(SafeRenderProperty, value); }
        }
        
        /// <summary>
        /// Hides the drawing visuals while base measuring walks VisualChildrenCount and
        /// GetVisualChild, so it sees only the base children, then restores the flags so rendering
        /// state is unchanged.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            bool showningShadow = isShadowDrawn;
            bool showningText = isTextDrawn;
            isShadowDrawn = false;
            isTextDrawn = false;
            Size result = base.MeasureOverride(constraint);
            isShadowDrawn = showningShadow;
            isTextDrawn = showningText;
            return result;
        }

        /// <summary>
        /// Same hide-and-restore of the flags as MeasureOverride, around base arranging.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            bool showningShadow = isShadowDrawn;
            bool showningText = isTextDrawn;
            isShadowDrawn = false;
            isTextDrawn = false;
            Size result = base.ArrangeOverride(arrangeBounds);
            isShadowDrawn = showningShadow;
            isTextDrawn = showningText;
            return result;
        }

        /// <summary>
        /// Base children plus one for each drawing visual attached by the last OnRender.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get 
            {
                int additionalElements = 0;
                if (isShadowDrawn)
                {
                    additionalElements++;
                }
                if (isTextDrawn)
                { 
                    additionalElements++;
                }
                return base.VisualChildrenCount + additionalElements; 
            }
        }

        /// <summary>
        /// Indices past the base children map onto the drawing visuals: base+0 is the shadow when
        /// drawn, otherwise the text; base+1 is the text. With one base child and both visuals
        /// drawn, index 1 gives dvShadow and index 2 gives dvText.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            if (index > (base.VisualChildrenCount - 1))
            {
                int checkIndex = index - base.VisualChildrenCount;
                switch (checkIndex)
                { 
                    case 0:
                        if (isShadowDrawn)
                        {
                            return dvShadow;
                        }
                        else
                        { 
                            return dvText; 
                        }
                    case 1:
                        if (isTextDrawn)
                        { 
                            return dvText; 
                        }
                        else
                        { 
                            dvText = new DrawingVisual(); 
                            return dvText; 
                        }
                    default:
                        break;
                }

            }
            return base.GetVisualChild(index);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // Both flags restart false each pass and are set only after the matching visual is
            // attached, so a skipped branch leaves that child uncounted.
            isShadowDrawn = isTextDrawn = false;

            // SafeRender paints the shadow as a bitmap into this control's own context, so no
            // shadow child is added and isShadowDrawn stays false.
            if (SafeRender)
            {
                DrawSafeShadow(drawingContext);
            }
            else
            {
                //draw shadow first
                this.RemoveVisualChild(dvShadow);
                this.RemoveLogicalChild(dvShadow);

                // The previous shadow visual is detached just above before being replaced, so
                // repeated renders do not pile up children.
                dvShadow = new DrawingVisual();
                
                DrawingContext shadow = dvShadow.RenderOpen();

                if (ShadowRadius > 0)
                {
                    BlurEffect shadowEffect = new BlurEffect();
                    // The blur covers the whole shadow visual at half of ShadowRadius;
                    // ShadowRadius 8 gives a blur radius of 4.
                    shadowEffect.Radius = ShadowRadius / 2D;
                    dvShadow.Effect = shadowEffect;
                }

                // DrawShadow draws only when IsShadowEnable is set, and then reads _formattedText,
                // so CreateText has to have run.
                DrawShadow(shadow);

                shadow.Close();

                this.AddVisualChild(dvShadow);
                this.AddLogicalChild(dvShadow);

                isShadowDrawn = true;
            }

            //draw main text
            if (_formattedText != null)
            {
                RectangleGeometry clipRect = new RectangleGeometry(new Rect(0, 0, Width, Height));
                drawingContext.PushClip(clipRect);


                dvText = new DrawingVisual();
                RenderOptions.SetBitmapScalingMode(dvText, BitmapScalingMode.HighQuality);
                DrawingContext main = dvText.RenderOpen();
                // The outline is drawn for any positive width except exactly width 1 in black;
                // width 1 in red or width 2 in black is drawn.
                if ((OutlineWidth > 0) && ((OutlineWidth != 1) || (OutlineColor != Colors.Black)))
                {
                    main.PushClip(_clipRectGeometry);
                    // A pen stroke is centred on the glyph edge and the text is drawn over it
                    // afterwards. Doubling the width therefore leaves OutlineWidth showing
                    // outside: width 3 gives a 6-unit pen with 3 visible. A miter limit of 1 stops
                    // sharp glyph corners from spiking.
                    Pen pen = new Pen(new SolidColorBrush(OutlineColor), OutlineWidth * 2);
                    pen.MiterLimit = 1D;
                    pen.Freeze();
                    // _textGeometry exists only if OutlineWidth was positive when CreateText ran.
                    main.DrawGeometry(Foreground.GetAsFrozen() as Brush, pen, (_textGeometry.GetAsFrozen() as Geometry));
                    
                    main.Pop();
                }

                this.RemoveVisualChild(dvText);
                this.RemoveLogicalChild(dvText);

                // DrawShadow leaves OutlineColor set to ShadowColor, so it is restored here; this
                // relies on the shadow being drawn first.
                _formattedText.OutlineColor = this.OutlineColor;

                double x;
                double y;
                DrawText(main, _formattedText, out x, out y, false);

                main.Close();

                this.AddVisualChild(dvText);
                this.AddLogicalChild(dvText);
            
                isTextDrawn = true;
                drawingContext.Pop();
            }
        }
        
        /// <summary>
        /// Rounded clip built by CreateText from the text bounds and the element's corner radius.
        /// </summary>
        private RectangleGeometry _clipRectGeometry;
        private Geometry _textGeometry;
        private Geometry _textShadowGeometry;
        /// <summary>
        /// Vertical offset reported by the last shadow draw; the next CreateText uses it as the top
        /// of the bounds and the geometry origin. It stays 0 until a shadow is drawn.
        /// </summary>
        private double _yPos;
        private RVFormattedText _formattedText;

        public string Text { get; set; }
        public System.Windows.TextDecorationCollection TextFontDecoration { get; set; }
        public TextAlignment Alignment { get; set; }
        public bool AdjustsToFit { get; set; }
        public double OutlineWidth { get; set; }
        public System.Windows.Media.Color OutlineColor { get; set; }
        public bool IsShadowEnable { get; set; }
        public System.Windows.Media.Color ShadowColor { get; set; }
        public double ShadowRadius { get; set; }
        public double ShadowLength { get; set; }
        public double ShadowAngle { get; set; }
        

        public RVFormattedTextControl()
        {
            IsShadowEnable = false;
        }
        /// <summary>
        /// Width, Height, VerticalContentAlignment, OutlineWidth and the shadow values are read
        /// here, so set them first; later changes do not rebuild these geometries.
        /// </summary>
        public void CreateText(RVText textElement)
        {
            _formattedText = textElement.GetFormattedText(false);
            
            _formattedText.BoundingRectangle = new Rect(new Point(0,_yPos), new Size(this.Width,this.Height));
            _formattedText.VerticalAlignment = GetVerticalAlignment();

            _clipRectGeometry = new RectangleGeometry(_formattedText.BoundingRectangle, textElement.CornerRadius, textElement.CornerRadius);

            if (OutlineWidth > 0)
            {
                _textGeometry = (_formattedText.BuildGeometry(new Point(0, _yPos)).GetAsFrozen() as Geometry);

                // Converts ShadowAngle from degrees to radians. x = L·sin and y = −L·cos put angle
                // 0 straight up, 90 to the right and 180 below; length 10 at 90 degrees gives (10,
                // 0).
                double rad = (0.017453292519943295 * this.ShadowAngle);
                double shadowXOffset = this.ShadowLength * Math.Sin(rad);
                double shadowYOffset = -1 * this.ShadowLength * Math.Cos(rad);

                _textShadowGeometry = (_formattedText.BuildGeometry(new Point(shadowXOffset, shadowYOffset)).GetAsFrozen() as Geometry);
            }
        }

        /// <summary>
        /// Wraps RVFormattedText.DrawText in the rounded clip; drawShadow picks the overload taking
        /// ShadowColor, and the reported offsets come back through the out parameters.
        /// </summary>
        void DrawText(DrawingContext drawingContext, RVFormattedText text, out double _XOffset, out double _YOffset, bool drawShadow)
        {
            drawingContext.PushClip(_clipRectGeometry);
            if (drawShadow)
                text.DrawText(drawingContext, out _XOffset, out _YOffset, this.ShadowColor);
            else
                text.DrawText(drawingContext, out _XOffset, out _YOffset);

            drawingContext.Pop();
        }

        /// <summary>
        /// Any VerticalContentAlignment value not listed falls back to Center.
        /// </summary>
        RVVerticalAlignment GetVerticalAlignment()
        {
            RVVerticalAlignment vAlign = RVVerticalAlignment.Center;

            switch (VerticalContentAlignment)
            {
                case VerticalAlignment.Top:
                    vAlign = RVVerticalAlignment.Top;
                    break;
                case VerticalAlignment.Center:
                    vAlign = RVVerticalAlignment.Center;
                    break;
                case VerticalAlignment.Bottom:
                    vAlign = RVVerticalAlignment.Bottom;
                    break;
                case VerticalAlignment.Stretch:
                    vAlign = RVVerticalAlignment.Stretch;
                    break;
                default:
                    break;
            }
            return vAlign;
        }

        /// <summary>
        /// Renders the shadow off-screen and paints the result as an image, with BlurBitmapEffect
        /// pushed on the context instead of an Effect on a child visual.
        /// </summary>
        void DrawSafeShadow(DrawingContext ownDrawingContext)
        {
            if (this.IsShadowEnable)
            {
                DrawingVisual shadowVisual = new DrawingVisual();
                DrawingContext shadow = shadowVisual.RenderOpen();
                // Same angle-to-offset conversion as in CreateText.
                double rad = (0.017453292519943295 * this.ShadowAngle);
                double shadowXOffset = this.ShadowLength * Math.Sin(rad);
                double shadowYOffset = -1 * this.ShadowLength * Math.Cos(rad);

                TranslateTransform shadowTransform = new TranslateTransform(shadowXOffset, shadowYOffset);
                shadowTransform.Freeze();
                shadow.PushTransform(shadowTransform);

                if (ShadowRadius > 0)
                {
                    BlurBitmapEffect shadowEffect = new BlurBitmapEffect();
                    shadowEffect.Radius = ShadowRadius / 2D;
                    shadowEffect.Freeze();
                    // Pushed after the translation, so it is popped first below; the pops must
                    // mirror the pushes.
                    shadow.PushEffect(shadowEffect,null);
                }
                double x;
                // Also updates _yPos for the next CreateText.
                DrawText(shadow, _formattedText, out x, out _yPos, true);

                if (ShadowRadius > 0)
                {
                    shadow.Pop();
                }

                shadow.Pop();
                shadow.Close();

                // One pixel per unit at 96 dpi; the sizes are truncated, so an ActualWidth of
                // 200.7 gives 200 pixels.
                RenderTargetBitmap shadowTarget = new RenderTargetBitmap((int)this.ActualWidth, (int)this.ActualHeight,
                        96, 96, PixelFormats.Pbgra32);
                shadowTarget.Render(shadowVisual); 
                shadowTarget.Freeze();

                ownDrawingContext.DrawImage(shadowTarget, new Rect(new Size(Width, Height)));
            }
        }

        /// <summary>
        /// Shifts a clip by the shadow offset, translates by the same offset, then draws the
        /// outline stroke and the text in ShadowColor.
        /// </summary>
        void DrawShadow(DrawingContext drawingContext)
        {
            if (IsShadowEnable)
            {
                
                double rad = (0.017453292519943295 * this.ShadowAngle);
                double shadowXOffset = this.ShadowLength * Math.Sin(rad);
                double shadowYOffset = -1 * this.ShadowLength * Math.Cos(rad);

                // Pushed before the transform, so this rectangle is in untranslated coordinates.
                RectangleGeometry clip = new RectangleGeometry(new Rect(shadowXOffset, shadowYOffset, Width, Height));
                drawingContext.PushClip(clip);

                TranslateTransform shadow = new TranslateTransform(shadowXOffset, shadowYOffset);
                shadow.Freeze();
                drawingContext.PushTransform(shadow);

                if (OutlineWidth > 0)
                {
                    Pen pen = new Pen(new SolidColorBrush(ShadowColor), OutlineWidth * 2);
                    pen.MiterLimit = 1D;
                    pen.Freeze();
                    // The stroke uses ShadowColor while the fill uses Foreground.
                    drawingContext.DrawGeometry(Foreground.GetAsFrozen() as Brush, pen, _textShadowGeometry);
                }

                _formattedText.OutlineColor = this.ShadowColor;

                double x;
                DrawText(drawingContext, _formattedText, out x, out _yPos, true);

                // Pops the transform, then the clip.
                drawingContext.Pop();
                drawingContext.Pop();
            }
        }

        /// <summary>
        /// Shared by OnRender and the visual-child and layout overrides; each flag is set once its
        /// visual is added and cleared at the start of the next render.
        /// </summary>
        DrawingVisual dvShadow;
        bool isShadowDrawn;
        DrawingVisual dvText;
        bool isTextDrawn;
    }
}
