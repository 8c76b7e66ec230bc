/*
 * Draws one macro in the macro grid and flashes a border while the macro is triggering. When the
 * DataContext becomes a macro item view model, IsTriggering is bound to that item's IsTriggering.
 * Each change to true starts an opacity pulse on triggerBorder, and the animation's Completed
 * handler restarts it for as long as the flag stays true. Releases of the left mouse button are
 * reported through ClickedDelegate along with the current modifier keys.
 */
using Pro.Common.Time;
using Pro.UI;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;

using System.Runtime.CompilerServices;

namespace ProPresenter.UI.Macros
{
    public partial class MacroGridItemTemplate : UserControl, IUniformViewControl
    {
        #region IsTriggering

        public static readonly DependencyProperty IsTriggeringProperty =
            DependencyProperty.Register(nameof(IsTriggering), typeof(bool), typeof(MacroGridItemTemplate), new FrameworkPropertyMetadata(OnIsTriggeringChanged));
        public bool IsTriggering
        {
            get => (bool)GetValue(IsTriggeringProperty);
            set => SetValue(IsTriggeringProperty, value);
        }

        private static void OnIsTriggeringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MacroGridItemTemplate)?.IsTriggerChanged((bool)e.NewValue);
        }

        #endregion IsTriggering

        #region IUniformViewItem

        public int Index { get; set; }
        /// <summary>
        /// Source is the DataContext seen as an IUniformViewSource, or null when it is anything
        /// else; setting Source replaces the DataContext.
        /// </summary>
        public IUniformViewSource Source { get => DataContext as IUniformViewSource; set => DataContext = value; }
        public bool IsSelected { get; set; }
        public IPanelViewSettings ViewSettings { get; set; }
        public MacroEventDelegate ClickedDelegate { get; set; }

        #endregion IUniformViewItem

        private readonly DoubleAnimation _triggerAnimation;

        public MacroGridItemTemplate()
        {
            InitializeComponent();

            // One pulse fades the border in over 400 ms and, because of AutoReverse, back out over
            // another 400 ms, so a full cycle takes 800 ms.
            _triggerAnimation = new DoubleAnimation()
            {
                From = 0,
                To = 1,
                BeginTime = (TimeSpan)TimeSlice.FromMilliseconds(0),
                Duration = new Duration((TimeSpan)TimeSlice.FromMilliseconds(400)),
                AutoReverse = true,
            };
            _triggerAnimation.Completed += TriggerAnimation_Completed;

            DataContextChanged += MacroGridItemTemplate_DataContextChanged;
        }

        private void MacroGridItemTemplate_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is IMacroItemVM item)
                SetBinding(IsTriggeringProperty, new Binding(nameof(IMacroItemVM.IsTriggering)) { Source = item });
        }

        /// <summary>
        /// A trigger that lasts 1000 ms gives two pulses: the first completes at 800 ms while the
        /// flag is still set and restarts, and the second completes at 1600 ms, after the flag has
        /// cleared, and stops.
        /// </summary>
        private void TriggerAnimation_Completed(object sender, EventArgs e)
        {
            if (IsTriggering)
                triggerBorder.BeginAnimation(OpacityProperty, _triggerAnimation);
        }

        /// <summary>
        /// A change to false does not stop the animation; the running pulse finishes and is not
        /// restarted.
        /// </summary>
        private void IsTriggerChanged(bool newValue)
        {
            if (newValue)
                triggerBorder.BeginAnimation(OpacityProperty, _triggerAnimation);
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                ClickedDelegate?.Invoke(this, Keyboard.Modifiers);
        }

        public void TearDown()
        {
        }

        public delegate void MacroEventDelegate(MacroGridItemTemplate thumbnail, ModifierKeys modifierKeys);
    }
}
