/*
 * Decides whether an auto-clear duration menu entry shows as checked, and declares a menu item
 * whose bindable properties hold a duration, the commands for applying a preset or a custom
 * duration, and two flags. The converter reads three bound values, while the menu item only stores
 * its properties and takes its content from XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Converters;

namespace ProPresenter.UI.Props
{
    public class AutoClearDurationMenuCheckedConverter : MultiValueConverterBase<bool>
    {
        /// <summary>
        /// An entry is checked only when the first two values are doubles that compare exactly
        /// equal and the third is not a true bool. For example, (10.0, 10.0, false) gives true,
        /// (10.0, 10.0, true) gives false, and (10.0, 15.0, anything) gives false.
        /// </summary>
        protected override bool ConvertValues(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Requires at least three values and reads only the first three; with
            // fewer the item is never checked.
            if (values.Length >= 3 &&
                values[0] is double duration && values[1] is double otherDuration && duration == otherDuration)
            {
                // A missing or non-bool third value counts as not custom, so a matching entry
                // stays checked.
                return !(values[2] is bool isCustom && isCustom);
            }

            return false;
        }
    }

    public partial class AutoClearDurationMenuItem : MenuItem
    {
        public double AutoClearDuration
        {
            get { return (double)GetValue(AutoClearDurationProperty); }
            set { SetValue(AutoClearDurationProperty, value); }
        }

        public ICommand<double> SetAutoClearCommand
        {
            get { return (ICommand<double>)GetValue(SetAutoClearCommandProperty); }
            set { SetValue(SetAutoClearCommandProperty, value); }
        }

        public ICommand SetCustomAutoClearCommand
        {
            get { return (ICommand)GetValue(SetCustomAutoClearCommandProperty); }
            set { SetValue(SetCustomAutoClearCommandProperty, value); }
        }

        public bool IsDefaultAutoClearDurationEnabled
        {
            get { return (bool)GetValue(IsDefaultAutoClearDurationEnabledProperty); }
            set { SetValue(IsDefaultAutoClearDurationEnabledProperty, value); }
        }

        public bool AutoClearFollowsPropDuration
        {
            get { return (bool)GetValue(AutoClearFollowsPropDurationProperty); }
            set { SetValue(AutoClearFollowsPropDurationProperty, value); }
        }

        public AutoClearDurationMenuItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// These are registered without metadata, so an unset duration reads 0.0, unset commands
        /// read null and unset flags read false.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationProperty = DependencyProperty.Register("AutoClearDuration", typeof(double), typeof(AutoClearDurationMenuItem));
        public static readonly DependencyProperty SetAutoClearCommandProperty = DependencyProperty.Register("SetAutoClearCommand", typeof(ICommand<double>), typeof(AutoClearDurationMenuItem));
        public static readonly DependencyProperty SetCustomAutoClearCommandProperty = DependencyProperty.Register("SetCustomAutoClearCommand", typeof(ICommand), typeof(AutoClearDurationMenuItem));
        /// <summary>
        /// These two keys are private, so only this class can pass them to GetValue and SetValue.
        /// Other code reaches these values through the public wrappers or the registered names.
        /// </summary>
        private static readonly DependencyProperty IsDefaultAutoClearDurationEnabledProperty = DependencyProperty.Register("IsDefaultAutoClearDurationEnabled", typeof(bool), typeof(AutoClearDurationMenuItem));
        private static readonly DependencyProperty AutoClearFollowsPropDurationProperty = DependencyProperty.Register("AutoClearFollowsPropDuration", typeof(bool), typeof(AutoClearDurationMenuItem));
    }
}
