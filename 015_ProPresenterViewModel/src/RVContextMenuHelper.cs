using System.Windows;
using System.Windows.Controls;
using ProPresenter.Model;
using ProPresenter.Model.ExternalSource;

namespace ProPresenter.ViewModel
{
}
