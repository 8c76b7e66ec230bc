/*
 * A numeric input built in code from a text box and two repeat buttons. The decimal Value
 * dependency property holds the number: the buttons change it by Increment, and typed text reaches
 * it only through CommitText. Every accepted change returns through OnValueChanged, which rewrites
 * the text and raises the bubbling ValueChanged event. Coercion keeps each stored value between
 * Minimum and Maximum before the change callback runs, so the text and the event carry the clamped
 * number.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Number box with up and down buttons. The typed text becomes the value when the box loses
    /// focus or Enter is pressed; text that is not a number restores the current value.
    /// </summary>
    public class RVNumericUpDown : UserControl, IRVControl
    {
        /// <summary>
        /// Binds two-way by default, so a binding on Value writes back without setting Mode.
        /// CoerceValue runs before OnValueChanged, and when coercion yields the value already
        /// stored, no change callback or event follows.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(decimal), typeof(RVNumericUpDown),
            new FrameworkPropertyMetadata(0m, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(decimal), typeof(RVNumericUpDown), new PropertyMetadata(decimal.MinValue));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(decimal), typeof(RVNumericUpDown), new PropertyMetadata(decimal.MaxValue));

        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register(
            "Increment", typeof(decimal), typeof(RVNumericUpDown), new PropertyMetadata(1m));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(RVNumericUpDown));

        public RVNumericUpDown()
        {
            NumericUpDownTextBox = new TextBox { Text = FormatValue(Value), VerticalContentAlignment = VerticalAlignment.Center };
            // Both losing focus and pressing Enter commit the text. Enter leaves focus in the box,
            // so the later focus loss commits the already formatted text again, which changes
            // nothing.
            NumericUpDownTextBox.LostKeyboardFocus += (sender, e) => CommitText();
            NumericUpDownTextBox.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Enter)
                    CommitText();
            };

            var up = new RepeatButton { Content = "\u25B2", FontSize = 6 };
            // RepeatButton keeps raising Click while it is held down. The sum goes through
            // CoerceValue: with Maximum 10, Value 9.5 and Increment 1, the result 10.5 is stored
            // as 10.
            up.Click += (sender, e) => Value += Increment;
            var down = new RepeatButton { Content = "\u25BC", FontSize = 6 };
            down.Click += (sender, e) => Value -= Increment;

            var buttons = new UniformGrid { Rows = 2, Columns = 1, Width = 14 };
            buttons.Children.Add(up);
            buttons.Children.Add(down);
            // The buttons are docked right and added before the text box, so the text box, as the
            // DockPanel's last child, fills the remaining width.
            DockPanel.SetDock(buttons, Dock.Right);

            var panel = new DockPanel();
            panel.Children.Add(buttons);
            panel.Children.Add(NumericUpDownTextBox);
            Content = panel;
        }

        public TextBox NumericUpDownTextBox { get; private set; }

        public decimal Value
        {
            get { return (decimal)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public decimal Minimum
        {
            get { return (decimal)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public decimal Maximum
        {
            get { return (decimal)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public decimal Increment
        {
            get { return (decimal)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<decimal> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        /// <summary>
        /// Hides UIElement.Focus with new, so only calls made through an RVNumericUpDown reference
        /// move focus into the text box; calls through a base type run the base method.
        /// </summary>
        public new bool Focus()
        {
            return NumericUpDownTextBox.Focus();
        }

        private void CommitText()
        {
            decimal typed;
            // NumberStyles.Number accepts white space, a leading or trailing sign, group
            // separators and the decimal point of the current culture, but no currency sign and no
            // exponent.
            if (decimal.TryParse(NumericUpDownTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                Value = typed;
            // Runs whether or not parsing succeeded, so text that is not a number is replaced by
            // the current value. When the typed number equals the current value or is coerced to
            // it, no change callback fires, so only this line shows the corrected text. For
            // example, typing 50 with Maximum 10 and Value already 10 shows 10 again.
            NumericUpDownTextBox.Text = FormatValue(Value);
        }

        private static string FormatValue(decimal value)
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

        private static object CoerceValue(DependencyObject d, object value)
        {
            var upDown = (RVNumericUpDown)d;
            decimal number = (decimal)value;
            if (number < upDown.Minimum)
                return upDown.Minimum;
            if (number > upDown.Maximum)
                return upDown.Maximum;
            return number;
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var upDown = (RVNumericUpDown)d;
            upDown.NumericUpDownTextBox.Text = FormatValue((decimal)e.NewValue);
            upDown.RaiseEvent(new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, ValueChangedEvent));
        }
    }
}
