using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;

namespace ProPresenter.ViewModel
{
	#region Child Item Collection Class

	/// <summary>
	/// A group of child items held as one entry in the view model's ChildItems; the commands search
	/// inside groups when an Index is not found at the top level.
	/// </summary>
	public class MultipleItemInterfaceControlChildItemCollection : IEnumerable<MultipleItemInterfaceControlChildItem>
	{
		/// <summary>
		/// Keeps insertion order; Add accepts duplicates and null without checks.
		/// </summary>
		private List<MultipleItemInterfaceControlChildItem> childitems = new List<MultipleItemInterfaceControlChildItem>();
		public void Add(MultipleItemInterfaceControlChildItem childitem)
		{
			childitems.Add(childitem);
		}

		#region Implementation of IEnumerable

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
		/// </returns>
		/// <filterpriority>1</filterpriority>
		public IEnumerator<MultipleItemInterfaceControlChildItem> GetEnumerator()
		{
			// The list's struct enumerator is boxed into the interface here; adding while
			// enumerating throws, as with any List.
			return (IEnumerator<MultipleItemInterfaceControlChildItem>)childitems.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>
		/// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return childitems.GetEnumerator();
		}

		#endregion
	}

	#endregion
}
