/*
 * Code-behind for a popup selector that sets an audio input's behavior mode and the live video
 * inputs linked to it. BehaviorMode binds two-way by default, so a mode picked here is written
 * back to the bound source. Links change in two ways: LinkedVideoInputs is replaced, or
 * ToggleLinkedVideoInputCommand is run. Both paths end in UpdateLinkedVideoInputCheckedState,
 * which makes each CheckBox in the popup re-read its IsChecked binding. When the popup closes in
 * AutoOn mode, an analytics event is published with the number of linked inputs.
 */
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using System;
using System.Windows;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Analytics.Events;
using Pro.Common.Collections;
using ProPresenter.DO.LiveVideo;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;

namespace ProPresenter.UI.Input
{
    /// <summary>
    /// Interaction logic for AudioInputModeSelector.xaml
    /// </summary>
    public partial class AudioInputModeSelector
    {
        public BehaviorMode BehaviorMode
        {
            get { return (BehaviorMode)GetValue(BehaviorModeProperty); }
            set { SetValue(BehaviorModeProperty, value); }
        }

        public LinkedVideoInputs? LinkedVideoInputs
        {
            get { return (LinkedVideoInputs?)GetValue(LinkedVideoInputsProperty); }
            set { SetValue(LinkedVideoInputsProperty, value); }
        }

        public IEnumerable<LiveVideoInput>? VideoInputs
        {
            get { return (IEnumerable<LiveVideoInput>?)GetValue(VideoInputsProperty); }
            set { SetValue(VideoInputsProperty, value); }
        }

        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }

        public static readonly DependencyProperty BehaviorModeProperty = DependencyProperty.Register(nameof(BehaviorMode), typeof(BehaviorMode), typeof(AudioInputModeSelector), new FrameworkPropertyMetadata(default(BehaviorMode), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// Any new value, including null, refreshes the popup checkboxes so they match the
        /// replacement link set.
        /// </summary>
        public static readonly DependencyProperty LinkedVideoInputsProperty = DependencyProperty.Register(nameof(LinkedVideoInputs), typeof(ProPresenter.DO.Audio.LinkedVideoInputs), typeof(AudioInputModeSelector), new FrameworkPropertyMetadata(delegate(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            ((AudioInputModeSelector)s).UpdateLinkedVideoInputCheckedState();
        }));

        public static readonly DependencyProperty VideoInputsProperty = DependencyProperty.Register(nameof(VideoInputs), typeof(IEnumerable<LiveVideoInput>), typeof(AudioInputModeSelector));
        public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register(nameof(VerticalOffset), typeof(double), typeof(AudioInputModeSelector));

        /// <summary>
        /// The property is expression-bodied, so each read builds a new RelayCommand around
        /// OnToggleLinkedVideoInput.
        /// </summary>
        public ICommand<LiveVideoInput> ToggleLinkedVideoInputCommand => new RelayCommand<LiveVideoInput>(OnToggleLinkedVideoInput);

        public AudioInputModeSelector()
        {
            InitializeComponent();
        }

        private void OnToggleLinkedVideoInput(LiveVideoInput? videoInput)
        {
            // Without both a link set and a target input there is nothing to toggle, and the
            // checkboxes are left as they are.
            if (LinkedVideoInputs is null || videoInput is null) return;
            LinkedVideoInputs.ToggleLink(videoInput);
            // ToggleLink changes the existing LinkedVideoInputs object rather than replacing it,
            // so the property callback does not fire and the refresh has to be done here.
            UpdateLinkedVideoInputCheckedState();
        }

        private void OnLinkedVideoInputsPopupOpened(object sender, EventArgs e)
        {
            UpdateLinkedVideoInputCheckedState();
        }

        private void OnLinkedVideoInputsPopupClosed(object sender, EventArgs e)
        {
            // The count is 0 when LinkedVideoInputs is null, and nothing is published in other
            // modes.
            if(BehaviorMode == BehaviorMode.AutoOn) ProPresenter.DO.Analytics.Events.TrackedEvents.AudioInputAutoOnChangeEvent.Publish((uint)(LinkedVideoInputs?.Count ?? 0));
        }

        private void UpdateLinkedVideoInputCheckedState()
        {
            // Returns early while the popup or its content is absent, since there are no
            // checkboxes to refresh yet.
            if (this.linkedVideoInputsPopup?.Child is not { } child) return;
            child
                .FindVisualChildren<CheckBox>()
                .ForEach(m => m.GetBindingExpression(ToggleButton.IsCheckedProperty).UpdateTarget());
        }
    }
}
