/*
 * Defines the bindable contract for a test-pattern view model: the pattern list and selection, the
 * rendered image, level, colour and overlay settings, and commands that trigger and clear the
 * pattern. Views learn of changes through INotifyPropertyChanged.
 */
using ProPresenter.DO.TestPattern;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.ViewModels
{
	public interface ITestPatternVM : INotifyPropertyChanged
	{
		IEnumerable<PatternBase> TestPatterns { get; }

		PatternBase SelectedPattern { get; set; }

		ImageSource PatternImageSource { get; set; }

		bool IsTestPatternActive { get; set; }

		double BlackLevel { get; set; }

		double WhiteLevel { get; set; }

		Color SelectedColor { get; set; }

		bool CenterLinesOn { get; set; }

		bool CenterCircleOn { get; set; }

		bool GridOn { get; set; }

		double GridSize { get; set; }

		bool InvertColors { get; set; }


		ICommand TriggerTestPatternCommand { get; }

		ICommand ClearTestPatternCommand { get; }
	}	
}
