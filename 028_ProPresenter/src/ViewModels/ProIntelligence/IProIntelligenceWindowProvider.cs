/*
 * Window provider that is also a toolbar source with change notification; it can restore the
 * window if it was open or show it.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using ProPresenter.UI.ViewModels.ProIntelligence;

namespace ProPresenter.ViewModels.ProIntelligence;

public interface IProIntelligenceWindowProvider:
    IProIntelligenceToolbarVM,
    INotifyPropertyChanged
{
    Task RestoreIfWasOpenAsync();

    Task ShowAsync();
}
