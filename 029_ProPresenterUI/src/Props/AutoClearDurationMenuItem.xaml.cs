/*
 * A menu item that holds auto-clear settings as dependency properties so they can be set or bound:
 * the set of durations, two commands and two flags. It has no logic of its own beyond loading its
 * component in the constructor. Its property names match those of AutoClearDurationMenuSource, so
 * values can be passed from the source to each item.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Converters;

namespace ProPresenter.UI.Props {
    public partial class AutoClearDurationMenuItem : MenuItem
    {
        /// <summary>
        /// Null unless set. It holds the durations that apply, which can be several at once.
        /// </summary>
        public static readonly DependencyProperty AutoClearDurationsProperty =
            DependencyProperty.Register(nameof(AutoClearDurations), typeof(IReadOnlySet<double>), typeof(AutoClearDurationMenuItem));

        public IReadOnlySet<double> AutoClearDurations
        {
            get => (IReadOnlySet<double>) GetValue(AutoClearDurationsProperty);
            set => SetValue(AutoClearDurationsProperty, value);
        }
        
        /// <summary>
        /// Typed command whose parameter is a duration in the same units as the duration set. It is
        /// only stored here; nothing in this class executes it.
        /// </summary>
        public static readonly DependencyProperty SetAutoClearCommandProperty =
            DependencyProperty.Register(nameof(SetAutoClearCommand), typeof(Pro.UI.Components.ICommand<double>), typeof(AutoClearDurationMenuItem));

        public Pro.UI.Components.ICommand<double> SetAutoClearCommand
        {
            get => (Pro.UI.Components.ICommand<double>) GetValue(SetAutoClearCommandProperty);
            set => SetValue(SetAutoClearCommandProperty, value);
        }
        
        /// <summary>
        /// Untyped command. Like the typed one, it is only held for the item and never invoked by
        /// this class.
        /// </summary>
        public static readonly DependencyProperty SetCustomAutoClearCommandProperty =
            DependencyProperty.Register(nameof(SetCustomAutoClearCommand), typeof(ICommand), typeof(AutoClearDurationMenuItem));

        public ICommand SetCustomAutoClearCommand
        {
            get => (ICommand) GetValue(SetCustomAutoClearCommandProperty);
            set => SetValue(SetCustomAutoClearCommandProperty, value);
        }

        /// <summary>
        /// The field is private while the wrapper is public, so outside code reads and writes this
        /// value only through IsDefaultAutoClearDurationEnabled. With no metadata, it defaults to
        /// false.
        /// </summary>
        private static readonly DependencyProperty IsDefaultAutoClearDurationEnabledProperty =
            DependencyProperty.Register(nameof(IsDefaultAutoClearDurationEnabled), typeof(bool), typeof(AutoClearDurationMenuItem));
        public bool IsDefaultAutoClearDurationEnabled
        {
            get => (bool) GetValue(IsDefaultAutoClearDurationEnabledProperty);
            set => SetValue(IsDefaultAutoClearDurationEnabledProperty, value);
        }
        
        /// <summary>
        /// Also private with a public wrapper, and it defaults to false.
        /// </summary>
        private static readonly DependencyProperty AutoClearFollowsPropDurationProperty =
            DependencyProperty.Register(nameof(AutoClearFollowsPropDuration), typeof(bool), typeof(AutoClearDurationMenuItem));
        
        public bool AutoClearFollowsPropDuration
        {
            get => (bool) GetValue(AutoClearFollowsPropDurationProperty);
            set => SetValue(AutoClearFollowsPropDurationProperty, value);
        }
        
        /// <summary>
        /// Only loads the markup; no defaults or handlers are set here.
        /// </summary>
        public AutoClearDurationMenuItem()
        {
            InitializeComponent();
        }
    }
}
