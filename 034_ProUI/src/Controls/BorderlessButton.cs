/*
 * Button subtype that drops the Space key: key-down and key-up for Space skip the base handling,
 * so Space cannot press it.
 */
using System.Windows.Input;
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    public class BorderlessButton : Button
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key != Key.Space) base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.Key != Key.Space) base.OnKeyUp(e);
        }
    }
}
