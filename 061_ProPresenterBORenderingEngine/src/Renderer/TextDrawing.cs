/*
 * Draws a formatted text block into a WPF drawing visual: a rounded background box with a border,
 * the text clipped to the inside of the box, an optional outline, and either a blur or a drop
 * shadow. It returns the pixel rectangle the visual covers. Text reveal modes change the text's
 * runs just before drawing, hiding later bullet paragraphs or blanking underlined
 * fill-in-the-blank words. EndRevealSetting restores the runs from per-run-index dictionaries
 * after the visual is closed, so both must run within the same RenderAsVisual call. CreateTexture
 * passes RenderAsVisual to TextureCreator to obtain a pixel buffer.
 */
using System;
using ProPresenter.BO.Common;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows;
using Microsoft.DirectX.Direct3D;
using System.Windows.Media.TextFormatting;
using ProPresenter.Common;
using System.Collections.Generic;
using System.ComponentModel;
using Geometry = System.Windows.Media.Geometry;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    internal partial class TextDrawing
    {
        /// <summary>
        /// Origin passed to BuildGeometry when the outline is drawn here as a separate stroke.
        /// </summary>
        int _xOffset;
        int _yOffset;
        int _textHeight;

        Point _shadowLocation;

        /// <summary>
        /// The attribute is only metadata. The property starts false because that is the default
        /// for bool.
        /// </summary>
        [DefaultValue(false)]
        public bool UseTextColor
        {
            get;
            set;
        }

        public RVFormattedText Text
        {
            get;
            set;
        }

        public RVFormattedText ShadowText
        {
            get;
            set;
        }

        public System.Drawing.Rectangle Bounds
        {
            get;
            set;
        }

        /// <summary>
        /// Size of the drawn box and the origin of the rectangle RenderAsVisual returns.
        /// </summary>
        public System.Drawing.Rectangle OriginalBounds
        {
            get;
            set;
        }

        /// <summary>
        /// When true, the returned width leaves out the padding on the right side.
        /// </summary>
        public bool NegateRightPadding
        {
            get;
            set;
        }

        public RVVerticalAlignment VerticalAlignment
        {
            get;
            set;
        }

        public Color TextColor
        {
            get;
            set;
        }

        public Color BackColor
        {
            get;
            set;
        }

        public Color BorderColor
        {
            get;
            set;
        }

        public double BorderThickness
        {
            get;
            set;
        }

        public double CornerRadius
        {
            get;
            set;
        }

        public Color OutlineColor
        {
            get;
            set;
        }

        public double OutlineWidth
        {
            get;
            set;
        }

        public double LineSpacing
        {
            get;
            set;
        }

        public bool ShadowEnabled
        {
            get;
            set;
        }

        public Color ShadowColor
        {
            get;
            set;
        }

        public double ShadowAngle
        {
            get;
            set;
        }

        public double ShadowLength
        {
            get;
            set;
        }

        public double ShadowRadius
        {
            get;
            set;
        }

        /// <summary>
        /// Blur radius applied to the whole visual, used only when text is drawn in TextColor.
        /// </summary>
        public double TextRadius
        {
            get;
            set;
        }
        #region Text Reveal
        /// <summary>
        /// Index for reveal text
        /// </summary>
        public TextRevealType RevealType { get; set; }
        /// <summary>
        /// BulletList mode shows RevealIndex + 1 paragraphs. FillInTheBlank mode shows the first
        /// RevealIndex underlined runs and blanks the rest.
        /// </summary>
        public Int32 RevealIndex{ get; set; }

        #endregion
        /// <summary>
        /// A transparent, borderless, square-cornered box with nothing revealed beyond the
        /// defaults.
        /// </summary>
        private void Initialize()
        {
            this.BackColor = Colors.Transparent;
            this.BorderColor = Colors.Transparent;
            this.BorderThickness = 0;
            this.CornerRadius = 0;

            this.RevealIndex = 0;
        }
        #region Text Reveal For BulletList

        /// <summary>
        /// Original text and decorations of each run, keyed by run index, saved so BulletList
        /// reveal can be undone.
        /// </summary>
        private Dictionary<Int32, string> text = new Dictionary<Int32, string>();
        private Dictionary<Int32, TextDecorationCollection> decorations = new Dictionary<Int32, TextDecorationCollection>();
        /// <summary>
        /// Original brushes of blanked runs, keyed by run index. A key's presence also tells
        /// EndRevealSetting which runs to restore.
        /// </summary>
        private Dictionary<Int32, Brush> brushList = new Dictionary<Int32, Brush>();

        #endregion

        public TextDrawing()
        {
            Initialize();
        }

        public Int32Rect RenderAsVisual(RVDrawingVisual drawingVisual)
        {
            DrawingContext visualContext = drawingVisual.RenderOpen();

            // Half the border is added as padding because the pen straddles the rectangle's edge.
            double boxAdjustment = BorderThickness / 2;

            if (ShadowEnabled)
            {
                // Converts degrees to radians and pads by the larger offset component. For
                // example, angle 90 and length 10 give offsets 10 and about 0, so padding 10. With
                // ShadowRadius 4 and BorderThickness 2, boxAdjustment becomes 1 + 2 + 10 = 13.
                double shadowAngle = 2 * Math.PI * ShadowAngle / 360.00;
                double setAdjust = ShadowLength * Math.Sin(shadowAngle);
                double fontAdjust = -1.0 * ShadowLength * Math.Cos(shadowAngle);
                double shadowAdjust = Math.Max(Math.Abs(setAdjust), Math.Abs(fontAdjust));

                boxAdjustment += ShadowRadius / 2.0 + shadowAdjust;
            }

            // The output rectangle grows by boxAdjustment on every side. For example, bounds
            // (100,50,200,80) with 13 become (87,37,226,106).
            double leftX = OriginalBounds.X - boxAdjustment;
            double topY = OriginalBounds.Y - boxAdjustment;
            double textureWidth = OriginalBounds.Width + boxAdjustment * 2;
            double textureHeight = OriginalBounds.Height + boxAdjustment * 2;
            // The box is drawn at boxAdjustment in visual coordinates, leaving room for the outer
            // half of the border and for the shadow.
            visualContext.DrawRoundedRectangle(new SolidColorBrush(BackColor), new Pen(new SolidColorBrush(BorderColor), BorderThickness), new Rect(boxAdjustment, boxAdjustment, OriginalBounds.Width, OriginalBounds.Height), CornerRadius, CornerRadius);
            // The text area is inset by the full border thickness within the box. It is also used
            // as the clip region.
            Rect boundingRect = new Rect(boxAdjustment + BorderThickness / 2, // StartX
                (boxAdjustment + BorderThickness / 2),
                (OriginalBounds.Width - BorderThickness), // End X
                (OriginalBounds.Height - BorderThickness));
            this.Text.BoundingRectangle = boundingRect;

            // This clip is popped before the shadow effect is applied, so it only limits the text.
            visualContext.PushClip(new RectangleGeometry(boundingRect, CornerRadius, CornerRadius));

            // Reveal changes the runs before the text is measured and drawn; EndRevealSetting
            // undoes them after Close.
            SetTextReveal();
            this.Text.LineSpacing = LineSpacing;
            if (OutlineWidth > 0)
            {
                // Both reveal modes set IsOutlineRequire, which hands the outline to the text
                // object. Otherwise the outline is stroked here before the text, with the pen
                // width doubled because the text fill drawn afterwards covers the inner half.
                // MiterLimit 1 keeps sharp corners from spiking.
                if (Text.IsOutlineRequire)
                {
                    Text.OutlineColor = OutlineColor;
                    Text.OutlineWidth = OutlineWidth;
                }
                else
                {
                    Geometry geom = Text.BuildGeometry(new Point(_xOffset, _yOffset));

                    Pen outlinePen = new Pen(new SolidColorBrush(OutlineColor), OutlineWidth * 2);
                    outlinePen.MiterLimit = 1;
                    outlinePen.Freeze();
                    visualContext.DrawGeometry(null, outlinePen, geom);
                }
            }

            // TextColor overrides the runs' own brushes only when enabled and not fully
            // transparent.
            if (UseTextColor && TextColor.A != 0)
            {
                Text.DrawText(visualContext, out _, out _, TextColor);
                if (TextRadius > 0)
                {
                    BlurEffect blurEffect = new BlurEffect();
                    blurEffect.Radius = TextRadius;
                    drawingVisual.Effect = blurEffect;
                }
            }
            else
            {
                Text.DrawText(visualContext, out _, out _);
            }
            visualContext.Pop();

            if (ShadowEnabled)
            {
                // A visual holds one Effect, so when the shadow is enabled it replaces any blur
                // set above.
                DropShadowEffect shadowEffect = new DropShadowEffect();

                shadowEffect.BlurRadius = ShadowRadius;
                // Angle 0 maps to Direction 90, and 90 maps to 0.
                shadowEffect.Direction = -ShadowAngle + 90.0;
                shadowEffect.ShadowDepth = ShadowLength;
                shadowEffect.Color = ShadowColor;

                // Opacity follows the colour's alpha; for example, A = 128 gives about 0.502.
                shadowEffect.Opacity = ShadowColor.A / 255.0;
                shadowEffect.RenderingBias = RenderingBias.Quality;
                drawingVisual.Effect = shadowEffect;

            }
            visualContext.Close();
            EndRevealSetting();
            // Casting to int truncates each value. The right-side padding is removed from the
            // width when NegateRightPadding is set.
            return new Int32Rect((int)leftX, (int)topY, (int)(textureWidth - (NegateRightPadding ? boxAdjustment : 0)), (int)textureHeight);
        }

        public RVOutputTextureBuffer CreateTexture(System.Drawing.Size size)
        {
            // RenderAsVisual is passed as a callback; TextureCreator decides when the visual is
            // rendered.
            RVOutputTextureBuffer texture = TextureCreator.Create(RenderAsVisual);
            return texture;
        }

        private void SetTextReveal()
        {
            switch (RevealType)
            {
                case TextRevealType.BulletList:
                    SetTextRevealForBulletList();
                    break;

                case TextRevealType.FillInTheBlank:
                    SetTextRevealForFillInTheBlanks();
                    break;
            }
        }

        /// <summary>
        /// Sets text reveal for fillintheblanks
        /// 
        /// </summary>
        private void SetTextRevealForFillInTheBlanks()
        {
            // Cleared on each pass so that its keys describe only the runs blanked this time.
            brushList.Clear();

            Int32 currentRevealIndex = RevealIndex;

            // Only runs whose first decoration is an underline count as blanks. The first
            // RevealIndex of those that have text stay visible; for example, with RevealIndex 1
            // and three blanks, the first is shown and the next two are hidden.
            foreach (CustomTextSourceRun customTextSourceRun in Text.TextSource.Runs)
            {
                // Text Reveal
                // Check for underline
                if (customTextSourceRun.TextDecorations != null
                    && customTextSourceRun.TextDecorations.Count > 0
                    && customTextSourceRun.TextDecorations[0].Location == TextDecorationLocation.Underline)
                {
                    if (customTextSourceRun.Text != null)
                    {
                        // once the reveal count is used up, the text is hidden
                        if (currentRevealIndex <= 0)
                        {
                            // The bullet keeps the original text and brush so the blank still
                            // takes space and can be restored.
                            customTextSourceRun.Bullet = new FillInTheBlankBullet()
                            {
                                Brush = customTextSourceRun.ForegroundBrush,
                                Text = customTextSourceRun.Text
                            };

                            // save brush to restore back for run
                            brushList.Add(Text.TextSource.Runs.IndexOf(customTextSourceRun), customTextSourceRun.ForegroundBrush);

                            // remove underline and add border
                            TextDecorationCollection textDecorations = new TextDecorationCollection(customTextSourceRun.TextDecorations);
                            // The loop reads the original collection while changing a copy, since
                            // modifying a collection during foreach throws.
                            foreach (TextDecoration decoration in customTextSourceRun.TextDecorations)
                            {
                                if (decoration.Location == TextDecorationLocation.Underline)
                                {
                                    TextDecoration fillInTheBlankBorder = new TextDecoration();
                                    fillInTheBlankBorder.Location = TextDecorationLocation.Underline;
                                    Pen textUnderlineBorder = new Pen();
                                    if (UseTextColor)
                                    {
                                        textUnderlineBorder.Brush = new SolidColorBrush(this.TextColor);
                                    }
                                    else
                                    {
                                        textUnderlineBorder.Brush = customTextSourceRun.ForegroundBrush;
                                    }
                                    
                                    fillInTheBlankBorder.Pen = textUnderlineBorder;
                                    // The replacement is inserted at the old decoration's position
                                    // and the old one then removed, keeping the original order.
                                    Int32 index = customTextSourceRun.TextDecorations.IndexOf(decoration);
                                    if (index != -1)
                                    {
                                        textDecorations.Insert(index, fillInTheBlankBorder);
                                        textDecorations.Remove(decoration);
                                    }
                                }
                            }
                            customTextSourceRun.TextDecorations = textDecorations;
                            // A transparent brush hides the glyphs while keeping their layout
                            // width.
                            customTextSourceRun.ForegroundBrush = new SolidColorBrush(Colors.Transparent);
                        }
                        else
                        {
                            currentRevealIndex--;
                        }
                    }
                    // Set for every underlined run, revealed or not, so the outline is drawn by
                    // the text object.
                    this.Text.IsOutlineRequire = true; 
                }
            }

        }

        /// <summary>
        /// Sets text reveal for bullets
        /// 
        /// </summary>
        private void SetTextRevealForBulletList()
        {
            text.Clear();
            decorations.Clear();

            // The +1 means RevealIndex 0 still shows the first paragraph. For example, RevealIndex
            // 1 shows two paragraphs, and the counter hits 0 after the second paragraph end.
            Int32 currentRevealIndex = RevealIndex + 1; // for bullets TabPos adjustment needed as refer line declaration

            foreach (CustomTextSourceRun customTextSourceRun in Text.TextSource.Runs)
            {
                // Each run's original values are saved before any change, keyed by its index in
                // the run list.
                text.Add(Text.TextSource.Runs.IndexOf(customTextSourceRun), customTextSourceRun.Text);
                decorations.Add(Text.TextSource.Runs.IndexOf(customTextSourceRun), customTextSourceRun.TextDecorations);

                if (!customTextSourceRun.IsEndParagraph)
                {
                    if (currentRevealIndex > 0)
                    {
                        // Runs still in the revealed range keep their original text and
                        // decorations.
                        customTextSourceRun.Text = text[Text.TextSource.Runs.IndexOf(customTextSourceRun)];
                        customTextSourceRun.TextDecorations = decorations[Text.TextSource.Runs.IndexOf(customTextSourceRun)];
                    }
                    else 
                    {
                        // Hidden runs get a fixed placeholder string and lose their decorations.
                        customTextSourceRun.Text = "\x8\t";
                        customTextSourceRun.TextDecorations = null;
                    }

                }
                else
                {
                    // Paragraph-end runs are never replaced; each one uses up one revealed
                    // paragraph.
                    currentRevealIndex--;
                }
            }
            Text.IsOutlineRequire = true;
        }

        /// <summary>
        /// Retores back text reveal value which has been changed during drawing.
        /// Test Revealer modify RVTextSource data. as it is reference of RVText recalculation 
        /// leads wrong calcuation. to avoid such scenario revert back original data.
        /// </summary>
        private void EndRevealSetting()
        {
            // Uses the run indexes saved during SetTextReveal, so the run list must be unchanged
            // between the two calls.
            switch (RevealType)
            {
                case TextRevealType.BulletList:
                    Text.TextSource.Runs.ForEach(run =>
                    {
                        run.Text = text[Text.TextSource.Runs.IndexOf(run)];
                        run.TextDecorations = decorations[Text.TextSource.Runs.IndexOf(run)];
                    });
                    break;

                case TextRevealType.FillInTheBlank:
                    Text.TextSource.Runs.ForEach(run =>
                    {
                        Int32 index = Text.TextSource.Runs.IndexOf(run);

                        // check if brush text fill in the blank
                        if (brushList.ContainsKey(index))
                        {
                            // The original text is taken back from the bullet, the bullet is
                            // removed, and the saved brush is restored.
                            run.Text = run.Bullet.Text;
                            run.Bullet = null;
                            run.ForegroundBrush = brushList[index];
                        }

                        // set border as underline
                        if (run.TextDecorations != null)
                        {
                            foreach (TextDecoration textDecoration in run.TextDecorations)
                            {
                                if (textDecoration.Location == TextDecorationLocation.Underline)
                                {
                                    try
                                    {
                                        // Pens are cleared on every underline of every run. A
                                        // frozen decoration throws on assignment and is left as it
                                        // is.
                                        textDecoration.Pen = null;
                                    }
                                    catch (InvalidOperationException)
                                    {
                                        // underline is frozen so just keeping as it is
                                    }
                                }
                            }
                        }
                    });
                    break;
            }
        }
    }
}
