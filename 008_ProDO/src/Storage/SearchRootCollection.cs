/*
 * Holds a fixed collection with one SearchRoot for each SearchRootType value, in enum order. A
 * property change on any root, or a reorder through MoveTo, raises DataModified. Dragging items
 * into or out of the collection throws, so reordering is the only edit it supports.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;

namespace Pro.DO.Storage;

public class SearchRootCollection : ImmutableObservableCollection<ISearchRoot>, ISearchRootCollection, IDragDropCollection<ISearchRoot>
{
	public event Action? DataModified;

	public SearchRootCollection()
	{
		Enum.GetValues<SearchRootType>().ForEach(t => Collection.Add(new SearchRoot(t)));

		this.ForEach(r => r.PropertyChanged += (s, e) => DataModified?.Invoke());
	}

	public void DraggedFrom(IEnumerable<ISearchRoot> items) => throw new NotSupportedException();

	public void DroppedInto(IEnumerable<ISearchRoot> items, int index, bool isCopy) => throw new NotSupportedException();

	public void MoveTo(IEnumerable<ISearchRoot> items, int index)
	{
		Collection.MoveTo(items, index);
		DataModified?.Invoke();
	}
}
