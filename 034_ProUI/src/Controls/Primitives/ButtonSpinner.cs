/*
 * Turns clicks on two template buttons and mouse-wheel turns into a bubbling Spin routed event,
 * and leaves any change of value to the handlers of that event. OnApplyTemplate wires the PART_
 * buttons, and both input paths go through TryRaiseSpin, which first checks AllowSpin and the
 * ValidSpinDirection flags. The same check sets each button's IsEnabled, refreshed whenever either
 * property changes or a template is applied. ShowButtonSpinner is only stored here and drives no
 * logic in this class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
namespace Pro.UI.Controls.Primitives
{
    /// <summary>
    /// Both parts are optional: a missing or non-ButtonBase child leaves its field null, so that
    /// direction can then only be spun with the wheel.
    /// </summary>
    [TemplatePart(Name = IncreaseButtonName, Type = typeof(ButtonBase))]
    [TemplatePart(Name = DecreaseButtonName, Type = typeof(ButtonBase))]
    public class ButtonSpinner : ContentControl
    {
        private const string IncreaseButtonName = "PART_IncreaseButton";
        private const string DecreaseButtonName = "PART_DecreaseButton";

        public static readonly DependencyProperty AllowSpinProperty =
            DependencyProperty.Register(nameof(AllowSpin), typeof(bool),
                typeof(ButtonSpinner), new PropertyMetadata(true, OnSpinAvailabilityChanged));

        public static readonly DependencyProperty ShowButtonSpinnerProperty =
            DependencyProperty.Register(nameof(ShowButtonSpinner), typeof(bool),
                typeof(ButtonSpinner), new PropertyMetadata(true));

        /// <summary>
        /// The default allows both directions; a value carrying neither flag makes every spin
        /// refused and both buttons disabled.
        /// </summary>
        public static readonly DependencyProperty ValidSpinDirectionProperty =
            DependencyProperty.Register(nameof(ValidSpinDirection), typeof(ValidSpinDirections),
                typeof(ButtonSpinner), new PropertyMetadata(ValidSpinDirections.Increase | ValidSpinDirections.Decrease, OnSpinAvailabilityChanged));

        public static readonly RoutedEvent SpinEvent =
            EventManager.RegisterRoutedEvent(nameof(Spin), RoutingStrategy.Bubble,
                typeof(EventHandler<SpinEventArgs>), typeof(ButtonSpinner));

        private ButtonBase _increaseButton;
        private ButtonBase _decreaseButton;

        public bool AllowSpin
        {
            get => (bool)GetValue(AllowSpinProperty);
            set => SetValue(AllowSpinProperty, value);
        }

        public bool ShowButtonSpinner
        {
            get => (bool)GetValue(ShowButtonSpinnerProperty);
            set => SetValue(ShowButtonSpinnerProperty, value);
        }

        public ValidSpinDirections ValidSpinDirection
        {
            get => (ValidSpinDirections)GetValue(ValidSpinDirectionProperty);
            set => SetValue(ValidSpinDirectionProperty, value);
        }

        public event EventHandler<SpinEventArgs> Spin
        {
            add => AddHandler(SpinEvent, value);
            remove => RemoveHandler(SpinEvent, value);
        }

        /// <summary>
        /// This can run before any template is applied, while both button fields are still null, so
        /// the update silently skips them.
        /// </summary>
        private static void OnSpinAvailabilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ButtonSpinner)d).UpdateButtonAvailability();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Unhooks the previous template's buttons so that a template swap does not leave old
            // buttons still raising spins.
            if (_increaseButton is not null)
            {
                _increaseButton.Click -= IncreaseButton_Click;
            }

            if (_decreaseButton is not null)
            {
                _decreaseButton.Click -= DecreaseButton_Click;
            }

            _increaseButton = GetTemplateChild(IncreaseButtonName) as ButtonBase;
            _decreaseButton = GetTemplateChild(DecreaseButtonName) as ButtonBase;

            if (_increaseButton is not null)
            {
                _increaseButton.Click += IncreaseButton_Click;
            }

            if (_decreaseButton is not null)
            {
                _decreaseButton.Click += DecreaseButton_Click;
            }

            // Required because availability changes made before the template existed found no
            // buttons to update.
            UpdateButtonAvailability();
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);

            // Input already handled by the base or a child, or a zero delta with no direction, is
            // left untouched so it keeps routing.
            if (e.Handled || e.Delta == 0)
            {
                return;
            }

            // A positive delta, such as 120 for one notch away from the user, means Increase. The
            // wheel event is consumed only when a Spin handler marks its args handled; otherwise
            // it keeps bubbling to ancestors.
            e.Handled = TryRaiseSpin(e.Delta > 0 ? SpinDirection.Increase : SpinDirection.Decrease, true);
        }

        private bool IsDirectionAvailable(SpinDirection direction)
        {
            if (!AllowSpin)
            {
                return false;
            }

            // Maps the single direction to its flag, so with ValidSpinDirection set to Increase
            // only, Decrease yields false.
            return ValidSpinDirection.HasFlag(direction == SpinDirection.Increase ? ValidSpinDirections.Increase : ValidSpinDirections.Decrease);
        }

        private void IncreaseButton_Click(object sender, RoutedEventArgs e)
        {
            // The result is ignored because the click itself has already been delivered.
            TryRaiseSpin(SpinDirection.Increase, false);
        }

        private void DecreaseButton_Click(object sender, RoutedEventArgs e)
        {
            TryRaiseSpin(SpinDirection.Decrease, false);
        }

        private bool TryRaiseSpin(SpinDirection direction, bool usingMouseWheel)
        {
            if (!IsDirectionAvailable(direction))
            {
                return false;
            }

            var args = new SpinEventArgs(SpinEvent, this, direction, usingMouseWheel);
            RaiseEvent(args);
            // True only if some handler along the bubble route set Handled; a refused direction
            // returns false without raising anything.
            return args.Handled;
        }

        private void UpdateButtonAvailability()
        {
            if (_increaseButton is not null)
            {
                _increaseButton.IsEnabled = IsDirectionAvailable(SpinDirection.Increase);
            }

            if (_decreaseButton is not null)
            {
                _decreaseButton.IsEnabled = IsDirectionAvailable(SpinDirection.Decrease);
            }
        }
    }
}
