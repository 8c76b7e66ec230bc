/*
 * Contract for an enumerable, change-notifying collection that holds only TokenBase types, with
 * Add and Remove returning a bool.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Pro.DO.Token
{
	public interface ITokenCollection<T> : IEnumerable<T>, INotifyCollectionChanged where T : TokenBase
	{
		bool Add(T token);
		bool Remove(T token);
		void SortTokens(IEnumerable<T> referenceItems);
	}
}
