using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.Model;
using ProPresenter.Utilities;
using ProPresenter.Common;
using System.Windows.Automation.Peers;
using ProPresenter.ViewModel.UserControls;
using System.Windows.Automation.Provider;
using ProPresenter.ViewModel.AutomationPeers;
using ProPresenter.BO.Common;


namespace ProPresenter.ViewModel
{
}
