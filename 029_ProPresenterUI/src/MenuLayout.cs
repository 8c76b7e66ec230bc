/*
 * A menu-bar control that connects its menus to the view model in its DataContext, to services
 * resolved at construction, and to commands and properties set from outside. When the view model's
 * editor targets change, it resolves them through CommandTargets. It also binds private dependency
 * properties to the current text inspector's ligature, capitalization and alignment state. A
 * stage-screen layout map is copied into an array snapshot, and the snapshot is refreshed whenever
 * the map reports DataModified. Clicks on stage layout items become SetStageCueCommand calls, and
 * File menu clicks publish analytics events.
 */
using Pro.Common.Utility;
using Pro.Text;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.Stage;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace ProPresenter.UI
{
    /// <summary>
    /// Interaction logic for MenuLayout.xaml
    /// </summary>
    public partial class MenuLayout : UserControl
    {
        /// <summary>
        /// The application's input actions; the menu items run their routed commands, which the main
        /// window binds.
        /// </summary>
        public IInputActions? InputActions { get; } = UIServiceProvider.GetOptionalService<IInputActions>();

        /// <summary>
        /// The audience and stage screens the Screens menu offers for the preview.
        /// </summary>
        public ViewModels.Preview.IScreenSelectorVM? ScreenSelectorVM { get; } = UIServiceProvider.GetOptionalService<ViewModels.Preview.IScreenSelectorVM>();

        /// <summary>
        /// The screens the Screens menu can open as desktop windows.
        /// </summary>
        public ViewModels.Preview.IWindowedOutputVM? WindowedOutputVM { get; } = UIServiceProvider.GetOptionalService<ViewModels.Preview.IWindowedOutputVM>();

        /// <summary>
        /// The layout map used as the datasource for the stage screen layout menu.
        /// </summary>
        public StageScreenLayoutMap ScreenLayoutMap
        {
            get { return (StageScreenLayoutMap)GetValue(ScreenLayoutMapProperty); }
            set { SetValue(ScreenLayoutMapProperty, value); }
        }

        /// <summary>
        /// Registered with OnScreenMapChanged, so assigning a new map moves the DataModified
        /// subscription to it and rebuilds the StageScreenToLayoutMap snapshot at once.
        /// </summary>
        public static readonly DependencyProperty ScreenLayoutMapProperty =
            DependencyProperty.Register(nameof(ScreenLayoutMap), typeof(StageScreenLayoutMap), typeof(MenuLayout), new FrameworkPropertyMetadata(OnScreenMapChanged));

        /// <summary>
        /// A plain flag with no change callback; it defaults to false because its metadata gives no
        /// default value.
        /// </summary>
        public bool ShowProIntelligence
        {
            get { return (bool)GetValue(ShowProIntelligenceProperty); }
            set { SetValue(ShowProIntelligenceProperty, value); }
        }

        public static readonly DependencyProperty ShowProIntelligenceProperty =
            DependencyProperty.Register(nameof(ShowProIntelligence), typeof(bool), typeof(MenuLayout));

        public bool ShowHoW
        {
            get { return (bool)GetValue(ShowHoWProperty); }
            set { SetValue(ShowHoWProperty, value); }
        }

        public static readonly DependencyProperty ShowHoWProperty =
            DependencyProperty.Register(nameof(ShowHoW), typeof(bool), typeof(MenuLayout));

        /// <summary>
        /// The pending wait from CommandTargets.WhenRegistered for the current text target. It is
        /// disposed before a new wait starts, so only the latest target can rebind the text
        /// inspector.
        /// </summary>
        private IDisposable? _textInspectorWait;

        /// <summary>
        /// The target object that the editor-specific commands will execute off of.
        /// </summary>
        private static readonly DependencyProperty EditorCommandTargetProperty =
            DependencyProperty.Register(nameof(EditorCommandTarget), typeof(object), typeof(MenuLayout));

        /// <summary>
        /// Set only through SetCurrentValue in MenuLayoutVM_PropertyChanged, holding whatever
        /// CommandTargets.FindTarget returns for the view model's target.
        /// </summary>
        private object? EditorCommandTarget
        {
            get { return GetValue(EditorCommandTargetProperty); }
            set { SetValue(EditorCommandTargetProperty, value); }
        }

        /// <summary>
        /// The four private properties below mirror the text inspector's state through the bindings
        /// made in BindTextInspector. They are not set directly anywhere else in the class.
        /// </summary>
        private static readonly DependencyProperty CapitalizationTypeProperty =
            DependencyProperty.Register(nameof(CapitalizationType), typeof(CapitalizationType), typeof(MenuLayout));

        private static readonly DependencyProperty LigaturesEnabledProperty =
            DependencyProperty.Register(nameof(LigaturesEnabled), typeof(bool), typeof(MenuLayout));

        private static readonly DependencyProperty ParagraphAlignmentProperty =
            DependencyProperty.Register(nameof(ParagraphAlignment), typeof(ParagraphAlignment), typeof(MenuLayout));

        private static readonly DependencyProperty DocumentAlignmentProperty =
            DependencyProperty.Register(nameof(DocumentAlignment), typeof(DocumentAlignment), typeof(MenuLayout));

        /// <summary>
        /// Throws InvalidOperationException whenever DataContext is not an IMenuLayoutVM, null
        /// included, so the null-conditional reads below throw rather than yield null.
        /// </summary>
        private IMenuLayoutVM? MenuLayoutVM => DataContext as IMenuLayoutVM ?? throw new InvalidOperationException();
        private bool LigaturesEnabled
        {
            get { return (bool)GetValue(LigaturesEnabledProperty); }
            set { SetValue(LigaturesEnabledProperty, value); }
        }

        private CapitalizationType CapitalizationType
        {
            get { return (CapitalizationType)GetValue(CapitalizationTypeProperty); }
            set { SetValue(CapitalizationTypeProperty, value); }
        }

        private ParagraphAlignment ParagraphAlignment
        {
            get { return (ParagraphAlignment)GetValue(ParagraphAlignmentProperty); }
            set { SetValue(ParagraphAlignmentProperty, value); }
        }

        private DocumentAlignment DocumentAlignment
        {
            get { return (DocumentAlignment)GetValue(DocumentAlignmentProperty); }
            set { SetValue(DocumentAlignmentProperty, value); }
        }

        /// <summary>
        /// Holds an array copy of ScreenLayoutMap's entries, pairing each screen with its layout
        /// cue. It is replaced as a whole on each refresh, so bindings receive a new collection
        /// rather than a mutated one.
        /// </summary>
        public IEnumerable<KeyValuePair<ScreenArrangementBase, SlideCue>> StageScreenToLayoutMap
        {
            get { return (IEnumerable<KeyValuePair<ScreenArrangementBase, SlideCue>>)GetValue(StageScreenToLayoutMapProperty); }
            set { SetValue(StageScreenToLayoutMapProperty, value); }
        }

        public static readonly DependencyProperty StageScreenToLayoutMapProperty =
                DependencyProperty.Register(nameof(StageScreenToLayoutMap), typeof(IEnumerable<KeyValuePair<ScreenArrangementBase, SlideCue>>), typeof(MenuLayout));

        /// <summary>
        /// The command to invoke when selecting a Stage Screen Layout Cue from the menu to assign it to the current Stage Screen Playlist. Expects a <see cref="StageCueAssignmentParameter"/> command parameter.
        /// </summary>
        public ICommand<StageCueAssignmentParameter> SetStageCueCommand
        {
            get { return (ICommand<StageCueAssignmentParameter>)GetValue(SetStageCueCommandProperty); }
            set { SetValue(SetStageCueCommandProperty, value); }
        }

        public static readonly DependencyProperty SetStageCueCommandProperty =
            DependencyProperty.Register(nameof(SetStageCueCommand), typeof(ICommand<StageCueAssignmentParameter>), typeof(MenuLayout));


        /// <summary>
        /// A command to invoke when the make selected look live button has been clicked.
        /// </summary>
        public ICommand MakeSelectedLookLiveCommand
        {
            get { return (ICommand)GetValue(MakeSelectedLookLiveCommandProperty); }
            set { SetValue(MakeSelectedLookLiveCommandProperty, value); }
        }

        public static readonly DependencyProperty MakeSelectedLookLiveCommandProperty =
            DependencyProperty.Register(nameof(MakeSelectedLookLiveCommand), typeof(ICommand), typeof(MenuLayout));

        /// <summary>
        /// DataContextChanged is hooked after InitializeComponent, so view model property changes
        /// reach MenuLayoutVM_PropertyChanged from then on.
        /// </summary>
        public MenuLayout()
        {
            InitializeComponent();
            DataContextChanged += MenuLayout_DataContextChanged;
        }

        /// <summary>
        /// Moves the PropertyChanged handler from the old view model to the new one, so a replaced
        /// view model no longer drives this control.
        /// </summary>
        private void MenuLayout_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is IMenuLayoutVM oldMenuLayoutVM)
                oldMenuLayoutVM.PropertyChanged -= MenuLayoutVM_PropertyChanged;
            if (e.NewValue is IMenuLayoutVM newMenuLayoutVM)
                newMenuLayoutVM.PropertyChanged += MenuLayoutVM_PropertyChanged;
        }

        private void MenuLayoutVM_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // SetCurrentValue changes the value without discarding a binding or local value set on
            // the property.
            if (e.PropertyName == nameof(IMenuLayoutVM.EditorCommandTarget))
                SetCurrentValue(EditorCommandTargetProperty, CommandTargets.FindTarget(MenuLayoutVM?.EditorCommandTarget));
            if (e.PropertyName == nameof(IMenuLayoutVM.EditorTextCommandTarget))
            {
                // Cancels any wait for a previous text target, so an older target's later
                // registration cannot override the new one.
                _textInspectorWait?.Dispose();

                var commandTargetType = MenuLayoutVM?.EditorTextCommandTarget;

                // If the new target is not registered yet, the bindings are cleared now, leaving
                // no stale inspector values while the wait below is pending.
                if (CommandTargets.FindTarget(commandTargetType) is null)
                    BindTextInspector(null);

                // The registered target is cast to TextInspector; any other type yields null,
                // which clears the bindings just as a missing target does.
                _textInspectorWait = CommandTargets.WhenRegistered(commandTargetType, target => BindTextInspector(target as ProPresenter.UI.SlideEditor.Inspectors.TextInspector));
            }
        }

        /// <summary>
        /// Replaces all four bindings each time; a null inspector gives each binding a null source.
        /// The path names are the inspector's property names, so the Capitalization path feeds
        /// CapitalizationTypeProperty.
        /// </summary>
        private void BindTextInspector(ProPresenter.UI.SlideEditor.Inspectors.TextInspector? textInspector)
        {
            SetBinding(LigaturesEnabledProperty, new Binding("LigaturesEnabled") { Source = textInspector });
            SetBinding(CapitalizationTypeProperty, new Binding("Capitalization") { Source = textInspector });
            SetBinding(ParagraphAlignmentProperty, new Binding("ParagraphAlignment") { Source = textInspector });
            SetBinding(DocumentAlignmentProperty, new Binding("DocumentAlignment") { Source = textInspector });
        }

        private void SelectStageDisplayCueClick(object sender, RoutedEventArgs e)
        {
            // Each layout item under a stage screen has a stage layout as its DataContext, so only
            // items whose DataContext is a SlideCue act on a click.
            if ((sender as MenuItem)?.DataContext is not SlideCue cue)
                return;

            // CommandParameter carries the screen, the Key of the parent item's map entry; it is
            // null when the key is not a ScreenArrangementBase.
            var param = new StageCueAssignmentParameter((sender as MenuItem)?.CommandParameter as ScreenArrangementBase, cue);
            // Nothing runs when no SetStageCueCommand has been set.
            SetStageCueCommand?.Invoke(param);
        }

        /// <summary>
        /// A static callback required by the dependency property metadata; it forwards old and new
        /// values to the instance, and a value that is not a StageScreenLayoutMap arrives as null.
        /// </summary>
        private static void OnScreenMapChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            (callerObject as MenuLayout)?.ScreenMapChanged(e.OldValue as StageScreenLayoutMap, e.NewValue as StageScreenLayoutMap);
        }

        /// <summary>
        /// Unhooks the old map before hooking the new one, so only the current map triggers
        /// refreshes. The final call fills the menu immediately instead of waiting for the first
        /// DataModified.
        /// </summary>
        private void ScreenMapChanged(StageScreenLayoutMap oldMap, StageScreenLayoutMap newMap)
        {
            if (oldMap != null)
                oldMap.DataModified -= UpdateStageScreenMenuItems;
            if (newMap != null)
                newMap.DataModified += UpdateStageScreenMenuItems;

            UpdateStageScreenMenuItems();
        }

        /// <summary>
        /// Dependency properties must be set on the thread that owns the control, so the update is
        /// queued on the control's Dispatcher when this is called from another thread.
        /// </summary>
        private void UpdateStageScreenMenuItems()
        {
            Dispatcher.InvokeAsyncIfRequired(() =>
            {
                // ToArray takes a snapshot of the map's entries, so later changes to the map reach
                // the menu only through the next DataModified. A null map sets the property to
                // null.
                StageScreenToLayoutMap = ScreenLayoutMap?.ToArray();
            });
        }

        /// <summary>
        /// Each File menu handler reports the action to analytics with the ApplicationMenu source.
        /// </summary>
        private void OnOpenQuickSearchClick(object sender, RoutedEventArgs e)
        {
            QuickSearchShownEvent.Publish(QuickSearchShownSource.ApplicationMenu);
        }

        private void OnNewLibraryClick(object sender, RoutedEventArgs e)
        {
            LibraryCreateEvent.Publish(LibraryCreateSource.ApplicationMenu);
        }

        private void OnNewGeneralPlaylistClick(object sender, RoutedEventArgs e)
        {
            // Reports the General playlist type along with the menu source.
            PlaylistCreateEvent.Publish(PlaylistCreateSource.ApplicationMenu, PlaylistCreateType.General);
        }

        private void OnNewPresentationClick(object sender, RoutedEventArgs e)
        {
            PresentationCreateEvent.Publish(PresentationCreateSource.ApplicationMenu);
        }
    }
}
