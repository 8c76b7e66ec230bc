/*
 * Declares a subclass of TransitionListBox whose only member is an empty public constructor.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Transitions.Descriptions;
using Pro.UI.Controls;
using Pro.Localization;
using Pro.ssAPI;

namespace ProPresenter.UI.Transitions;

public class StandardTransitionListBox: TransitionListBox
{
    public StandardTransitionListBox() {}
}
