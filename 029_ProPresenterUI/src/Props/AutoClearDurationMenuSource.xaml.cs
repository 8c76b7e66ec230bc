/*
 * Supplies the data for an auto-clear duration submenu: a preset duration list, the current single
 * duration or set of durations, commands, and derived values. When AutoClearDuration or
 * AutoClearDurations changes, and once in the constructor, UpdateDurations rebuilds the private
 * Durations set. It also rebuilds CustomDurations, a sorted list of the nonzero durations that are
 * not presets. Coercion links the values to the flags. While AutoClearEnabled is false, the
 * effective AutoClearDuration is 0. DefaultAutoClearDuration is also 0 when
 * AutoClearFollowsPropDuration is true. Changing either flag reruns those coercions, and the
 * commands are only stored here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Props {
    /// <summary>
    /// Provides sub menu for Auto-Clear duration menu item
    /// </summary>
    public partial class AutoClearDurationMenuSource : Pro.UI.Components.FrameworkCollection
    {
        #region Public dependency properties

        /// <summary>
        /// Defaults to 0. The coercion returns 0 while AutoClearEnabled is false; for example,
        /// setting 30 then yields an effective 0. WPF keeps 30 as the base value, so re-enabling
        /// restores 30. Each effective change reruns UpdateDurations.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationProperty =
            DependencyProperty.Register(
                nameof(AutoClearDuration),
                typeof(double),
                typeof(AutoClearDurationMenuSource), 
                new FrameworkPropertyMetadata(
                    0.0,
                    (s, _) =>
                    {
                        if (s is AutoClearDurationMenuSource self)
                        {
                            self.UpdateDurations();
                        }
                    },
                    (s, v) => s is not AutoClearDurationMenuSource self || self.AutoClearEnabled ? v : 0.0
                ));

        /// <summary>
        /// Defaults to true. Toggling it re-coerces both duration properties from their base
        /// values, so the zeroing in their coercions is applied or removed at once.
        /// </summary>
        public static readonly DependencyProperty AutoClearEnabledProperty =
            DependencyProperty.Register(nameof(AutoClearEnabled), typeof(bool), 
                typeof(AutoClearDurationMenuSource), 
                new FrameworkPropertyMetadata(true, (s, _) =>
                {
                    s.CoerceValue(AutoClearDurationProperty);
                    s.CoerceValue(DefaultAutoClearDurationProperty);
                }));

        /// <summary>
        /// Null by default. While null, UpdateDurations falls back to the single AutoClearDuration;
        /// any change rebuilds the derived lists.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationsProperty =
            DependencyProperty.Register(nameof(AutoClearDurations), typeof(IReadOnlySet<double>), typeof(AutoClearDurationMenuSource), new FrameworkPropertyMetadata(null,
                (s, _) =>
                {
                    if (s is AutoClearDurationMenuSource self)
                    {
                        self.UpdateDurations();
                    }
                }));

        /// <summary>
        /// The preset durations. Values in this list are left out of CustomDurations. The default
        /// array is created once at registration and is the shared default for every instance.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationSourceProperty =
            DependencyProperty.Register(nameof(AutoClearDurationSource), typeof(IReadOnlyList<double>),
                typeof(AutoClearDurationMenuSource), new FrameworkPropertyMetadata(
                    new[]{5.0, 10.0, 15.0, 20.0, 30.0, 45.0, 60.0}));

        public static readonly DependencyProperty SetAutoClearCommandProperty =
            DependencyProperty.Register(nameof(SetAutoClearCommand), typeof(Pro.UI.Components.ICommand<double>), typeof(AutoClearDurationMenuSource));

        public static readonly DependencyProperty SetCustomAutoClearCommandProperty =
            DependencyProperty.Register(nameof(SetCustomAutoClearCommand), typeof(ICommand), typeof(AutoClearDurationMenuSource));

        public static readonly DependencyProperty SetAutoClearCommandToDefaultProperty =
            DependencyProperty.Register(nameof(SetAutoClearCommandToDefault), typeof(ICommand), typeof(AutoClearDurationMenuSource));
        #endregion

        #region Private dependency properties
        /// <summary>
        /// Derived by UpdateDurations and set from the constructor on, so it is never null after
        /// construction.
        /// </summary>
        private static readonly DependencyProperty DurationsProperty =
            DependencyProperty.Register(nameof(Durations), typeof(IReadOnlySet<double>), typeof(AutoClearDurationMenuSource));

        /// <summary>
        /// The sorted nonzero durations that are missing from AutoClearDurationSource.
        /// </summary>
        private static readonly DependencyProperty CustomDurationsProperty =
            DependencyProperty.Register(nameof(CustomDurations), typeof(IReadOnlyList<double>), typeof(AutoClearDurationMenuSource));

        /// <summary>
        /// The coercion yields 0 only when AutoClearFollowsPropDuration is true and
        /// AutoClearEnabled is false; otherwise the value passes unchanged. No change callback is
        /// registered.
        /// </summary>
        private static readonly DependencyProperty DefaultAutoClearDurationProperty =
            DependencyProperty.Register(nameof(DefaultAutoClearDuration), typeof(double), typeof(AutoClearDurationMenuSource), 
                new FrameworkPropertyMetadata(0.0, null,
                    (s,v) => s is not AutoClearDurationMenuSource self || !self.AutoClearFollowsPropDuration || self.AutoClearEnabled ? v : 0.0));
        
        private static readonly DependencyProperty DefaultAutoClearEnabledProperty =
            DependencyProperty.Register(nameof(DefaultAutoClearEnabled), typeof(bool), typeof(AutoClearDurationMenuSource), 
                new FrameworkPropertyMetadata(true));
        
        /// <summary>
        /// Defaults to false. A change re-coerces DefaultAutoClearDuration, since its zeroing
        /// depends on this flag.
        /// </summary>
        private static readonly DependencyProperty AutoClearFollowsPropDurationProperty =
            DependencyProperty.Register(nameof(AutoClearFollowsPropDuration), typeof(bool), typeof(AutoClearDurationMenuSource),
                new FrameworkPropertyMetadata(false, (s, e) => s.CoerceValue(DefaultAutoClearDurationProperty)));

        private static readonly DependencyProperty IsAutoClearCommandToDefaultAvailableProperty =
            DependencyProperty.Register(nameof(IsAutoClearCommandToDefaultAvailable), typeof(bool), typeof(AutoClearDurationMenuSource));
        #endregion

        #region Public Properties
        /// <summary>
        /// Current prop AutoClear duration. 0 indicates AutoClear is disabled
        /// </summary>
        public double AutoClearDuration
        {
            get => (double) GetValue(AutoClearDurationProperty);
            set => SetValue(AutoClearDurationProperty, value);
        }

        /// <summary>
        /// Indicates if AutoClear is currently enabled for this prop.
        /// </summary>
        public bool AutoClearEnabled
        {
            get => (bool) GetValue(AutoClearEnabledProperty);
            set => SetValue(AutoClearEnabledProperty, value);
        }

        public IReadOnlySet<double> AutoClearDurations
        {
            get => (IReadOnlySet<double>) GetValue(AutoClearDurationsProperty);
            set => SetValue(AutoClearDurationsProperty, value);
        }

        /// <summary>
        /// The source list of durations that will be provided in sub menu.
        /// </summary>
        public IReadOnlyList<double> AutoClearDurationSource
        {
            get => (IReadOnlyList<double>) GetValue(AutoClearDurationSourceProperty);
            set => SetValue(AutoClearDurationSourceProperty, value);
        }
        public Pro.UI.Components.ICommand<double> SetAutoClearCommand
        {
            get => (Pro.UI.Components.ICommand<double>) GetValue(SetAutoClearCommandProperty);
            set => SetValue(SetAutoClearCommandProperty, value);
        }
        public ICommand SetCustomAutoClearCommand
        {
            get => (ICommand) GetValue(SetCustomAutoClearCommandProperty);
            set => SetValue(SetCustomAutoClearCommandProperty, value);
        }
        public ICommand SetAutoClearCommandToDefault
        {
            get => (ICommand) GetValue(SetAutoClearCommandToDefaultProperty);
            set => SetValue(SetAutoClearCommandToDefaultProperty, value);
        }
        #endregion

        #region Private Properties
        private IReadOnlySet<double> Durations
        {
            get => (IReadOnlySet<double>) GetValue(DurationsProperty);
            set => SetValue(DurationsProperty, value);
        }

        private IReadOnlyList<double> CustomDurations
        {
            get => (IReadOnlyList<double>) GetValue(CustomDurationsProperty);
            set => SetValue(CustomDurationsProperty, value);
        }

        public double DefaultAutoClearDuration
        {
            get => (double) GetValue(DefaultAutoClearDurationProperty);
            set => SetValue(DefaultAutoClearDurationProperty, value);
        }
        
        public bool DefaultAutoClearEnabled
        {
            get => (bool) GetValue(DefaultAutoClearEnabledProperty);
            set => SetValue(DefaultAutoClearEnabledProperty, value);
        }
        
        public bool AutoClearFollowsPropDuration
        {
            get => (bool) GetValue(AutoClearFollowsPropDurationProperty);
            set => SetValue(AutoClearFollowsPropDurationProperty, value);
        }
        
        public bool IsAutoClearCommandToDefaultAvailable
        {
            get => (bool) GetValue(IsAutoClearCommandToDefaultAvailableProperty);
            set => SetValue(IsAutoClearCommandToDefaultAvailableProperty, value);
        }
        #endregion

        /// <summary>
        /// Default values raise no change callbacks, so the derived lists are filled explicitly
        /// once the component is loaded.
        /// </summary>
        public AutoClearDurationMenuSource()
        {
            InitializeComponent();
            UpdateDurations();
        }

        /// <summary>
        /// Called from the constructor and from the change callbacks of AutoClearDuration and
        /// AutoClearDurations. It reads the current AutoClearDurationSource on each run.
        /// </summary>
        private void UpdateDurations()
        {
            // With no set, a one-item set is used. For example, AutoClearDuration 25 gives
            // Durations {25}, and 0 gives {0}.
            IReadOnlySet<double> durationsSet = AutoClearDurations ?? new HashSet<double> { AutoClearDuration };

            // SetCurrentValue updates the value without replacing any binding on these properties.
            SetCurrentValue(DurationsProperty, durationsSet);
            // Zero is dropped and presets are excluded before sorting. For example, {90, 0, 10,
            // 12} with the default presets gives [12, 90].
            SetCurrentValue(CustomDurationsProperty, durationsSet
                .Where(duration => duration != 0 && !AutoClearDurationSource.Contains(duration))
                .Order().ToList() as IReadOnlyList<double>);
        }
    }
}
