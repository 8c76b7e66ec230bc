/*
 * Re-exposes the Xceed toolkit date and time picker unchanged under this namespace.
 */
using Xceed.Wpf.Toolkit;

namespace Pro.UI.Controls;

public class DateTimePicker : Xceed.Wpf.Toolkit.DateTimePicker
{
}
