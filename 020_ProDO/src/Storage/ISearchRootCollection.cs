/*
 * Drag-and-drop enumerable of search roots that also raises DataModified.
 */
using Pro.Common.Collections;

namespace Pro.DO.Storage
{
  public interface ISearchRootCollection : IDragDropNotifyEnumerableChanged<ISearchRoot>
  {
    event Action DataModified;
  }
}
