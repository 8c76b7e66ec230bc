using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The box a text element is edited in, on the slide canvas and in the slide editor: a
    /// RichTextBox inside a border that takes the element's line width, corner radius and colours.
    /// The text box itself is reached through <see cref="TextBox"/>.
    /// </summary>
    public class RVEditingTextBox : UserControl
    {
        private readonly Border _border;
        private RVVerticalAlignment _editingBoxAlignment = RVVerticalAlignment.Center;

        public RVEditingTextBox()
        {
            TextBox = new RichTextBox
            {
                Background = Brushes.Transparent,
                BorderThickness = new Thickness(0)
            };
            _border = new Border { Child = TextBox };
            _border.SetBinding(Border.BackgroundProperty, new Binding("Background") { Source = this });
            _border.SetBinding(Border.BorderBrushProperty, new Binding("BorderBrush") { Source = this });
            // The outer template paints nothing of its own: the inner border draws fill and outline.
            Template = new ControlTemplate(typeof(RVEditingTextBox)) { VisualTree = new FrameworkElementFactory(typeof(ContentPresenter)) };
            Content = _border;
            Focusable = true;
            EditingBoxAlignment = _editingBoxAlignment;
            TextBox.Loaded += TextBox_Loaded;
        }

        /// <summary>The rich text box holding the edited document.</summary>
        public RichTextBox TextBox { get; private set; }

        /// <summary>Where the text sits vertically inside the box.</summary>
        public RVVerticalAlignment EditingBoxAlignment
        {
            get { return _editingBoxAlignment; }
            set
            {
                _editingBoxAlignment = value;
                // Both enumerations name Top, Center, Bottom and Stretch in the same order.
                TextBox.VerticalAlignment = (VerticalAlignment)value;
            }
        }

        /// <summary>Width of the outline, the same on every side.</summary>
        public new double BorderThickness
        {
            get { return _border.BorderThickness.Left; }
            set { _border.BorderThickness = new Thickness(value); }
        }

        public double CornerRadius
        {
            get { return _border.CornerRadius.TopLeft; }
            set { _border.CornerRadius = new CornerRadius(value); }
        }

        /// <summary>When set, the whole text is selected once the box is shown, so typing replaces it.</summary>
        public bool NeedSelectionOnLoad { get; set; }

        /// <summary>Where the caret goes once the box is shown; null leaves it where it is.</summary>
        public TextPointer InitialCaretPosition { get; set; }

        /// <summary>Gives the caret a colour that stands out against the slide background.</summary>
        public void SetCursorForBackground(System.Drawing.Color backgroundColor)
        {
            TextBox.CaretBrush = InvertColor(Color.FromArgb(backgroundColor.A, backgroundColor.R, backgroundColor.G, backgroundColor.B));
        }

        /// <summary>A brush of the colour opposite to <paramref name="color"/>, keeping its alpha.</summary>
        public static Brush InvertColor(Color color)
        {
            return new SolidColorBrush(Color.FromArgb(color.A, (byte)(255 - color.R), (byte)(255 - color.G), (byte)(255 - color.B)));
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            // Focus given to the box goes on to the text inside it.
            if (e.NewFocus == this)
            {
                TextBox.Focus();
            }
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (NeedSelectionOnLoad)
            {
                TextBox.SelectAll();
            }
            else if (InitialCaretPosition != null)
            {
                TextBox.CaretPosition = InitialCaretPosition;
            }
        }
    }
}
