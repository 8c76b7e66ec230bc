using Pro.Common.Components;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Library;

namespace ProPresenter.ViewModels.Library
{
    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
    {
    }
}
