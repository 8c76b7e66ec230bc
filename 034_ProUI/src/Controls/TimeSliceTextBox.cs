using System.Windows.Controls;

namespace Pro.UI.Controls;

/// <summary>
/// A text box in which a time span is typed.
/// </summary>
public class TimeSliceTextBox : TextBox
{
}
