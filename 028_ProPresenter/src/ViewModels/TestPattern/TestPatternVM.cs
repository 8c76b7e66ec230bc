/*
 * Keeps a list of item view models in step with the test pattern service and mirrors the selected
 * pattern in both directions. The constructor builds the items, picks the selection and syncs the
 * state view model before subscribing to the service. Later service events rebuild the list,
 * reselect, or refresh the state. A selection made in the view is written back to the service,
 * with a flag that keeps the resulting notification from being fed back.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Background;
using Pro.Common.Collections;
using ProPresenter.DO.TestPattern;
using ProPresenter.UI.ViewModels.TestPattern;
using Pro.UI.Controls;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.ViewModels.TestPattern;

/// <summary>
/// ViewModel that holds the list of available test patterns and the currently selected one.
/// </summary>
public partial class TestPatternVM : ObservableObject, ITestPatternVM
{
    private readonly ITestPatternService 	_testPatternService;
    private readonly ITestPatternVMFactory _vmFactory;
    
    /// <summary>
    /// True only while OnSelectedPatternChanged is writing a selection to the service. If the
    /// service raises its change event during that write, UpdateSelectedPattern returns early
    /// instead of assigning SelectedPattern again.
    /// </summary>
    private bool _ignorePatternChanged = false;

    [ObservableProperty]
    private IEnumerable<ITestPatternItemVM> _testPatterns;
    
    [ObservableProperty]
    private ITestPatternItemVM _selectedPattern;
    
    public ITestPatternStateVM CurrentState { get; }

    [ObservableProperty]
    private bool _isWindowOpen;

    public ITestPatternWindowHost? WindowHost { get; set; }

    public TestPatternVM(ITestPatternService testPatternService, ITestPatternVMFactory vmFactory)
    {
        _testPatternService = testPatternService;
        _vmFactory = vmFactory;

        // Null results from the factory are dropped, and a null service list gives an empty array.
        _testPatterns = testPatternService.TestPatterns?.Select(p => vmFactory.Create(p)).NotNull().ToArray() ?? [];
        // Matched by reference against the service's selection; with no match the field stays
        // null.
        _selectedPattern = _testPatterns.FirstOrDefault(t => t is ITestPatternItemVMInternal internalVM && internalVM.Pattern == _testPatternService.SelectedPattern);

        CurrentState = vmFactory.Create();
        SetStateVMState();
        
        _testPatternService.PropertyChanged += TestPatternService_PropertyChanged;
    }

    /// <summary>
    /// The toolkit generates RequestRenderCommand from this method.
    /// </summary>
    [RelayCommand]
    private void RequestRender(RequestRenderParameter parameter)
    {
        _testPatternService.RenderPreview(parameter.Texture, parameter.TextureSize);
    }

    private void TestPatternService_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(_testPatternService.TestPatterns))
        {
            ConvertTestPatternsToVM();
        }
        else if (e.PropertyName == nameof(_testPatternService.SelectedPattern))
        {
            UpdateSelectedPattern();
        }
        else if (e.PropertyName == nameof(_testPatternService.CurrentState))
        {
            SetStateVMState();
        }
    }

    [MemberNotNull(nameof(TestPatterns))]
    private void ConvertTestPatternsToVM()
    {
        // The old item view models are replaced, so the selection has to be looked up again in the
        // new list.
        TestPatterns = _testPatternService.TestPatterns?.Select(p => _vmFactory.Create(p)).NotNull().ToArray() ?? [];
        UpdateSelectedPattern();
    }

    private void UpdateSelectedPattern()
    {
        if (_ignorePatternChanged) return;
        SelectedPattern = TestPatterns?.FirstOrDefault(t => t is ITestPatternItemVMInternal internalVM && internalVM.Pattern == _testPatternService.SelectedPattern);
    }

    private void SetStateVMState()
    {
        CurrentState?.SetState(_testPatternService.CurrentState);
    }
    
    /// <summary>
    /// With no window host (the main layout has not shown this model) the state is not reached.
    /// </summary>
    public bool SetWindowVisibility(bool visible) => WindowHost?.SetTestPatternWindowVisibility(visible) ?? false;

    public void LoadPatterns()
    {
        // Started without awaiting; thumbnails load only after the definitions have finished
        // loading.
        InitializeTestPatterns().ExecuteAsync();
    }

    private async Task InitializeTestPatterns()
    {
        await _testPatternService.LoadDefinitionsAsync();
        await _testPatternService.LoadThumbnailsAsync();
    }

    /// <summary>
    /// Called by the generated SelectedPattern setter after a change. A null value, or one that
    /// does not implement ITestPatternItemVMInternal, clears the service's selection.
    /// </summary>
    partial void OnSelectedPatternChanged(ITestPatternItemVM value)
    {
        _ignorePatternChanged = true;
        _testPatternService.SelectedPattern = (value as ITestPatternItemVMInternal)?.Pattern;
        _ignorePatternChanged = false;
    }
}
