/*
 * Data grid of group label view models that lets rows be reordered or dropped through drag and
 * drop and sends the Delete key to the groups settings view model. The drop collection and the
 * delete command both come from the DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;

namespace ProPresenter.UI.Settings.PageTemplates.Groups
{
	/// <summary>
	/// The class GroupLabelDataGrid
	/// Data grid of group labels.
	/// It supports drag drop and support delete key event.
	/// </summary>
	public class GroupLabelDataGrid : DragDropDataGrid<IGroupLabelItemVM>
	{
		/// <summary>
		/// A DataContext that does not implement the collection interface yields null here instead
		/// of throwing.
		/// </summary>
		protected override IDragDropCollection<IGroupLabelItemVM>? SourceCollection =>
			DataContext is IDragDropCollection<IGroupLabelItemVM> collection ? collection : null;

		public GroupLabelDataGrid() : base()
		{
			// Enter stays on the current row rather than moving to the next one.
			this.EnterKeySelectsNextRow = false;
			RegisterDropType();
		}

		private void RegisterDropType()
		{
			// Accepts dragged group label items as they are: each maps to itself, and both checks
			// always return true.
			AddDropType<IGroupLabelItemVM>(
				i => i,
				(i, e) => true,
				(_, _) => true
			);
		}

		protected override void OnCanExecuteDelete(CanExecuteRoutedEventArgs e) 
		{
			// Delete is enabled only when the DataContext is the groups settings view model and
			// its remove command can run with a null parameter.
			e.CanExecute = DataContext is IGroupsSettingsVM viewModel && viewModel.RemoveGroupLabelCommand.CanExecute(null);
		}

		protected override void OnExecutedDelete(ExecutedRoutedEventArgs e)
		{
			if (DataContext is IGroupsSettingsVM viewModel)
			{
				IRelayCommand removeGroupLabelCommand = viewModel.RemoveGroupLabelCommand;
				removeGroupLabelCommand?.Invoke();
			}
		}
	}
}
