/*
 * Shows one build step and keeps its selected state and start number in step with a shared build
 * inspector view model. Assigning BuildVM subscribes the control to the view model's
 * SelectedBuilds collection, and IsSelected is recomputed on every change. A mouse-up passes the
 * step's Build to the view model's select command, which changes that collection. The start number
 * is looked up in BuildIndexMap only when BuildVM changes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Utility;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.SlideEditor.Inspectors.Builds
{
    /// <summary>
    /// Interaction logic for BuildStep.xaml
    /// </summary>
    public partial class BuildStep : UserControl
    {
        /// <summary>
        /// The change callback sends every new value, null included, to OnBuildVMChanged on the
        /// instance.
        /// </summary>
        public static readonly DependencyProperty BuildVMProperty = DependencyProperty.Register("BuildVM", typeof(IBuildInspectorVM), typeof(BuildStep), new FrameworkPropertyMetadata(
            (s, e) => {
                (s as BuildStep)?.OnBuildVMChanged(e.NewValue as IBuildInspectorVM);
            }));

        public IBuildInspectorVM BuildVM
        {
            get { return (IBuildInspectorVM)GetValue(BuildVMProperty); }
            set { SetValue(BuildVMProperty, value); }
        }

        public static readonly DependencyProperty BuildProperty =
            DependencyProperty.Register("Build", typeof(IBuild), typeof(BuildStep));

        public IBuild Build
        {
            get { return (IBuild)GetValue(BuildProperty); }
            set { SetValue(BuildProperty, value); }
        }

        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(BuildStep));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// Because it is private, only this class sets it, and it stays 0 until a lookup in
        /// BuildIndexMap succeeds.
        /// </summary>
        private static readonly DependencyProperty StartNumberProperty =
            DependencyProperty.Register("StartNumber", typeof(int), typeof(BuildStep));

        private int StartNumber
        {
            get { return (int)GetValue(StartNumberProperty); }
            set { SetValue(StartNumberProperty, value); }
        }

        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register("Index", typeof(int), typeof(BuildStep));

        public int Index
        {
            get { return (int)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }

        public BuildStep()
        {
            this.InitializeComponent();
        }

        private void OnBuildVMChanged(IBuildInspectorVM? newValue)
        {
            if (newValue == null)
            {
                return;
            }
            // The handler ignores which items changed and checks this step's Build against the
            // whole collection again.
            newValue.SelectedBuilds.CollectionChanged += (s, e) =>
            {
                UpdateSelection();
            };
            UpdateStartNumber();
            UpdateSelection();
        }

        /// <summary>
        /// A mouse-up with any button sends the step's Build to SelectBuildsCommand; nothing
        /// happens when Build or BuildVM is null.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (Build != null)
            {
                BuildVM?.SelectBuildsCommand.Invoke(Build);
            }
        }

        private void UpdateStartNumber()
        {
            // If Build is not in the map, StartNumber keeps its previous value.
            if(BuildVM != null && Build != null && BuildVM.BuildIndexMap.TryGetValue(Build, out var startNumber))
            {
                StartNumber = startNumber;
            }
        }

        private void UpdateSelection()
        {
            // Both references must be set: with BuildVM null the comparison is null == true, so
            // IsSelected becomes false.
            IsSelected = Build != null && BuildVM?.SelectedBuilds.Contains(Build) == true;
        }
    }
}
