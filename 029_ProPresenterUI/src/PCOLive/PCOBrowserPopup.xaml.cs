/*
 * Lets the user pick a plan from a tree of service types and plans, exposing the chosen plan
 * through a bindable dependency property and loading a service type's plans when its node expands.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.PCO;

namespace ProPresenter.UI.PCOLive
{
	public partial class PCOBrowserPopup
	{
		#region SelectedPCOLivePlan Property
		public PCOPlan SelectedPCOLivePlan
		{
			get { return (PCOPlan)GetValue(SelectedPCOLivePlanProperty); }
			set { SetValue(SelectedPCOLivePlanProperty, value); }
		}
		public static readonly DependencyProperty SelectedPCOLivePlanProperty = System.Windows.DependencyProperty.Register("SelectedPCOLivePlan", typeof(PCOPlan), typeof(PCOBrowserPopup), new PropertyMetadata());
		#endregion
		public PCOBrowserPopup()
		{
			InitializeComponent();
		}
		private void PlanTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			// Only plan nodes change the selection, so picking a service type keeps the earlier
			// plan; SetCurrentValue leaves any binding on the property in place.
			if (e.NewValue is PCOPlan plan)
				SetCurrentValue(SelectedPCOLivePlanProperty, plan);
		}

		/// <summary>
		/// A service type loads its plans the first time it is expanded.
		/// </summary>
		private void PlanTreeView_Expanded(object sender, RoutedEventArgs e)
		{
			// Expanded bubbles up from nested items, so the originating item's data context picks
			// the service type.
			if ((e.OriginalSource as TreeViewItem)?.DataContext is PCOServiceType serviceType)
				serviceType.LoadPlans();
		}
	}
}
