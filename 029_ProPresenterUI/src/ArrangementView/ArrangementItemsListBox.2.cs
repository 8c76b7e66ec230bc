/*
 * Drag-drop list box that uses its data context as the source when it is an IArrangement
 * collection. The constructor accepts every IArrangement drop through a predicate that always
 * returns true.
 */
using System.Windows;
using Pro.Common.Components;
using Pro.UI.Controls;
using ProPresenter.DO.Arrangements;

namespace ProPresenter.UI.ArrangementView
{
	public class ArrangementItemsListBox : DragDropListBox<IArrangement>
	{
		protected override IDragDropCollection<IArrangement>? SourceCollection => DataContext as IDragDropCollection<IArrangement>;


		public ArrangementItemsListBox()
		{
			AddDropType<IArrangement>(
				null,
				null,
				null,
				(a, b) => true
			);
		}
	}
}
