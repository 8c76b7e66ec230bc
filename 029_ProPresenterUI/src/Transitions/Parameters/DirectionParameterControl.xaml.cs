/*
 * Closes BitmaskParameterControl over Direction in a non-generic base so the XAML-backed partial
 * control can derive from it.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Effects;

namespace ProPresenter.UI.Transitions.Parameters;

public class DirectionParameterControlBase: BitmaskParameterControl<Direction>
{
}

public partial class DirectionParameterControl: DirectionParameterControlBase
{
    public DirectionParameterControl()
    {
        InitializeComponent();
    }
}
