using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.Model;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel.UserControls
{
}
