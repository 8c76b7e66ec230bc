/*
 * Exposes the stage-display view's inputs as WPF dependency properties, so the XAML and a parent
 * can bind into it: the screen-to-layout map, the stage screens, the layout cues, a message string
 * and several commands. Each CLR property only forwards to GetValue/SetValue on its registered
 * field, so bindings and code read and write the same store. The only behaviour in this file is
 * the click handler, which raises the Edit event for whoever has subscribed.
 */
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Stage
{
    /// <summary>
    /// Interaction logic for StageDisplayControl.xaml
    /// </summary>
    public partial class StageDisplayControl : UserControl
    {        
        /// <summary>
        /// Registered without metadata, so the value is null until a binding or caller supplies a
        /// map.
        /// </summary>
        public static readonly DependencyProperty ScreenLayoutMapProperty = DependencyProperty.Register("ScreenLayoutMap", typeof(StageScreenLayoutMap), typeof(StageDisplayControl));
        public static readonly DependencyProperty StageScreensProperty = DependencyProperty.Register("StageScreens", typeof(IEnumerable<ScreenArrangementBase>), typeof(StageDisplayControl));
        public static readonly DependencyProperty StageLayoutsProperty = DependencyProperty.Register("StageLayouts", typeof(IEnumerable<SlideCue>), typeof(StageDisplayControl));
        /// <summary>
        /// Unlike the other properties, StageMessage defaults to an empty string rather than null
        /// and binds two-way unless a binding says otherwise, so text edited through a bound
        /// control flows back to its source without Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty StageMessageProperty = DependencyProperty.Register("StageMessage", typeof(string), typeof(StageDisplayControl),new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public static readonly DependencyProperty StageMessageSendCommandProperty = DependencyProperty.Register("StageMessageSendCommand", typeof(ICommand), typeof(StageDisplayControl));
        public static readonly DependencyProperty StageMessageClearCommandProperty = DependencyProperty.Register("StageMessageClearCommand", typeof(ICommand), typeof(StageDisplayControl));
        public static readonly DependencyProperty StageMessageHideCommandProperty = DependencyProperty.Register("StageMessageHideCommand", typeof(ICommand), typeof(StageDisplayControl));
        public static readonly DependencyProperty EditStageLayoutCommandProperty = DependencyProperty.Register("EditStageLayoutCommand", typeof(ICommand), typeof(StageDisplayControl));
        /// <summary>
        /// Typed to the generic command interface from Pro.UI.Components rather than plain
        /// ICommand, so the property system rejects any value that does not implement that type.
        /// </summary>
        public static readonly DependencyProperty SetStageCueCommandProperty = DependencyProperty.Register("SetStageCueCommand", typeof(ICommand<StageCueAssignmentParameter>), typeof(StageDisplayControl));
        /// <summary>
        /// A bool dependency property registered without metadata defaults to false.
        /// </summary>
        public static readonly DependencyProperty AddBlankItemProperty = DependencyProperty.Register("AddBlankItem", typeof(bool), typeof(StageDisplayControl));

        /// <summary>
        /// WPF bindings and styles call GetValue/SetValue directly and skip these wrappers, so
        /// logic added to a setter would not run for bound values; property metadata callbacks are
        /// the place for that.
        /// </summary>
        public StageScreenLayoutMap ScreenLayoutMap
        {
            get { return (StageScreenLayoutMap)GetValue(ScreenLayoutMapProperty); }
            set { SetValue(ScreenLayoutMapProperty, value); }
        }

        public IEnumerable<ScreenArrangementBase> StageScreens
        {
            get { return (IEnumerable<ScreenArrangementBase>)GetValue(StageScreensProperty); }
            set { SetValue(StageScreensProperty, value); }
        }

        public IEnumerable<SlideCue> StageLayouts
        {
            get { return (IEnumerable<SlideCue>)GetValue(StageLayoutsProperty); }
            set { SetValue(StageLayoutsProperty, value); }
        }

        public string StageMessage
        {
            get { return (string)GetValue(StageMessageProperty); }
            set { SetValue(StageMessageProperty, value); }
        }

        public ICommand StageMessageSendCommand
        {
            get { return (ICommand)GetValue(StageMessageSendCommandProperty); }
            set { SetValue(StageMessageSendCommandProperty, value); }
        }

        public ICommand StageMessageClearCommand
        {
            get { return (ICommand)GetValue(StageMessageClearCommandProperty); }
            set { SetValue(StageMessageClearCommandProperty, value); }
        }

        public ICommand StageMessageHideCommand
        {
            get { return (ICommand)GetValue(StageMessageHideCommandProperty); }
            set { SetValue(StageMessageHideCommandProperty, value); }
        }

        public ICommand EditStageLayoutCommand
        {
            get { return (ICommand)GetValue(EditStageLayoutCommandProperty); }
            set { SetValue(EditStageLayoutCommandProperty, value); }
        }

        public ICommand<StageCueAssignmentParameter> SetStageCueCommand
        {
            get { return (ICommand<StageCueAssignmentParameter>)GetValue(SetStageCueCommandProperty); }
            set { SetValue(SetStageCueCommandProperty, value); }
        }

        public bool AddBlankItem
        {
            get { return (bool)GetValue(AddBlankItemProperty); }
            set { SetValue(AddBlankItemProperty, value); }
        }
        
        /// <summary>
        /// A plain CLR event with no sender or arguments, so handlers attach in code rather than
        /// through routed-event syntax in XAML.
        /// </summary>
        public event Action Edit;

        public StageDisplayControl()
        {
            // Loads the control's XAML, so named elements from the markup are only usable after
            // this call.
            InitializeComponent();
        }
        
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The null check skips the call when nobody has subscribed, which would otherwise
            // throw a NullReferenceException; the sender and event args are ignored.
            if(Edit != null)
            {
                Edit();
            }            
        }
    }
}
