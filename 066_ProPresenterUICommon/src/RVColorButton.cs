/*
 * Shows the selected colour in a small rectangle with a grey border, set as the button's content
 * and filled by one brush the button owns. Setting SelectedColor, from code or a binding,
 * recolours that brush and then raises the bubbling SelectedColorUpdated event, so parent elements
 * can react. The default is transparent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Button showing a colour swatch; its owner picks the colour (a menu or colour dialog) and
    /// sets <see cref="SelectedColor"/>, which raises <see cref="SelectedColorUpdated"/>.
    /// </summary>
    public class RVColorButton : RVButton
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color), typeof(RVColorButton), new FrameworkPropertyMetadata(Colors.Transparent, OnSelectedColorChanged));

        public static readonly RoutedEvent SelectedColorUpdatedEvent = EventManager.RegisterRoutedEvent(
            "SelectedColorUpdated", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RVColorButton));

        /// <summary>
        /// Kept as a field so the colour can change in place without rebuilding the content.
        /// </summary>
        private readonly SolidColorBrush _swatch = new SolidColorBrush(Colors.Transparent);

        public RVColorButton()
        {
            Content = new Rectangle { Width = 24, Height = 14, Stroke = Brushes.Gray, Fill = _swatch };
        }

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public event RoutedEventHandler SelectedColorUpdated
        {
            add { AddHandler(SelectedColorUpdatedEvent, value); }
            remove { RemoveHandler(SelectedColorUpdatedEvent, value); }
        }

        /// <summary>
        /// Runs only when the value actually changes, so setting the same colour again raises no
        /// event. The swatch is updated before the event, so handlers see the new colour.
        /// </summary>
        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = (RVColorButton)d;
            button._swatch.Color = (Color)e.NewValue;
            button.RaiseEvent(new RoutedEventArgs(SelectedColorUpdatedEvent, button));
        }
    }
}
