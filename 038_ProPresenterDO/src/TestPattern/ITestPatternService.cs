/*
 * Gives a view the test pattern definitions, the current state and the selected pattern, with show
 * and hide commands. It loads definitions, thumbnails and the current state asynchronously, and
 * renders a preview into a native texture of a given size.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Mathematics;
using ProPresenter.DO.TestPattern.State;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.DO.TestPattern;

public interface ITestPatternService : INotifyPropertyChanged, ISendDataResponseHandler
{
	IEnumerable<ITestPatternDefinition> TestPatterns { get; }
	ITestPatternState CurrentState { get; }
	ITestPatternDefinition SelectedPattern { get; set; }
	IRelayCommand ShowPatternCommand { get; }
	IRelayCommand HidePatternCommand { get; }

	Task LoadDefinitionsAsync();
	Task LoadThumbnailsAsync();
	void SetCurrentState();
	bool ApplyCurrentState();
	Task GetCurrentStateAsync();
	void RenderPreview(IntPtr texture, Vector2<int> textureSize);
}
