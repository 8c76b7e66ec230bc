using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Combo box of the program's views.
    /// </summary>
    public class RVComboBox : ComboBox, IRVControl
    {
    }
}
