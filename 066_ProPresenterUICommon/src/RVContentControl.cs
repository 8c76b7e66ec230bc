/*
 * A WPF content control that adds only the IRVControl marker to ContentControl.
 */
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    public class RVContentControl : ContentControl, IRVControl
    {
        public RVContentControl() : base()
        {
        }
    }
}
