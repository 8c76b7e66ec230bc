/*
 * Three sort modes numbered implicitly from 0, which makes Title the default value.
 */
namespace ProPresenter.UI.Plugin.ViewModel
{
    using System.ComponentModel;
    using System.Windows.Threading;
    using ProPresenter.Model;
    using ProPresenter.ViewModel;


    public enum RVLibrarySortMode
    {
        Title,
        Category,
        LastUsed
    }
}
