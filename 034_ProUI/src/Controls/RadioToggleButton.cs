/*
 * Behaves as a RadioButton, except that Space presses and releases are swallowed before the base
 * handling sees them; every other key reaches the base class.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls;

public class RadioToggleButton : RadioButton
{
    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.Key != Key.Space) // 不让Ctrl+Space响应，否则组件库生成设置开关按钮
        {
            base.OnKeyDown(e);
        }
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e.Key != Key.Space)
        {
            base.OnKeyUp(e);
        }
    }
}
