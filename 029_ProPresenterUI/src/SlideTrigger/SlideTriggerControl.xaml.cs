/*
 * Collects a typed slide number or hotkey and shows it in a popup that closes itself shortly
 * after. UpdateSlideNumber appends digits to SlideNumber and uses the number colour, while
 * UpdateSlideHotkey shows the key name in the hotkey colour. Both set CanShowPopup and restart a
 * one-second timer. When the timer ticks, CanShowPopup turns false, and its change callback stops
 * the timer and clears SlideNumber and SlideHotkey, so the next entry starts fresh. Calls that
 * pass a slideCount of zero change nothing.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Threading;
using System;
using System.Windows.Input;

namespace ProPresenter.UI.SlideTrigger
{
    public partial class SlideTriggerControl : UserControl
    {
        /// <summary>
        /// Popup lifetime in seconds; each new key press restarts this full interval.
        /// </summary>
        private const double PopupLifespan = 1;
        private DispatcherTimer _closePopupTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(PopupLifespan) };
        /// <summary>
        /// Cap on SlideNumber length, checked before a value is appended.
        /// </summary>
        private const int MaxDigits = 4;

        // Controls visibility of Popup as DependencyProperties don't support trigger animations
        public static readonly DependencyProperty CanShowPopupProperty
          = DependencyProperty.Register("CanShowPopup", typeof(bool), typeof(SlideTriggerControl),
             new FrameworkPropertyMetadata(false, (s, e) => ((SlideTriggerControl)s).OnCanShowPopupChanged((bool)e.NewValue)));

        public static readonly DependencyProperty HotkeyBackgroundProperty = DependencyProperty.Register("HotkeyBackground", typeof(Brush), typeof(SlideTriggerControl), new FrameworkPropertyMetadata(Brushes.Orange));

        public static readonly DependencyProperty NumberBackgroundProperty = DependencyProperty.Register("NumberBackground", typeof(Brush), typeof(SlideTriggerControl), new FrameworkPropertyMetadata(Brushes.Purple));

        private static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(SlideTriggerControl));

        private static readonly DependencyProperty BorderBackgroundProperty = DependencyProperty.Register("BorderBackground", typeof(Brush), typeof(SlideTriggerControl));

        public string SlideNumber { get; private set; } = string.Empty;
        public Key SlideHotkey { get; private set; }
        public bool CanShowPopup
        {
            get { return (bool)GetValue(CanShowPopupProperty); }
            set { SetValue(CanShowPopupProperty, value); }
        }

        public Brush HotkeyBackground
        {
            get { return (Brush)GetValue(HotkeyBackgroundProperty); }
            set { SetValue(HotkeyBackgroundProperty, value); }
        }

        public Brush NumberBackground
        {
            get { return (Brush)GetValue(NumberBackgroundProperty); }
            set { SetValue(NumberBackgroundProperty, value); }
        }

        private string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private Brush BorderBackground
        {
            get { return (Brush)GetValue(BorderBackgroundProperty); }
            set { SetValue(BorderBackgroundProperty, value); }
        }


        public SlideTriggerControl()
        {
            InitializeComponent();
            // Hiding the popup runs OnCanShowPopupChanged, which stops the timer, so one start
            // gives one tick.
            _closePopupTimer.Tick += (s, e) => CanShowPopup = false;
        }

        public void UpdateSlideNumber(int value, int slideCount)
        {
            if (slideCount == 0)
                return;

            // The timer restarts before the length check, so with "1234" already shown another
            // digit is dropped but the popup stays up another second.
            ResetPopupTimer();

            if (SlideNumber.Length >= MaxDigits)
                return;

            // Values are appended as text: 1 then 2 gives "12", not 3.
            SlideNumber += value.ToString();
            Text = SlideNumber;
            BorderBackground = NumberBackground;
            CanShowPopup = true;
        }

        public void UpdateSlideHotkey(Key key, int slideCount)
        {
            if (slideCount == 0)
                return;

            // The key name replaces the shown text, but SlideNumber is not cleared here, so digits
            // typed before the popup closes continue the earlier number.
            Text = key.ToString();
            BorderBackground = HotkeyBackground;
            SlideHotkey = key;
            CanShowPopup = true;

            ResetPopupTimer();
        }

        public void StartPopupTimer()
        {
            _closePopupTimer.Start();
        }

        private void StopPopupTimer()
        {
            _closePopupTimer.Stop();
        }

        private void ResetPopupTimer()
        {
            StopPopupTimer();
            StartPopupTimer();
        }

        /// <summary>
        /// Only hiding matters: the accumulated number and key are reset so stale input never
        /// carries into the next popup.
        /// </summary>
        private void OnCanShowPopupChanged(bool canShow)
        {
            if (!canShow)
            {
                StopPopupTimer();
                SlideNumber = string.Empty;
                SlideHotkey = Key.None;
            }
        }
    }
}
