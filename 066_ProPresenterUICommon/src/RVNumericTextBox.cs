using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Text box for numbers; the views that use it check and convert the text themselves.
    /// </summary>
    public class RVNumericTextBox : RVTextBox, IRVControl
    {
    }
}
