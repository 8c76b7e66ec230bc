/*
 * Code-behind for a visibility condition editor. The host supplies the candidate elements, timers
 * and live video inputs, plus one command for each kind of link, as dependency properties. The
 * control's own DataContext must be the VisibilityCondition being edited. The two click handlers
 * are the only code paths here: each pairs that condition with the element or timer whose item was
 * clicked and passes the pair to the matching command. This class never changes the condition
 * itself, so every edit happens inside the bound commands.
 */
using Pro.UI.Utility;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for VisibilityConditionTemplate.xaml
    /// </summary>
    public partial class VisibilityConditionTemplate : UserControl
    {
        /// <summary>
        /// Slide elements offered as link targets; nothing in this code-behind reads the collection
        /// directly.
        /// </summary>
        public static readonly DependencyProperty AvailableElementsCollectionProperty =
            DependencyProperty.Register(nameof(AvailableElementsCollection), typeof(IEnumerable<SlideElementBase>), typeof(VisibilityConditionTemplate));

        public IEnumerable<SlideElementBase> AvailableElementsCollection
        {
            get { return (IEnumerable<SlideElementBase>)GetValue(AvailableElementsCollectionProperty); }
            set { SetValue(AvailableElementsCollectionProperty, value); }
        }

        /// <summary>
        /// Timers offered as link targets; there is no change callback, so replacing the collection
        /// triggers no code here.
        /// </summary>
        public static readonly DependencyProperty AvailableTimerCollectionProperty =
            DependencyProperty.Register(nameof(AvailableTimerCollection), typeof(TimerCollection), typeof(VisibilityConditionTemplate));

        public TimerCollection AvailableTimerCollection
        {
            get { return (TimerCollection)GetValue(AvailableTimerCollectionProperty); }
            set { SetValue(AvailableTimerCollectionProperty, value); }
        }

        /// <summary>
        /// Live video inputs offered for video input links; the value stays null when nothing is
        /// bound.
        /// </summary>
        public static readonly DependencyProperty AvailableLiveVideoInputsProperty =
            DependencyProperty.Register(nameof(AvailableLiveVideoInputs), typeof(LiveVideoInputCollection), typeof(VisibilityConditionTemplate));

        public LiveVideoInputCollection AvailableLiveVideoInputs
        {
            get { return (LiveVideoInputCollection)GetValue(AvailableLiveVideoInputsProperty); }
            set { SetValue(AvailableLiveVideoInputsProperty, value); }
        }

        // Dependency Properties for commands
        public static readonly DependencyProperty SetElementVisibilityLinkCommandProperty =
            DependencyProperty.Register(nameof(SetElementVisibilityLinkCommand), typeof(Pro.UI.Components.ICommand<(VisibilityCondition, SlideElementBase)>), typeof(VisibilityConditionTemplate));

        /// <summary>
        /// Receives the edited condition together with the chosen slide element; invoked from
        /// ElementVisibilityLink_Click.
        /// </summary>
        public Pro.UI.Components.ICommand<(VisibilityCondition, SlideElementBase)> SetElementVisibilityLinkCommand
        {
            get { return (Pro.UI.Components.ICommand<(VisibilityCondition, SlideElementBase)>)GetValue(SetElementVisibilityLinkCommandProperty); }
            set { SetValue(SetElementVisibilityLinkCommandProperty, value); }
        }

        public static readonly DependencyProperty SetTimerVisibilityLinkCommandProperty =
            DependencyProperty.Register(nameof(SetTimerVisibilityLinkCommand), typeof(Pro.UI.Components.ICommand<(VisibilityCondition, TimerData)>), typeof(VisibilityConditionTemplate));

        /// <summary>
        /// Receives the edited condition together with the chosen timer; invoked from
        /// TimerVisibilityLink_Click.
        /// </summary>
        public Pro.UI.Components.ICommand<(VisibilityCondition, TimerData)> SetTimerVisibilityLinkCommand
        {
            get { return (Pro.UI.Components.ICommand<(VisibilityCondition, TimerData)>)GetValue(SetTimerVisibilityLinkCommandProperty); }
            set { SetValue(SetTimerVisibilityLinkCommandProperty, value); }
        }

        /// <summary>
        /// This command and the audio countdown, capture session and video input commands below
        /// take only the condition and carry no picked object, unlike the element and timer
        /// commands.
        /// </summary>
        public static readonly DependencyProperty SetVideoCountdownVisibilityLinkCommandProperty =
            DependencyProperty.Register(nameof(SetVideoCountdownVisibilityLinkCommand), typeof(Pro.UI.Components.ICommand<VisibilityCondition>), typeof(VisibilityConditionTemplate));

        public Pro.UI.Components.ICommand<VisibilityCondition> SetVideoCountdownVisibilityLinkCommand
        {
            get { return (Pro.UI.Components.ICommand<VisibilityCondition>)GetValue(SetVideoCountdownVisibilityLinkCommandProperty); }
            set { SetValue(SetVideoCountdownVisibilityLinkCommandProperty, value); }
        }

        public static readonly DependencyProperty SetAudioCountdownVisibilityLinkCommandProperty =
            DependencyProperty.Register(nameof(SetAudioCountdownVisibilityLinkCommand), typeof(Pro.UI.Components.ICommand<VisibilityCondition>), typeof(VisibilityConditionTemplate));

        public Pro.UI.Components.ICommand<VisibilityCondition> SetAudioCountdownVisibilityLinkCommand
        {
            get { return (Pro.UI.Components.ICommand<VisibilityCondition>)GetValue(SetAudioCountdownVisibilityLinkCommandProperty); }
            set { SetValue(SetAudioCountdownVisibilityLinkCommandProperty, value); }
        }

        public static readonly DependencyProperty SetCaptureSessionVisibilityLinkCommandProperty =
            DependencyProperty.Register(nameof(SetCaptureSessionVisibilityLinkCommand), typeof(Pro.UI.Components.ICommand<VisibilityCondition>), typeof(VisibilityConditionTemplate));

        public Pro.UI.Components.ICommand<VisibilityCondition> SetCaptureSessionVisibilityLinkCommand
        {
            get { return (Pro.UI.Components.ICommand<VisibilityCondition>)GetValue(SetCaptureSessionVisibilityLinkCommandProperty); }
            set { SetValue(SetCaptureSessionVisibilityLinkCommandProperty, value); }
        }

        public static readonly DependencyProperty SetVideoInputVisibilityLinkCommandProperty =
            DependencyProperty.Register(nameof(SetVideoInputVisibilityLinkCommand), typeof(Pro.UI.Components.ICommand<VisibilityCondition>), typeof(VisibilityConditionTemplate));

        public Pro.UI.Components.ICommand<VisibilityCondition> SetVideoInputVisibilityLinkCommand
        {
            get { return (Pro.UI.Components.ICommand<VisibilityCondition>)GetValue(SetVideoInputVisibilityLinkCommandProperty); }
            set { SetValue(SetVideoInputVisibilityLinkCommandProperty, value); }
        }

        /// <summary>
        /// Unlike the other commands, this is the plain WPF ICommand, so it has no typed condition
        /// parameter.
        /// </summary>
        public static readonly DependencyProperty AddConditionCommandProperty =
            DependencyProperty.Register(nameof(AddConditionCommand), typeof(System.Windows.Input.ICommand), typeof(VisibilityConditionTemplate));

        public System.Windows.Input.ICommand AddConditionCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(AddConditionCommandProperty); }
            set { SetValue(AddConditionCommandProperty, value); }
        }

        /// <summary>
        /// Takes the condition to remove as its typed parameter.
        /// </summary>
        public static readonly DependencyProperty RemoveConditionCommandProperty =
            DependencyProperty.Register(nameof(RemoveConditionCommand), typeof(Pro.UI.Components.ICommand<VisibilityCondition>), typeof(VisibilityConditionTemplate));

        public Pro.UI.Components.ICommand<VisibilityCondition> RemoveConditionCommand
        {
            get { return (Pro.UI.Components.ICommand<VisibilityCondition>)GetValue(RemoveConditionCommandProperty); }
            set { SetValue(RemoveConditionCommandProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so the value is false until set; nothing in this
        /// code-behind reads it.
        /// </summary>
        public static readonly DependencyProperty CanRemoveConditionProperty =
            DependencyProperty.Register(nameof(CanRemoveCondition), typeof(bool), typeof(VisibilityConditionTemplate));

        public bool CanRemoveCondition
        {
            get { return (bool)GetValue(CanRemoveConditionProperty); }
            set { SetValue(CanRemoveConditionProperty, value); }
        }

        public VisibilityConditionTemplate()
        {
            InitializeComponent();
        }

        // Event handlers that invoke the commands
        private void ElementVisibilityLink_Click(object sender, RoutedEventArgs e)
        {
            // The clicked item comes from the DataContext of e.OriginalSource, not from sender. A
            // click on anything whose DataContext is not a SlideElementBase is ignored, and so is
            // any click while this control's DataContext is not a VisibilityCondition.
            if (e.OriginalSource is FrameworkElement element &&
                element.DataContext is SlideElementBase selectedElement &&
                DataContext is VisibilityCondition context)
            {
                // With no command bound, the null-conditional call turns the click into a no-op.
                SetElementVisibilityLinkCommand?.Invoke((context, selectedElement));
            }
        }

        private void TimerVisibilityLink_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same lookup as the element handler, but the clicked item must carry a
            // TimerData.
            if (e.OriginalSource is FrameworkElement element &&
                element.DataContext is TimerData selectedTimer &&
                DataContext is VisibilityCondition context)
            {
                // The tuple puts the condition first and the timer second, matching the command's
                // declared type.
                SetTimerVisibilityLinkCommand?.Invoke((context, selectedTimer));
            }
        }
    }
}
