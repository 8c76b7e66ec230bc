/*
 * Shows which stage layout is assigned to one screen in a StageScreenLayoutMap and lets the user
 * pick another. SelectedLayout is derived: UpdateSelectedLayout recomputes it when the map or
 * screen property changes, when the map raises DataModified, and on Loaded. The DataModified
 * handler moves from the old map to the new one on change, is removed on Unloaded and re-added on
 * Loaded. Menu choices do not write the map; they pass a StageCueAssignmentParameter to
 * ChangeLayoutCommand, and if the map changes as a result, DataModified refreshes the selection.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Utility;
using Pro.UI.Components;

namespace ProPresenter.UI.Stage
{
    /// <summary>
    /// Interaction logic for ScreenMapSelectionControl.xaml
    /// </summary>
    public partial class ScreenMapSelectionControl : UserControl
    {
        public static readonly DependencyProperty ScreenLayoutMapProperty = DependencyProperty.Register("ScreenLayoutMap", typeof(StageScreenLayoutMap), typeof(ScreenMapSelectionControl), new PropertyMetadata(null, OnScreenLayoutMapChanged));
        public static readonly DependencyProperty StageLayoutsProperty = DependencyProperty.Register("StageLayouts", typeof(IEnumerable<SlideCue>), typeof(ScreenMapSelectionControl));
        /// <summary>
        /// Private and derived from the map and screen; only UpdateSelectedLayout writes it.
        /// </summary>
        private static readonly DependencyProperty SelectedLayoutProperty = DependencyProperty.Register("SelectedLayout", typeof(SlideCue), typeof(ScreenMapSelectionControl));
        public static readonly DependencyProperty StageScreenProperty = DependencyProperty.Register("StageScreen", typeof(ScreenArrangementBase), typeof(ScreenMapSelectionControl), new PropertyMetadata(null, OnStageScreenChanged));
        public static readonly DependencyProperty AddBlankItemProperty = DependencyProperty.Register("AddBlankItem", typeof(bool), typeof(ScreenMapSelectionControl));
        /// <summary>
        /// Receives the screen together with the chosen cue, or a null cue to request clearing.
        /// </summary>
        public static readonly DependencyProperty ChangeLayoutCommandProperty = DependencyProperty.Register("ChangeLayoutCommand", typeof(ICommand<StageCueAssignmentParameter>), typeof(ScreenMapSelectionControl));
        public static readonly DependencyProperty EditLayoutsCommandProperty = DependencyProperty.Register("EditLayoutsCommand", typeof(ICommand<ScreenArrangementBase>), typeof(ScreenMapSelectionControl));

        #region Properties

        public StageScreenLayoutMap ScreenLayoutMap
        {
            get { return (StageScreenLayoutMap)GetValue(ScreenLayoutMapProperty); }
            set { SetValue(ScreenLayoutMapProperty, value); }
        }

        public IEnumerable<SlideCue> StageLayouts
        {
            get { return (IEnumerable<SlideCue>)GetValue(StageLayoutsProperty); }
            set { SetValue(StageLayoutsProperty, value); }
        }

        private SlideCue SelectedLayout
        {
            get { return (SlideCue)GetValue(SelectedLayoutProperty); }
            set { SetValue(SelectedLayoutProperty, value); }
        }

        public ScreenArrangementBase StageScreen
        {
            get { return (ScreenArrangementBase)GetValue(StageScreenProperty); }
            set { SetValue(StageScreenProperty, value); }
        }

        public bool AddBlankItem
        {
            get { return (bool)GetValue(AddBlankItemProperty); }
            set { SetValue(AddBlankItemProperty, value); }
        }

        public ICommand<StageCueAssignmentParameter> ChangeLayoutCommand
        {
            get { return (ICommand<StageCueAssignmentParameter>)GetValue(ChangeLayoutCommandProperty); }
            set { SetValue(ChangeLayoutCommandProperty, value); }
        }

        public ICommand<ScreenArrangementBase> EditLayoutsCommand
        {
            get { return (ICommand<ScreenArrangementBase>)GetValue(EditLayoutsCommandProperty); }
            set { SetValue(EditLayoutsCommandProperty, value); }
        }

        #endregion

        public ScreenMapSelectionControl()
        {
            this.InitializeComponent();
            this.Loaded += ScreenMapSelectionControl_Loaded;
            this.Unloaded += ScreenMapSelectionControl_Unloaded;
        }

        /// <summary>
        /// Static callback that forwards to the instance, with old and new maps, so the event
        /// handler can be moved.
        /// </summary>
        private static void OnScreenLayoutMapChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var control = dependencyObject as ScreenMapSelectionControl;

            if (control != null)
            {
                control.OnScreenLayoutMapChanged((StageScreenLayoutMap)e.OldValue, (StageScreenLayoutMap)e.NewValue);
            }
        }

        /// <summary>
        /// A different screen may map to a different cue, so the selection is recomputed.
        /// </summary>
        private static void OnStageScreenChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var control = dependencyObject as ScreenMapSelectionControl;

            if (control != null)
            {
                control.UpdateSelectedLayout();
            }
        }

        private void OnScreenLayoutMapChanged(StageScreenLayoutMap oldValue, StageScreenLayoutMap newValue)
        {
            if (oldValue != null)
            {
                // Detaching from the old map stops its edits from updating this control after the
                // map is replaced.
                oldValue.DataModified -= ScreenLayoutMap_DataModified;
            }

            if (newValue != null)
            {
                newValue.DataModified += ScreenLayoutMap_DataModified;
            }

            UpdateSelectedLayout();
        }

        private void ScreenMapSelectionControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ScreenLayoutMap == null)
            {
                return;
            }

            // Removing before adding leaves exactly one handler when the property-change callback
            // has already attached it.
            ScreenLayoutMap.DataModified -= ScreenLayoutMap_DataModified;
            ScreenLayoutMap.DataModified += ScreenLayoutMap_DataModified;

            UpdateSelectedLayout();
        }

        private void ScreenMapSelectionControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ScreenLayoutMap == null)
            {
                return;
            }

            // The handler is dropped while unloaded so the map stops calling into this control;
            // Loaded reattaches it and resyncs.
            ScreenLayoutMap.DataModified -= ScreenLayoutMap_DataModified;
        }

        /// <summary>
        /// Needs both the map and the screen; if either is null the current selection is left
        /// unchanged, and a screen with no entry in the map clears it.
        /// </summary>
        private void UpdateSelectedLayout()
        {
            if (ScreenLayoutMap == null || StageScreen == null)
            {
                return;
            }

            // Without an entry slideCue is null, so a selection left from another screen is cleared.
            if (ScreenLayoutMap.TryGetValue(StageScreen, out SlideCue slideCue) || SelectedLayout != null)
            {
                // Skips the write when nothing changed, avoiding needless property-change
                // notifications.
                if (SelectedLayout != slideCue)
                {
                    // SetCurrentValue changes the value without replacing any binding or local
                    // value set on the property.
                    this.SetCurrentValue(SelectedLayoutProperty, slideCue);
                }
            }
        }

        private void ScreenLayoutMap_DataModified()
        {
            UpdateSelectedLayout();
        }

        /// <summary>
        /// The clicked menu item's DataContext is the cue to assign; items whose DataContext is not
        /// a SlideCue do nothing.
        /// </summary>
        private void Select_Layout(object sender, RoutedEventArgs e)
        {
            var clickedItem = sender as MenuItem;

            if (clickedItem != null)
            {
                var cue = clickedItem.DataContext as SlideCue;

                if (cue != null)
                {
                    this.ChangeLayoutCommand?.Invoke(new StageCueAssignmentParameter(this.StageScreen, cue));
                }
            }
        }

        private void Clear_SelectedLayout(object sender, RoutedEventArgs e)
        {
            // A null cue asks the command to remove this screen's assignment.
            this.ChangeLayoutCommand?.Invoke(new StageCueAssignmentParameter(this.StageScreen, (SlideCue)null));
        }
    }

    /// <summary>
    /// Pairs a screen with the cue to assign to it; StageCue may be null, meaning no layout.
    /// </summary>
    public class StageCueAssignmentParameter
    {
        public ScreenArrangementBase ScreenArrangement { get; }
        public SlideCue StageCue { get; }

        public StageCueAssignmentParameter(ScreenArrangementBase screenArrangement, SlideCue cue)
        {
            this.ScreenArrangement = screenArrangement;
            this.StageCue = cue;
        }
    }
}
