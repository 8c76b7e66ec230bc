/*
 * Builds one group for the active plan and one for each plan item with attachments, then narrows
 * that list by a filter text. Setting ActivePlan, or finishing a refresh, rebuilds every group.
 * Setting FilterText first pushes the text into the existing groups and only then refreshes the
 * filtered view, whose predicate reads each group's FilteredAttachments.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.UI.Components;
using ProPresenter.DO.PCO;
using ProPresenter.UI.ViewModels.PCO;

namespace ProPresenter.ViewModels.PCO;

/// <summary>
/// The attachment manager of a Planning Center plan: one group for the plan's own attachments and
/// one for each plan item that has attachments. The filter text is passed to every group, and only
/// groups with matching attachments are listed while it is set.
/// </summary>
public class AttachmentManagerVM : NotifyPropertyChangedBase, IAttachmentManagerVM
{
    private readonly IPCOConsumer _consumer;
    private readonly ILogger _logger;
    private readonly NotifyObservableCollection<IAttachmentGroupVM> _groups = new();
    private readonly FilteredObservableCollection<IAttachmentGroupVM> _filteredGroups;
    private PCOPlan? _activePlan;
    private IAttachmentGroupVM? _selectedAttachmentGroup;
    private string _filterText = string.Empty;

    public AttachmentManagerVM(IPCOConsumer consumer, ILogger logger)
    {
        _consumer = consumer;
        _logger = logger;
        // The predicate is evaluated only when Refresh is called; blank or whitespace filter text
        // shows every group.
        _filteredGroups = new FilteredObservableCollection<IAttachmentGroupVM>(_groups, g => string.IsNullOrWhiteSpace(FilterText) || g.FilteredAttachments.Any());
        // Re-raises the consumer's busy change as this view model's own IsPCOBusy notice.
        _consumer.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(IPCOConsumer.IsPCOBusy))
                OnPropertyChanged(nameof(IsPCOBusy));
        };
        RefreshAttachmentsCommand = new RelayCommand(async () => await RefreshAsync(), () => ActivePlan != null && !IsPCOBusy);
    }

    public PCOPlan? ActivePlan
    {
        get => _activePlan;
        set => SetValue(nameof(ActivePlan), ref _activePlan, value, (_, _) => BuildGroups());
    }

    public INotifyEnumerableChanged<IAttachmentGroupVM> AllAttachmentGroups => _groups;
    public INotifyEnumerableChanged<IAttachmentGroupVM> FilteredAttachmentGroups => _filteredGroups;

    public IAttachmentGroupVM? SelectedAttachmentGroup
    {
        get => _selectedAttachmentGroup;
        set => SetValue(nameof(SelectedAttachmentGroup), ref _selectedAttachmentGroup, value);
    }

    public string FilterText
    {
        get => _filterText;
        set => SetValue(nameof(FilterText), ref _filterText, value ?? string.Empty, (_, text) =>
        {
            foreach (var group in _groups)
                group.FilterText = text;
            _filteredGroups.Refresh();
            // A selection hidden by the new filter moves to the first visible group, or to null if
            // no group matches.
            if (SelectedAttachmentGroup != null && !_filteredGroups.Contains(SelectedAttachmentGroup))
                SelectedAttachmentGroup = _filteredGroups.FirstOrDefault();
        });
    }

    public ICommand RefreshAttachmentsCommand { get; }

    public bool IsPCOBusy => _consumer.IsPCOBusy;

    private void BuildGroups()
    {
        _groups.Clear();
        if (_activePlan is { } plan)
        {
            // The plan group is always added, but item groups only when they have attachments;
            // five items with two of them attached give three groups.
            _groups.Add(new PlanAttachmentGroupVM(_consumer, plan));
            foreach (var item in plan.PlanItems ?? Array.Empty<PCOItem>())
            {
                var group = new ItemAttachmentGroupVM(_consumer, item);
                if (group.AllAttachments.Any())
                    _groups.Add(group);
            }
            // New groups start with the current filter text, so a rebuild while filtering stays
            // filtered.
            foreach (var group in _groups)
                group.FilterText = FilterText;
        }
        _filteredGroups.Refresh();
        SelectedAttachmentGroup = _filteredGroups.FirstOrDefault();
    }

    /// <summary>Loads the plan's items again from Planning Center and rebuilds the groups.</summary>
    private async Task RefreshAsync()
    {
        // The plan is captured so that a plan switch during the await can be detected below.
        if (_activePlan is not { } plan) return;
        try
        {
            await _consumer.LoadPlanItemsAsync(plan, isRefresh: true);
        }
        catch (Exception e)
        {
            // A failed load is only logged, and the rebuild check below still runs.
            _logger.Error(e);
        }
        // If another plan became active meanwhile, its ActivePlan setter has already rebuilt the
        // groups.
        if (ReferenceEquals(plan, _activePlan))
            BuildGroups();
    }
}
