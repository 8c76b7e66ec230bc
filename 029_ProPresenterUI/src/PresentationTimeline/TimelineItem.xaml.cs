/*
 * A timeline entry that raises Selected with its Info on a left or right press, and holds mouse
 * capture from any button press until release.
 */
using ProPresenter.DO.Presentation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.PresentationTimeline
{
    public partial class TimelineItem
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(TimelineItem));
        public static readonly DependencyProperty InfoProperty = DependencyProperty.Register(nameof(Info), typeof(TimelineItemInfo), typeof(TimelineItem));

		public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public TimelineItemInfo Info
        {
            get => (TimelineItemInfo)GetValue(InfoProperty);
            set => SetValue(InfoProperty, value);
        }

        public event Action<TimelineItemInfo> Selected;

        public TimelineItem()
        {
            InitializeComponent();
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // Capture is taken for every button before the button check, so OnPreviewMouseUp
            // always has a capture to release.
            CaptureMouse();

            if (e.ChangedButton == MouseButton.Left || e.ChangedButton == MouseButton.Right)
            {
                // A plain click on an item that is already selected raises nothing; holding Ctrl
                // or Shift, or clicking an unselected item, raises Selected.
                if (!IsSelected || Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
                {
                    Selected?.Invoke(Info);
                }
            }
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            ReleaseMouseCapture();
        }

    }
}
