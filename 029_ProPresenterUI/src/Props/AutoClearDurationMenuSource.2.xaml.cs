/*
 * Supplies an auto-clear duration menu as a collection whose bindable properties hold the current
 * duration, the preset durations, a default duration, and the commands for preset, custom and
 * default choices. When the current duration changes, a property callback recomputes a private
 * flag that records whether the value falls outside the presets. The presets default to 5, 10, 15,
 * 20, 30, 45 and 60.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Components;

namespace ProPresenter.UI.Props
{
    public partial class AutoClearDurationMenuSource : FrameworkCollection
    {
        public double AutoClearDuration
        {
            get { return (double)GetValue(AutoClearDurationProperty); }
            set { SetValue(AutoClearDurationProperty, value); }
        }
        public IReadOnlyList<double> AutoClearDurationSource
        {
            get { return (IReadOnlyList<double>)GetValue(AutoClearDurationSourceProperty); }
            set { SetValue(AutoClearDurationSourceProperty, value); }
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
        public ICommand SetAutoClearCommandToDefault
        {
            get { return (ICommand)GetValue(SetAutoClearCommandToDefaultProperty); }
            set { SetValue(SetAutoClearCommandToDefaultProperty, value); }
        }
        /// <summary>
        /// Only the AutoClearDuration callback writes this flag. A direct set would be overwritten
        /// the next time the duration changes.
        /// </summary>
        private bool IsCustomAutoClearDuration
        {
            get { return (bool)GetValue(IsCustomAutoClearDurationProperty); }
            set { SetValue(IsCustomAutoClearDurationProperty, value); }
        }
        public double DefaultAutoClearDuration
        {
            get { return (double)GetValue(DefaultAutoClearDurationProperty); }
            set { SetValue(DefaultAutoClearDurationProperty, value); }
        }
        public bool AutoClearFollowsPropDuration
        {
            get { return (bool)GetValue(AutoClearFollowsPropDurationProperty); }
            set { SetValue(AutoClearFollowsPropDurationProperty, value); }
        }
        public bool IsAutoClearCommandToDefaultAvailable
        {
            get { return (bool)GetValue(IsAutoClearCommandToDefaultAvailableProperty); }
            set { SetValue(IsAutoClearCommandToDefaultAvailableProperty, value); }
        }

        public AutoClearDurationMenuSource()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The callback runs only when the effective value of AutoClearDuration actually changes.
        /// If AutoClearDurationSource is replaced afterwards, the flag keeps the result computed
        /// from the old list until the duration changes again.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationProperty = DependencyProperty.Register("AutoClearDuration", typeof(double), typeof(AutoClearDurationMenuSource), new FrameworkPropertyMetadata((s, e) =>
        {
            if (s is AutoClearDurationMenuSource autoClearDurationMenuItemSource && e.NewValue is double autoClearDurationValue)
            {
                // Custom means the new value matches neither a preset nor 0.0, compared by exact
                // double equality. With the default presets, 25 gives true, while 30 and 0 give
                // false. Concat needs AutoClearDurationSource to be non-null at this point.
                // SetCurrentValue changes the flag without replacing any binding or local value
                // set on it.
                autoClearDurationMenuItemSource.SetCurrentValue(IsCustomAutoClearDurationProperty, !autoClearDurationMenuItemSource.AutoClearDurationSource.Concat(0.0.ToEnumerable()).Contains(autoClearDurationValue));
            }
        }));
        /// <summary>
        /// This array is the metadata default, so every instance that does not set its own list
        /// shares this same array object.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationSourceProperty = DependencyProperty.Register("AutoClearDurationSource", typeof(IReadOnlyList<double>), typeof(AutoClearDurationMenuSource), new FrameworkPropertyMetadata(new double[]
        {
            5,
            10,
            15,
            20,
            30,
            45,
            60
        }));
        public static readonly DependencyProperty SetAutoClearCommandProperty = DependencyProperty.Register("SetAutoClearCommand", typeof(ICommand<double>), typeof(AutoClearDurationMenuSource));
        public static readonly DependencyProperty SetCustomAutoClearCommandProperty = DependencyProperty.Register("SetCustomAutoClearCommand", typeof(ICommand), typeof(AutoClearDurationMenuSource));
        public static readonly DependencyProperty SetAutoClearCommandToDefaultProperty = DependencyProperty.Register("SetAutoClearCommandToDefault", typeof(ICommand), typeof(AutoClearDurationMenuSource));
        /// <summary>
        /// Without metadata the flag starts false. It becomes true only after the duration first
        /// changes to a value outside the presets.
        /// </summary>
        private static readonly DependencyProperty IsCustomAutoClearDurationProperty = DependencyProperty.Register("IsCustomAutoClearDuration", typeof(bool), typeof(AutoClearDurationMenuSource));
        private static readonly DependencyProperty DefaultAutoClearDurationProperty = DependencyProperty.Register("DefaultAutoClearDuration", typeof(double), typeof(AutoClearDurationMenuSource));
        private static readonly DependencyProperty AutoClearFollowsPropDurationProperty = DependencyProperty.Register("AutoClearFollowsPropDuration", typeof(bool), typeof(AutoClearDurationMenuSource));
        private static readonly DependencyProperty IsAutoClearCommandToDefaultAvailableProperty = DependencyProperty.Register("IsAutoClearCommandToDefaultAvailable", typeof(bool), typeof(AutoClearDurationMenuSource));
    }
}
