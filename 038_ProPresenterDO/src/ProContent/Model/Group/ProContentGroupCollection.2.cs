/*
 * An observable list of content groups that adds no behavior of its own.
 */
using System.Collections.ObjectModel;

namespace ProPresenter.DO.ProContent.Model.Group;

public class ProContentGroupCollection : ObservableCollection<IProContentGroup>, IProContentGroupCollection
{
    public ProContentGroupCollection()
    {
    }
}
