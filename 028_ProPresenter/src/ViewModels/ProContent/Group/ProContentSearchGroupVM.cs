/*
 * Wraps a content search group for navigation and debounces its searches. When the group's search
 * term changes, the view model raises its own notification and restarts a half-second dispatched
 * timer. On each tick it runs a non-forced search, which stops the timer and refreshes the group
 * through the provider. A non-forced search goes ahead only when the term is empty or at least two
 * characters long. Clearing the search forces a refresh straight away.
 */
using System.Windows;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.ProContent.Group;
using ProPresenter.UI.ViewModels.ProContent.Group;

namespace ProPresenter.ViewModels.ProContent.Group;

public partial class ProContentSearchGroupVM : ProContentGroupVM, IProContentSearchGroupVMInternal
{
    #region Fields

    private static readonly TimeSlice SearchDelayTime = TimeSlice.FromSeconds(0.5);
    private readonly IProContentProvider _provider;
    private readonly IPeriodicTimer _searchTimer;

    #endregion


    #region Properties

    public IProContentSearchGroup SearchGroup { get; }

    public string SearchTerm
    {
        get => SearchGroup.SearchTerm;
        set => SearchGroup.SearchTerm = value;
    }

    public bool SearchInProgress => SearchGroup.SearchInProgress;

    /// <summary>
    /// An empty term is allowed so that a refresh with no filter can run.
    /// </summary>
    private bool CanExecuteSearch => string.IsNullOrEmpty(SearchTerm) || SearchTerm.Length >= 2;

    #endregion


    #region Constructors

    public ProContentSearchGroupVM(
        IProContentProvider provider,
        IProContentSearchGroup searchGroup,
        INavigationItem parent,
        IProContentVMsFactory factory,
        ITimerFactory timerFactory) : base(searchGroup, parent, factory)
    {
        _provider = provider;

        _searchTimer = timerFactory.CreatePeriodicDispatched(SearchDelayTime, OnSearchTimerTick);
        SearchGroup = searchGroup;
        // Icon stays null when there is no current Application or the resource is missing.
        Icon = Application.Current?.TryFindResource(Pro.UI.Themes.Icons.Search) as ImageSource;
        SearchGroup.PropertyChanged += SearchGroup_PropertyChanged;
    }

    #endregion


    #region Private Methods

    private void SearchGroup_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // These cases rely on the view model's property names matching the group's own
            // property names.
            case nameof(SearchTerm):
                OnPropertyChanged(nameof(SearchTerm));
                // Stopping before starting restarts the delay, so each keystroke pushes the search
                // back another half second.
                _searchTimer.Stop();
                _searchTimer.Start();
                break;
            case nameof(SearchInProgress):
                OnPropertyChanged(nameof(SearchInProgress));
                break;
        }
    }

    private void OnSearchTimerTick()
    {
        // Passing false applies the length rule. For example, the term "a" produces no refresh
        // when the timer fires.
        PerformSearchCommand.Execute(false);
    }

    [RelayCommand(FlowExceptionsToTaskScheduler = true)]
    private async Task ClearSearch()
    {
        SearchTerm = string.Empty;
        await PerformSearch(true);
    }

    [RelayCommand(CanExecute = nameof(CanPerformSearch), FlowExceptionsToTaskScheduler = true)]
    private async Task PerformSearch(bool? forceExecuteSearch)
    {
        // The timer is periodic, so it is stopped here to keep the same term from being searched
        // again on every tick.
        _searchTimer.Stop();
        if (CanPerformSearch(forceExecuteSearch))
        {
            await _provider.RefreshAsync(SearchGroup);
        }
    }

    /// <summary>
    /// A null argument counts as forced, so the length rule applies only when false is passed
    /// explicitly.
    /// </summary>
    private bool CanPerformSearch(bool? forceExecuteSearch)
        => forceExecuteSearch.GetValueOrDefault(true) || CanExecuteSearch;

    #endregion
}
