/*
 * Drag-and-drop data grid for label items. Its DataContext plays two roles: it is the drag-drop
 * source collection, and it is the labels settings view model whose remove command carries out
 * deletes.
 */
using Pro.Common.Components;

using Pro.UI;
using Pro.UI.Utility;

using ProPresenter.UI.ViewModels.Settings.Pages.Labels;

using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Labels
{
    public class LabelDataGrid : Pro.UI.Controls.DragDropDataGrid<ILabelItemVM>
    {
        protected override IDragDropCollection<ILabelItemVM> SourceCollection => this.DataContext as IDragDropCollection<ILabelItemVM>;
        public LabelDataGrid() : base()
        {
            base.EnterKeySelectsNextRow = false;
            RegisterDropType();
        }
        private void RegisterDropType()
        {
            // Label items are dragged as themselves, and both predicates return true, so every
            // drop is accepted.
            base.AddDropType<ILabelItemVM>((i) => i, (i, e) => true, (_, _) => true);
        }
        protected override void OnCanExecuteDelete(CanExecuteRoutedEventArgs e)
        {
            // Delete is disabled whenever the DataContext is not a labels settings view model.
            e.CanExecute = (this.DataContext as ILabelsSettingsVM) is { } vm && vm.RemoveLabelCommand.CanExecute(null);
        }
        protected override void OnExecutedDelete(ExecutedRoutedEventArgs e)
        {
            if (this.DataContext as ILabelsSettingsVM is { } vm) vm.RemoveLabelCommand?.Invoke();
        }
    }
}
