/*
 * Shows the organization's service types as a tree and returns the plan the user picks. The
 * constructor gets the shared service manager and uses its organization name as the title. Loading
 * fills the tree's bound collection. Pressing the mouse on a service-type node makes the plan
 * manager fetch that type's plan. The button handler records the selection as SelectedPlan only
 * when it is a plan, then closes the dialog, so callers read SelectedPlan after closing.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.UI.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.PCO
{
    public partial class RVPCOPlanBrowserDialog : RVWindow
    {
        #region Class Properties

        private RVPCOServiceManager _pcoServiceManager;

        public static readonly DependencyProperty OrganizationStructureProperty =
            DependencyProperty.Register("OrganizationStructure", typeof(RVObservableCollection<RVServiceTypeGroup>), 
            typeof(RVPCOPlanBrowserDialog), new UIPropertyMetadata(null));

        /// <summary>
        /// Set only by the button handler, and only to a plan; it stays null if no plan was ever
        /// selected.
        /// </summary>
        public RVPCOPlan SelectedPlan { get; private set; }

        public RVObservableCollection<RVServiceTypeGroup> OrganizationStructure
        {
            get { return (RVObservableCollection<RVServiceTypeGroup>)GetValue(OrganizationStructureProperty); }
            set { SetValue(OrganizationStructureProperty, value); }
        }

        public static readonly DependencyProperty DialogTitleProperty =
            DependencyProperty.Register ("DialogTitle", typeof(string), typeof(RVPCOPlanBrowserDialog),
            new UIPropertyMetadata ("Plan Browser Window"));

        public string DialogTitle
        {
            get { return (string)GetValue (DialogTitleProperty); }
            set { SetValue (DialogTitleProperty, value); }
        }

        #endregion

        #region Constructor/Destructor

        public RVPCOPlanBrowserDialog()
        {
            InitializeComponent();

            RVWindow.SetupOwnerToMainWindow(this);

            _pcoServiceManager = RVPCOServiceManager.GetInstance();
            // Replaces the "Plan Browser Window" default that the property metadata supplies.
            DialogTitle = _pcoServiceManager.OrganizationName;
        }

        #endregion

        private void This_Loaded (object sender, RoutedEventArgs e)
        {
            // A new collection is assigned before filling it, so each Loaded replaces the tree's
            // contents instead of adding to an earlier list.
            OrganizationStructure = new RVObservableCollection<RVServiceTypeGroup>();
            OrganizationStructure.AddRange(_pcoServiceManager.GetOrganizationStructure());
        }

        private void RVTreeView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The hit test uses the pointer position relative to the tree, and it runs in the
            // preview phase, before the tree handles the press itself.
            HitTestResult hitTestResult = VisualTreeHelper.HitTest(TreeView, e.GetPosition(TreeView));

            TreeViewItem treeViewItem = null;
            RVServiceTypeGroup serviceTypeGroup = null;
            if (hitTestResult != null)
            {
                // Walks up from the hit visual to the item that contains it, because the hit is
                // usually an inner element such as text.
                treeViewItem = RVHelper.FindVisualParent<TreeViewItem>(hitTestResult.VisualHit);
                if (treeViewItem != null)
                {
                    serviceTypeGroup = treeViewItem.DataContext as RVServiceTypeGroup;
                }
            }

            // Fetch the PCO Plan when the clicked item is a PCO Plan Service Type
            if (serviceTypeGroup != null && serviceTypeGroup is RVPCOServiceType)
			{
                RVPCOManager rvPCOManager = RVPCOManager.GetInstance();
                rvPCOManager.FetchPCOPlan(serviceTypeGroup as RVPCOServiceType);
            }
        }

        private void RVButton_Click(object sender, RoutedEventArgs e)
        {
            // Clicked Okay Button - close the dialog
            if (TreeView.SelectedItem != null)
            {
                object selectedItem = TreeView.SelectedItem;
                if (selectedItem is RVPCOPlan)
                {
                    RVPCOPlan servicePlan = selectedItem as RVPCOPlan;
                    SelectedPlan = servicePlan;
                }

                // Also closes when the selection is not a plan, leaving SelectedPlan unchanged.
                Close();
            }
        }
    }
}
