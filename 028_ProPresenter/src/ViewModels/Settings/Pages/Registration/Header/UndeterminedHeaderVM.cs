using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Header
{
    [Disposable]
    public partial class UndeterminedHeaderVM : ObservableObject, IUndeterminedHeaderVM
    {
    }
}
