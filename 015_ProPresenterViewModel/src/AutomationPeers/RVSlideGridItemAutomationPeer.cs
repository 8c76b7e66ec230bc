using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using ProPresenter.ViewModel.UserControls;
using ProPresenter.Model;
using ProPresenter.Common;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel.AutomationPeers
{
}
