using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Mathematics;
using ProPresenter.DO.TestPattern.State;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.DO.TestPattern;

/// <summary> Provides the available test patterns and the current test pattern state. </summary>
public interface ITestPatternService : INotifyPropertyChanged, ISendDataResponseHandler
{
    #region Properties

    /// <summary> All the test pattern definitions that can be rendered. </summary>
    IEnumerable<ITestPatternDefinition> TestPatterns { get; }

    /// <summary> The current test pattern state. </summary>
    ITestPatternState CurrentState { get; }

    /// <summary> The test pattern that is currently selected. </summary>
    ITestPatternDefinition SelectedPattern { get; set; }

    /// <summary>
    /// Commands that toggle whether the selected pattern is shown on outputs.
    /// </summary>
    IRelayCommand ShowPatternCommand { get; }
    IRelayCommand HidePatternCommand { get; }

    #endregion
    #region Methods

    /// <summary>
    /// Loads the pattern definitions that fill TestPatterns.
    /// </summary>
    Task LoadDefinitionsAsync();
    Task LoadThumbnailsAsync();
    /// <summary>
    /// Pushes CurrentState out, while GetCurrentStateAsync pulls it back in.
    /// </summary>
    void SetCurrentState();
    Task GetCurrentStateAsync();
    /// <summary>
    /// Draws the selected pattern into a native texture handle of the given pixel size.
    /// </summary>
    void RenderPreview(nint texture, Vector2<int> textureSize);

    #endregion
}
