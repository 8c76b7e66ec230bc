using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.Utilities;
using ProPresenter.Utilities.Localization;
using ProPresenter.Common;
using ProPresenter.ViewModel.UserControls;
using ProPresenter.Model;
using ProPresenter.Model.SourceItems;
using ProPresenter.Model.ExternalSource;
using ProPresenter.Model.PlaylistItems;
using ProPresenter.Model.BasicItems;
using ProPresenter.ViewModel.Helpers;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Editing;
using ProPresenter.Utilities.NetIO;
using ProPresenter.BO.Common.Editing.ProDialogFactory;

using ProPresenter.BO.Common.Extensions;
using ProPresenter.BO.Common.Extensibility.Data.IO;
using ProPresenter.BO.Common.Extensibility.Data.IO.Models;

namespace ProPresenter.ViewModel.UserControls
{
}
