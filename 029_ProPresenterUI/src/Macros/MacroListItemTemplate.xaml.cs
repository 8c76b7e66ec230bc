/*
 * A list-item control that runs a macro command on a mouse release and flashes a border while a
 * trigger is in progress. Setting IsTriggering to true starts a fade of triggerBorder's opacity
 * from 0 to 1 and back. Each time that cycle completes, the handler starts it again while
 * IsTriggering is still true, so the flash repeats until the flag turns false. A left-button
 * release without Control held passes the item's data context, when it is an IMacroItemVM, to
 * TriggerMacroCommand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Pro.Common.Time;
using Pro.UI.Utility;
using Pro.UI.Components;
using Pro.Common.Utility;
using ProPresenter.UI.ViewModels.Macros;

namespace ProPresenter.UI.Macros
{
    /// <summary>
    /// Interaction logic for MacroListItemTemplate.xaml
    /// </summary>
    public partial class MacroListItemTemplate : UserControl
    {
        /// <summary>
        /// One animation instance is reused for every start and restart.
        /// </summary>
        private readonly DoubleAnimation _triggerAnimation;

        public ICommand<IMacroItemVM>? TriggerMacroCommand
        {
            get => (ICommand<IMacroItemVM>?)GetValue(TriggerMacroCommandProperty);
            set => SetValue(TriggerMacroCommandProperty, value);
        }

        public static readonly DependencyProperty TriggerMacroCommandProperty = DependencyProperty
            .Register(nameof(TriggerMacroCommand), typeof(ICommand<IMacroItemVM>), typeof(MacroListItemTemplate));

        public bool IsTriggering
        {
            get => (bool)GetValue(IsTriggeringProperty);
            set => SetValue(IsTriggeringProperty, value);
        }

        public static readonly DependencyProperty IsTriggeringProperty = DependencyProperty
            .Register(nameof(IsTriggering), typeof(bool), typeof(MacroListItemTemplate),
                new FrameworkPropertyMetadata(OnIsTriggeringChanged));

        /// <summary>
        /// The static callback hands the new value to the instance; the cast holds because the
        /// property is registered as bool.
        /// </summary>
        private static void OnIsTriggeringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MacroListItemTemplate)?.IsTriggerChanged((bool)e.NewValue);
        }

        public MacroListItemTemplate()
        {
            InitializeComponent();

            // A 200 ms rise plus a 200 ms AutoReverse return makes one cycle 400 ms, opacity 0 to
            // 1 to 0; the default HoldEnd fill leaves the border at 0 afterwards.
            _triggerAnimation = new DoubleAnimation
            {
                From = 0,
                To = 1,
                BeginTime = TimeSlice.FromMilliseconds(0),
                Duration = new Duration(TimeSlice.FromMilliseconds(200)),
                AutoReverse = true,
            };
            _triggerAnimation.Completed += TriggerAnimation_Completed;
        }

        private void TriggerAnimation_Completed(object? sender, EventArgs e)
        {
            // Restarting only while the flag is set is what ends the loop: the cycle that is
            // running when the flag turns false still finishes, then nothing follows it.
            if (IsTriggering)
            {
                triggerBorder.BeginAnimation(OpacityProperty, _triggerAnimation);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {

            // A release with Control held does nothing here, and a data context of another type is
            // ignored.
            if (!KeyboardHelper.IsModifierPressed(ModifierKeys.Control))
            {
                if (DataContext is IMacroItemVM dataContext)
                {
                    TriggerMacroCommand?.Invoke(dataContext);
                }
            }
        }

        private void IsTriggerChanged(bool newValue)
        {
            // A false value stops nothing at once; a true value while a cycle runs replaces it and
            // restarts from opacity 0.
            if (newValue)
            {
                triggerBorder.BeginAnimation(OpacityProperty, _triggerAnimation);
            }
        }
    }
}
