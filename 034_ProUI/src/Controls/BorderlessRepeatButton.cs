/*
 * RepeatButton subtype whose key-down and key-up handlers pass every key except Space to the base,
 * so Space does not trigger it.
 */
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Pro.UI.Controls
{
    public class BorderlessRepeatButton : RepeatButton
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
