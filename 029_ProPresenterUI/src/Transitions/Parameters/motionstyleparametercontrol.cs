/*
 * Motion style editor built on BitmaskParameterControl through a closed, non-generic base class
 * that its partial markup class derives from.
 */
using System.Windows.Controls;
using Pro.DO.Effects;

namespace ProPresenter.UI.Transitions.Parameters;

public class MotionStyleParameterControlBase : BitmaskParameterControl<MotionStyle>
{
}

public partial class MotionStyleParameterControl : MotionStyleParameterControlBase
{
	public MotionStyleParameterControl()
	{
		InitializeComponent();
	}
}
