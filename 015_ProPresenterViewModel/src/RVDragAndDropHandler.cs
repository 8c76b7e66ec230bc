using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.Model;
using ProPresenter.Utilities;
using ProPresenter.Common;
using ProPresenter.ViewModel.Helpers;
using UIhelpers = ProPresenter.Common.UIHelpers;
using System.Windows.Automation.Peers;
using ProPresenter.ViewModel.UserControls;
using System.Windows.Automation.Provider;
using ProPresenter.ViewModel.AutomationPeers;
using ProPresenter.Model.SourceItems;
using ProPresenter.Model.ExternalSource;
using ProPresenter.Model.PlaylistItems;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Editing;
using ProPresenter.Model.BasicItems;
using ProPresenter.Utilities.NetIO;
using ProPresenter.BO.Common.Editing.ProDialogFactory;

using ProPresenter.BO.Common.Extensions;

namespace ProPresenter.ViewModel
{
}
