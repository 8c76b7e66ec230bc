/*
 * Runs the test pattern feature by sending requests to the core through SendData and receiving the
 * asynchronous answers in Handle. Requests for definitions, the current state and thumbnails are
 * each paired with a TaskCompletionSource; Handle completes it with true, and it is completed with
 * false when sending fails or a newer request replaces it. Changes to the current state are
 * debounced before they are sent to the core. Persistence restores definitions and state as their
 * responses arrive and saves on every data change. Definitions should be loaded first, because
 * thumbnails use _defaultTestPatterns and the current state response is matched against
 * TestPatterns.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.SendDataResponse.Types;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.DO.TestPattern.State;

namespace ProPresenter.DO.TestPattern;

/// <summary>
/// Main class for configuring and displaying test patters.
/// </summary>
public partial class TestPatternService : ObservableObject, ITestPatternService, ISendDataResponseHandler
{
    /// <summary>
    /// Establishes dimensions of test pattern thumbnails
    /// </summary>
    private const int TESTPATTERN_THUMBNAIL_WIDTH = 120;
    private const int TESTPATTERN_THUMBNAIL_HEIGHT = 67;

    private readonly IProCoreInstance _proCore;
    private readonly ITestPatternDefinitionFactory _definitionFactory;
    private readonly ITestPatternStateFactory _stateFactory;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly ITestPatternPersistence _testPatternPersistence;
    private readonly IDebouncerFactory _debouncerFactory;

    /// <summary>
    /// Pending thumbnail requests, keyed by pattern UUID; Handle looks up the same Guid from each
    /// GetThumbnail response.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, TaskCompletionSource<bool>> _getThumbnailRequests = new();
    /// <summary>
    /// Holds at most one pending request; a new call completes the previous one with false so its
    /// awaiter returns.
    /// </summary>
    private TaskCompletionSource<bool>? _getCurrentStateCompletionSource;
    private TaskCompletionSource<bool>? _loadDefinitionsCompletionSource;
    private readonly IDebouncer<ITestPatternState?> _stateDebouncer;
    /// <summary>
    /// Raw definitions from the last GetDefinitions response; LoadThumbnailsAsync requests one
    /// thumbnail for each.
    /// </summary>
    private IEnumerable<Pro.SerializationInterop.RVProtoData.TestPatternDefinition>? _defaultTestPatterns;

    /// <summary>
    /// The collection of test pattern definitions ('generators'; they 'generate' a pattern when the user chooses them).
    /// </summary>
    [ObservableProperty]
    private IEnumerable<ITestPatternDefinition> _testPatterns = Array.Empty<ITestPatternDefinition>();

    /// <summary>
    /// The currently selected pattern and properties.
    /// </summary>
    [ObservableProperty]
    private ITestPatternState? _currentState;

    /// <summary>
    /// Initializes a new instance of the <see cref="TestPatternService"/> class.
    /// </summary>
    /// <param name="proCore">The pro core.</param>
    /// <param name="definitionFactory">The test pattern definition factory.</param>
    /// <param name="stateFactory">The factory for creating a test pattern state.</param>
    /// <param name="uiDispatcher">The ui dispatcher.</param>
    /// <param name="testPatternPersistence">The test pattern persistence.</param>
    /// <param name="debouncerFactory">The debouncer factory for creating state debouncer. </param>
    public TestPatternService(
        IProCoreInstance proCore, 
        ITestPatternDefinitionFactory definitionFactory,
        ITestPatternStateFactory stateFactory,
        IUiDispatcher uiDispatcher,
        ITestPatternPersistence testPatternPersistence,
        IDebouncerFactory debouncerFactory)
    {
        _proCore = proCore;
        _definitionFactory = definitionFactory;
        _stateFactory = stateFactory;
        _uiDispatcher = uiDispatcher;
        _testPatternPersistence = testPatternPersistence;
        _debouncerFactory = debouncerFactory;
        // Setting the field directly skips OnCurrentStateChanged, so none of its event handlers
        // are attached to this initial state.
        _currentState = stateFactory.Create(null);
        // The debouncer calls OnSetCurrentState with the state from the last Invoke once calls
        // pause for the given interval of 100.
        _stateDebouncer = _debouncerFactory.Create<ITestPatternState?>(OnSetCurrentState, 100);
    }

    /// <summary>
    /// The currently selected pattern.
    /// </summary>
    public ITestPatternDefinition? SelectedPattern
    {
        get => CurrentState?.Pattern;
        set
        {
            if (CurrentState is not null)
                CurrentState.Pattern = value;
        }
    }

    [RelayCommand(CanExecute = nameof(CanShowPattern))]
    private void ShowPattern()
    {
        CurrentState!.Pattern = SelectedPattern;
        if(!CurrentState.ShowPattern)         
            // Assignment to ShowPattern will call SetCurrentState via LiveDataUpdated event handling
            CurrentState.ShowPattern = true;
        else
        // Else, if ShowPattern was already set to true, we'd better manually call SetCurrentState (to make sure the output is updated)
            SetCurrentState();
    }

    /// <summary>
    /// A null state gives false for both this check and CanHidePattern, which disables both
    /// commands.
    /// </summary>
    private bool CanShowPattern() => CurrentState?.ShowPattern is false;

    [RelayCommand(CanExecute = nameof(CanHidePattern))]
    private void HidePattern()
    {
        CurrentState!.ShowPattern = false;
    }

    private bool CanHidePattern() => CurrentState?.ShowPattern is true;

    /// <summary>
    /// Called when ShowPattern changes and when the state object is replaced, so the command
    /// buttons stay in step.
    /// </summary>
    private void NotifyCanExecute()
    {
        ShowPatternCommand.NotifyCanExecuteChanged();
        HidePatternCommand.NotifyCanExecuteChanged();
    }

    /// <inheritdoc cref="ITestPatternService"/>
    public void RenderPreview(nint texture, Vector2<int> textureSize)
    {
        if (CurrentState is null)
            return;

        // Renders the serialized state straight into the caller's texture at the given size.
        _proCore.RenderTestPatternPreview(CurrentState.Serialize(), texture, textureSize.X, textureSize.Y);
    }

    /// <inheritdoc cref="ITestPatternService"/>
    public async Task LoadDefinitionsAsync()
    {
        var sendData = new SendData { TestPattern = 
            new TestPatternRequest { GetDefinitions = new TestPatternRequest.Types.GetDefinitions() }
        };
        // Completes any request still waiting with false before it is replaced.
        if (_loadDefinitionsCompletionSource?.TrySetResult(false) is true)
            _loadDefinitionsCompletionSource = null;

        _loadDefinitionsCompletionSource = new TaskCompletionSource<bool>();
        // Awaits until Handle receives GetDefinitions, or returns at once if the send fails.
        await SendData(sendData, _loadDefinitionsCompletionSource);
    }

    /// <inheritdoc cref="ITestPatternService"/>
    public async Task LoadThumbnailsAsync()
    {
        // Abandons the previous batch: unfinished requests complete with false and their entries
        // are removed.
        if(_getThumbnailRequests.Any())
        {
            _getThumbnailRequests.Where(t => !t.Value.Task.IsCompleted).ForEach(t => t.Value.TrySetResult(false));
            _getThumbnailRequests.Clear();
        }

        // Before definitions load this loop is empty, and WhenAll over no tasks completes at once.
        foreach(var pattern in _defaultTestPatterns ?? [])
        {
            var sendData = new SendData();
            var completionSource = new TaskCompletionSource<bool>();

            sendData.TestPattern = new TestPatternRequest
            {
                GetThumbnail = new TestPatternRequest.Types.GetThumbnail { 
                    Pattern = pattern,
                    Height = TESTPATTERN_THUMBNAIL_HEIGHT,
                    Width = TESTPATTERN_THUMBNAIL_WIDTH
                } 
            };
            _getThumbnailRequests.TryAdd(pattern.Uuid.ToGuid(), completionSource);
            // A failed send completes its source with false right away, so WhenAll does not wait
            // for a response that will never come.
            if (_proCore.SendData(sendData, out _) != ProResult.Success)
                completionSource.TrySetResult(false);
        }

        // Waits until every request has been answered or has failed; the true or false results are
        // not inspected.
        await Task.WhenAll(_getThumbnailRequests.Select(t => t.Value.Task));
    }

    /// <inheritdoc cref="ITestPatternService"/>
    public async Task GetCurrentStateAsync() 
    {
        if(_getCurrentStateCompletionSource?.TrySetResult(false) is true)
            _getCurrentStateCompletionSource = null;

        var sendData = new SendData 
        { 
            TestPattern = new TestPatternRequest
            {
                GetCurrentState = new TestPatternRequest.Types.GetCurrentState()
            } 
        };
        _getCurrentStateCompletionSource = new TaskCompletionSource<bool>();
        await SendData(sendData, _getCurrentStateCompletionSource);
    }

    /// <inheritdoc cref="ITestPatternService"/>
    public void SetCurrentState()
    {
        // Repeated calls within the debounce interval lead to a single send of the latest state.
        _stateDebouncer.Invoke(CurrentState);
    }

    /// <summary>
    /// Sends the current state at once, without the debounce of <see cref="SetCurrentState"/>,
    /// and tells whether the core accepted it.
    /// </summary>
    public bool ApplyCurrentState()
    {
        var sendData = new SendData {
            TestPattern = new TestPatternRequest { SetCurrentState = CurrentState?.Serialize() }
        };
        // Returns true only for ProResult.Success; with no state, SetCurrentState is sent as null.
        return _proCore.SendData(sendData, out _) is ProResult.Success;
    }

    private void OnSetCurrentState(ITestPatternState? state)
    {
        var sendData = new SendData {
            TestPattern = new TestPatternRequest { SetCurrentState = state?.Serialize() }
        };
        // The send result is ignored here, unlike in ApplyCurrentState.
        _proCore.SendData(sendData, out _);
    }

    private async Task SendData(SendData sendData, TaskCompletionSource<bool> completionSource)
    {
        // Only a successful send waits, because Handle sets the result when the matching response
        // arrives.
        if(_proCore.SendData(sendData, out _) is ProResult.Success)
        {
            await completionSource.Task;
            return;
        }
        completionSource.TrySetResult(false);
    }

    /// <summary>
    /// Moves DataModified subscriptions from the old definitions to the new ones, then saves once
    /// for the new set.
    /// </summary>
    partial void OnTestPatternsChanged(IEnumerable<ITestPatternDefinition>? oldValue, IEnumerable<ITestPatternDefinition>? newValue)
    {
        if(oldValue?.NonNull().Any() is true)
        {
            foreach (var definition in oldValue)
                definition.DataModified -= TestPattern_DataModified;
        }
        if(newValue?.NonNull().Any() is true)
        {
            foreach(var definition in newValue)
                definition.DataModified += TestPattern_DataModified;
        }        
        TestPattern_DataModified();
    }

    /// <summary>
    /// Moves the live data, property change and data modified handlers from the old state to the
    /// new one.
    /// </summary>
    partial void OnCurrentStateChanged(ITestPatternState? oldValue, ITestPatternState? newValue)
    {
        if (oldValue is not null)
        {
            oldValue.LiveDataUpdated -= SetCurrentState;
            oldValue.PropertyChanged -= TestPatternState_PropertyChanged;
            oldValue.DataModified -= TestPattern_DataModified;
        }
        if(newValue is not null)
        {
            newValue.LiveDataUpdated += SetCurrentState;
            newValue.PropertyChanged += TestPatternState_PropertyChanged;
            newValue.DataModified += TestPattern_DataModified;

            // If the pattern was active before we configured the state, make sure the test pattern emergence is configured and then update the UI accordingly.
            if(newValue.ShowPattern)
                SetCurrentState();
        }
        NotifyCanExecute();
        // SelectedPattern is derived from CurrentState, so it is raised whenever the state object
        // changes.
        OnPropertyChanged(nameof(SelectedPattern));
        TestPattern_DataModified();
    }

    /// <summary>
    /// Save does nothing until both LoadTestPatterns and LoadState have run.
    /// </summary>
    private void TestPattern_DataModified() => _testPatternPersistence.Save(CurrentState, TestPatterns);

    private void TestPatternState_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(ITestPatternState.ShowPattern):
                NotifyCanExecute();
                break;
            case nameof(ITestPatternState.Pattern):
                OnPropertyChanged(nameof(SelectedPattern));
                break;
        }
    }

    /// <summary>
    /// Only TestPattern responses are routed to Handle.
    /// </summary>
    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType) => 
        sendDataResponseType is SendDataResponse.MessageTypeOneofCase.TestPattern;

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        if(sendDataResponse is null)
            return;

        var response = sendDataResponse.TestPattern;
        switch(response.ResponseCase)
        {
            case TestPatternResponse.ResponseOneofCase.GetDefinitions:
                // Runs on the UI dispatcher because it assigns the observable TestPatterns
                // property.
                await _uiDispatcher.InvokeAsync(() =>
                {
                    _defaultTestPatterns = response.GetDefinitions.Patterns;

                    var definitions = response.GetDefinitions.Patterns.Select(_definitionFactory.Create).ToArray();
                    // Stored values are restored before TestPatterns is assigned, so the save
                    // triggered by OnTestPatternsChanged writes the restored values rather than
                    // defaults.
                    _testPatternPersistence.LoadTestPatterns(definitions);                    
                    TestPatterns = definitions;

                    // A state with no pattern defaults to the first definition, or null when there
                    // are none.
                    if(CurrentState is not null && CurrentState.Pattern is null)
                        CurrentState.Pattern = TestPatterns.FirstOrDefault();
                });
                // Completed only after the UI work finishes, so LoadDefinitionsAsync returns with
                // TestPatterns already set.
                _loadDefinitionsCompletionSource?.TrySetResult(true);
                break;
            case TestPatternResponse.ResponseOneofCase.GetCurrentState:
                // The core's state is created first and then overlaid with the persisted state
                // when one is stored.
                var state = _stateFactory.Create(response.GetCurrentState);
                _testPatternPersistence.LoadState(state, TestPatterns);
                if (state.Pattern is null)
                {
                    // If the response names no pattern, the first definition is used; otherwise
                    // the definition is found by UUID and name key.
                    var pattern = response.GetCurrentState.Pattern is null ? 
                        TestPatterns?.FirstOrDefault() :
                        TestPatterns?.FirstOrDefaultBy(p => p.ID == response.GetCurrentState.Pattern.Uuid.ToGuid(), p => p.Name == response.GetCurrentState.Pattern.NameLocalizationKey);

                    state.Pattern = pattern;
                }
                // This assignment runs OnCurrentStateChanged, which sends the state back to the
                // core if ShowPattern is true.
                await _uiDispatcher.InvokeAsync(() => CurrentState = state);
                _getCurrentStateCompletionSource?.TrySetResult(true);
                break;
            case TestPatternResponse.ResponseOneofCase.GetThumbnail:
                var patternId = response.GetThumbnail.Pattern.ToGuid();
                // Responses with no pending request are ignored, for example those cleared by a
                // newer LoadThumbnailsAsync.
                if(_getThumbnailRequests.TryGetValue(patternId, out var thumbnailCompletionSource))
                {
                    var pattern = TestPatterns?.FirstOrDefault(p => p.ID == patternId);
                    if(pattern is not null)
                        await _uiDispatcher.InvokeAsync(() => pattern.Thumbnail = ImageHelper.ToBitmapSource(response.GetThumbnail.Image.ToByteArray()));
                    // The request is marked complete even when no loaded definition matches the
                    // UUID.
                    thumbnailCompletionSource.TrySetResult(true);
                }
                break;
        }
    }
}
