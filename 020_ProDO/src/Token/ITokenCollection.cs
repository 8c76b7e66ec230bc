/*
 * Observable collection of tokens. Add and Remove report success as a bool, and SortTokens orders
 * the tokens against a reference sequence.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Pro.DO.Token
{
  public interface ITokenCollection<T> : IEnumerable<T>, INotifyCollectionChanged where T : TokenBase
  {
    bool Add(T token);
    void SortTokens(IEnumerable<T> referenceItems);
    bool Remove(T token);
  }
}
