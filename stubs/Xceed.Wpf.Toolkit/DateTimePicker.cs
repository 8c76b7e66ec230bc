// Stand-in for Xceed.Wpf.Toolkit.DateTimePicker: the base class Pro.UI's DateTimePicker derives from.
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit;

public class DateTimePicker : Control
{
}
