using System.Windows;
using System.Windows.Controls;
using ProPresenter.Model;

namespace ProPresenter.ViewModel
{
}
