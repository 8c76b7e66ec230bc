// Stand-in for Xceed.Wpf.Toolkit.CommonNumericUpDown<T> and its base UpDownBase<T>: the value and
// the enter-to-update flag that Pro.UI's NumericUpDownExtensions read and write.
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit.Primitives
{
    public abstract class UpDownBase<T> : Control
    {
        public T Value { get; set; } = default!;

        public bool UpdateValueOnEnterKey { get; set; }
    }
}

namespace Xceed.Wpf.Toolkit
{
    public abstract class CommonNumericUpDown<T> : Primitives.UpDownBase<T?>
        where T : struct, IFormattable, IComparable<T>
    {
    }
}
