using Pro.Common.Components;

namespace ProPresenter.Controller;

public partial class CoreManager : LinkedNotifyPropertyChangedBase,
                                   IInternalCoreManager
{
}
