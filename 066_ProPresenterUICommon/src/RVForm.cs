/*
 * A Windows Forms form that adds only the IRVControl marker to Form.
 */
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    public class RVForm : System.Windows.Forms.Form, IRVControl
    {
        public RVForm() : base()
        {
        }
    }
}
