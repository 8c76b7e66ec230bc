/*
 * Draws the hint by replacing the text box's Background with a VisualBrush of a grey TextBlock,
 * and puts the saved brush back when the hint should go. UpdateWatermark makes that decision. It
 * is called after every text change, every focus gain or loss, and every Watermark change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Text box that shows a hint (<see cref="Watermark"/>) in grey as its background while it
    /// is empty and unfocused.
    /// </summary>
    public class RVTextBoxWatermark : RVTextBox
    {
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register(
            "Watermark", typeof(string), typeof(RVTextBoxWatermark), new PropertyMetadata(string.Empty, (d, e) => ((RVTextBoxWatermark)d).UpdateWatermark()));

        /// <summary>
        /// The brush to restore while the hint is shown. The null checks in UpdateWatermark use it
        /// so the hint brush is never saved over the real background.
        /// </summary>
        private Brush _background;

        public string Watermark
        {
            get { return (string)GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            UpdateWatermark();
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            UpdateWatermark();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            UpdateWatermark();
        }

        private void UpdateWatermark()
        {
            // The hint shows only when the box is empty, does not have keyboard focus and has a
            // non-empty hint, so clicking into an empty box removes it at once.
            bool show = string.IsNullOrEmpty(Text) && !IsKeyboardFocused && !string.IsNullOrEmpty(Watermark);
            if (show && _background == null)
            {
                _background = Background;
                var hint = new TextBlock { Text = Watermark, Foreground = Brushes.Gray, Margin = new Thickness(2, 0, 0, 0) };
                // Stretch.None keeps the hint at its natural size, drawn from the left edge.
                Background = new VisualBrush(hint) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left };
            }
            else if (!show && _background != null)
            {
                Background = _background;
                _background = null;
            }
        }
    }
}
