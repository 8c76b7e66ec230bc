/*
 * A window for browsing a PCO organization's service types and plans and picking one plan. On load
 * it fills the bound OrganizationStructure collection from the shared service manager. A mouse
 * press on a service type node passes that type to the PCO manager's FetchPCOPlan. The button
 * closes the window and keeps the selected item in SelectedPlan only if it is a plan, so callers
 * should read SelectedPlan after the window closes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.PCO;
using System.Windows.Media;

namespace ProPresenter.UI.PCO
{
    /// <summary>
    /// Interaction logic for RVPCOPlanStageDisplayBrowserDialog.xaml
    /// </summary>
    public partial class RVPCOPlanStageDisplayBrowserDialog : RVWindow
    {
        private RVPCOServiceManager _pcoServiceManager;
        /// <summary>
        /// Stays null unless the button is clicked while a plan item is selected.
        /// </summary>
        public RVPCOPlan SelectedPlan { get; private set; }

        public static readonly DependencyProperty OrganizationStructureProperty =
            DependencyProperty.Register("OrganizationStructure", typeof(RVObservableCollection<RVServiceTypeGroup>), typeof(RVPCOPlanStageDisplayBrowserDialog), new UIPropertyMetadata(null));

        public RVObservableCollection<RVServiceTypeGroup> OrganizationStructure
        {
            get { return (RVObservableCollection<RVServiceTypeGroup>)GetValue(OrganizationStructureProperty); }
            set { SetValue(OrganizationStructureProperty, value); }
        }

        public static readonly DependencyProperty DialogTitleProperty =
            DependencyProperty.Register("DialogTitle", typeof(string), typeof(RVPCOPlanStageDisplayBrowserDialog), new UIPropertyMetadata("Plan Browser Window"));

        public string DialogTitle
        {
            get { return (string)GetValue(DialogTitleProperty); }
            set { SetValue(DialogTitleProperty, value); }
        }

        public RVPCOPlanStageDisplayBrowserDialog() : base()
        {
            InitializeComponent();
            RVWindow.SetupOwnerToMainWindow(this);
            _pcoServiceManager = RVPCOServiceManager.GetInstance();
            // Replaces the registered default title of "Plan Browser Window" with the organization
            // name.
            DialogTitle = _pcoServiceManager.OrganizationName;
        }

        private void This_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // A new collection is assigned before items are added, so bindings on the property see
            // the change and then each added item.
            OrganizationStructure = new RVObservableCollection<RVServiceTypeGroup>();
            OrganizationStructure.AddRange(_pcoServiceManager.GetOrganizationStructure());
        }

        private void RVTreeView_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // PreviewMouseDown fires before the tree selects the item, so the node is found by
            // hit-testing the pointer and walking up to its TreeViewItem.
            var hitTest = VisualTreeHelper.HitTest(TreeView, e.GetPosition(TreeView));
            TreeViewItem treeViewItem = null;
            RVServiceTypeGroup serviceTypeGroup = null;
            if (hitTest != null)
            {
                treeViewItem = RVHelper.FindVisualParent<TreeViewItem>(hitTest.VisualHit);
                if (treeViewItem != null)
                {
                    serviceTypeGroup = treeViewItem.DataContext as RVServiceTypeGroup;
                }
            }
            // Other group types under the pointer are ignored.
            if (serviceTypeGroup != null && serviceTypeGroup is RVPCOServiceType)
            {
                var pcoManager = RVPCOManager.GetInstance();
                pcoManager.FetchPCOPlan(serviceTypeGroup as RVPCOServiceType);
            }
        }

        private void RVButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (TreeView.SelectedItem != null)
            {
                var selectedItem = TreeView.SelectedItem;
                if (selectedItem is RVPCOPlan)
                {
                    var plan = selectedItem as RVPCOPlan;
                    SelectedPlan = plan;
                }

                // Any selected item closes the window, even one that is not a plan; with nothing
                // selected the click does nothing.
                Close();
            }
        }
    }
}
