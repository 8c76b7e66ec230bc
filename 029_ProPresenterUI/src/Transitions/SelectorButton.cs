/*
 * Content layouts, plus compact or extended selector styles, for transition selector buttons.
 */
using System.Windows.Controls;
using System.Windows;

namespace ProPresenter.UI.Transitions;

public enum SelectorButtonContentType
{
	ChooseAndName, 
	LongChooseAndName, 
	ChooseAndChange,
	DefaultAndName, 
	Short, 
	Utility
}

public enum SelectorButtonSelectorStyle
{
	Compact,
	Extended,
}
