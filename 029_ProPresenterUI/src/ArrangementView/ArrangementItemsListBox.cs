/*
 * List box for IArrangement items that reads its drag-and-drop source collection from DataContext,
 * which is null when DataContext is not such a collection, and registers IArrangement as a drop
 * type whose last callback always returns true.
 */
using Pro.Common.Components;
using Pro.UI;
using Pro.UI.Controls;

using ProPresenter.DO.Arrangements;

namespace ProPresenter.UI.ArrangementView
{
	public class ArrangementItemsListBox : DragDropListBox<IArrangement>
	{
		protected override IDragDropCollection<IArrangement> SourceCollection => DataContext as IDragDropCollection<IArrangement>;

		public ArrangementItemsListBox() => AddDropType<IArrangement>(
			null,
			null,
			null,
			(_, _) => true);
	}
}
