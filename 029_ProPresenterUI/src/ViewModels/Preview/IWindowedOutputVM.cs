/*
 * Windowed output contract that lists audience and stage screens, with a command that takes a
 * screen to create its output window.
 */
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Preview;

public interface IWindowedOutputVM : INotifyPropertyChanged
{
	INotifyEnumerableChanged<IOutputScreenVM> AudienceScreens { get; }
	INotifyEnumerableChanged<IOutputScreenVM> StageScreens { get; }
	ICommand<IOutputScreenVM> CreateOutputWindowCommand { get; }
}
