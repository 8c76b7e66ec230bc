using System.Windows.Controls.Primitives;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Popup of the program's views (the base of its popup windows).
    /// </summary>
    public class RVPopup : Popup, IRVControl
    {
    }
}
