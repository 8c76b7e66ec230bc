using System.Globalization;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// A text box on the canvas: its text lives in a FlowDocument, which the text tool's editing
    /// box edits in place while IsInEditingMode is set.
    /// </summary>
    internal class GraphicsText : GraphicsRectangleBase
    {
        private FlowDocument flowDocument;

        public GraphicsText(string text, double left, double top, double right, double bottom,
            Color textColor, double textFontSize, string textFontFamilyName, FontStyle textFontStyle,
            FontWeight textFontWeight, FontStretch textFontStretch, TextDecorationCollection textDecorations,
            double actualScale, Color fillColor)
        {
            rectangleLeft = left;
            rectangleTop = top;
            rectangleRight = right;
            rectangleBottom = bottom;
            ActualScale = actualScale;
            FillColor = fillColor;
            ObjectColor = Colors.Transparent;

            Paragraph paragraph = new Paragraph(new Run(text ?? string.Empty));
            paragraph.TextDecorations = textDecorations;
            flowDocument = new FlowDocument(paragraph)
            {
                Foreground = new SolidColorBrush(textColor),
                FontSize = textFontSize,
                FontFamily = new FontFamily(textFontFamilyName),
                FontStyle = textFontStyle,
                FontWeight = textFontWeight,
                FontStretch = textFontStretch
            };
            RefreshDrawing();
        }

        public FlowDocument FlowDocument
        {
            get { return flowDocument; }
            set
            {
                flowDocument = value;
                RefreshDrawing();
            }
        }

        /// <summary>
        /// The plain text of the document.
        /// </summary>
        public string Text
        {
            get
            {
                if (flowDocument == null)
                {
                    return string.Empty;
                }
                string text = new TextRange(flowDocument.ContentStart, flowDocument.ContentEnd).Text;
                // A TextRange ends every paragraph with a line break, the last one included.
                return text.EndsWith("\r\n") ? text.Substring(0, text.Length - 2) : text;
            }
        }

        /// <summary>
        /// While set, the editing box shows the text and the canvas draws only the box.
        /// </summary>
        public bool IsInEditingMode { get; set; }

        /// <summary>
        /// The editing box's selection when editing last changed it.
        /// </summary>
        public TextSelection SelectedText { get; set; }

        /// <summary>
        /// The editing box's caret when editing last changed it.
        /// </summary>
        public TextPointer CaretPosition { get; set; }

        public RVVerticalAlignment VerticalAlignment { get; set; }

        public Color FillColor { get; set; }

        public double CornerRadius { get; set; }

        public Color OutlineColor { get; set; }

        public double OutlineWidth { get; set; }

        /// <summary>
        /// Writes the box's bounds to its display element after a resize.
        /// </summary>
        public void UpdateRectangle()
        {
            RVShape shape = DisplayElement as RVShape;
            if (shape != null)
            {
                Rect rect = ActualRectangle;
                shape.Position = new RVRect3D((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
            }
            RefreshDrawing();
        }

        public override void Draw(DrawingContext drawingContext)
        {
            Rect rect = ActualRectangle;
            Pen pen = LineWidth > 0 ? new Pen(new SolidColorBrush(ObjectColor), LineWidth) : null;
            drawingContext.DrawRoundedRectangle(new SolidColorBrush(FillColor), pen, rect, CornerRadius, CornerRadius);
            if (IsInEditingMode || flowDocument == null)
            {
                return;
            }

            FormattedText formattedText = new FormattedText(Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(flowDocument.FontFamily, flowDocument.FontStyle, flowDocument.FontWeight, flowDocument.FontStretch),
                flowDocument.FontSize, flowDocument.Foreground, 1.0);
            formattedText.MaxTextWidth = rect.Width > 0 ? rect.Width : 1;
            formattedText.MaxTextHeight = rect.Height > 0 ? rect.Height : 1;

            double y = rect.Top;
            if (VerticalAlignment == RVVerticalAlignment.Center)
            {
                y += (rect.Height - formattedText.Height) / 2;
            }
            else if (VerticalAlignment == RVVerticalAlignment.Bottom)
            {
                y += rect.Height - formattedText.Height;
            }
            drawingContext.DrawText(formattedText, new Point(rect.Left, y));
        }
    }
}
