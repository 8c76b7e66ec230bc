/*
 * An observable list of content groups that adds nothing beyond its base collection.
 */
using ProPresenter.DO.ProContent.Model.Collection;
using System.Collections.ObjectModel;

namespace ProPresenter.DO.ProContent.Model.Group {
  public class ProContentGroupCollection : ObservableCollection<IProContentGroup>, IProContentGroupCollection {
  }


}
