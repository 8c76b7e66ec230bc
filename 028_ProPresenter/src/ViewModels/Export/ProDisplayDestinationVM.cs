/*
 * A node in the ProDisplay destination tree. It holds a fixed id, name, folder flag and target
 * version plus its child nodes, with bindable expansion and selection. Selection changes are
 * reported to the owner through the onSelectionChanged callback.
 */
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.Export;
using System;
using System.Collections.Generic;
namespace ProPresenter.ViewModels.Export;

public class ProDisplayDestinationVM(string id, string name, bool isFolder, string targetVersion, bool isSelectable,
    IReadOnlyList<IProDisplayDestinationVM> children, Action<ProDisplayDestinationVM> onSelectionChanged)
    : NotifyPropertyChangedBase, IProDisplayDestinationVM
{
    public string Id { get; } = id;
    public string Name { get; } = name;
    public bool IsFolder { get; } = isFolder;
    public string TargetVersion { get; } = targetVersion;
    public bool IsSelectable { get; } = isSelectable;
    public IReadOnlyList<IProDisplayDestinationVM> Children { get; } = children;
    public bool HasChildren => Children.Count > 0;
    private bool _isExpanded;
    public bool IsExpanded
    {
        get => _isExpanded;
        set => SetValue(nameof(IsExpanded), ref _isExpanded, value);
    }

    private bool _isSelected;
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // Selecting a non-selectable node is ignored, but deselecting is allowed on any node.
            if (value && !IsSelectable)
                return;

            SetValue(nameof(IsSelected), ref _isSelected, value, () => onSelectionChanged(this));
        }
    }

    public void ClearSelection()
    {
        // Sets the field and raises the notification directly, so clearing does not invoke
        // onSelectionChanged.
        if (!_isSelected)
            return;

        _isSelected = false;
        OnPropertyChanged(nameof(IsSelected));
    }
}
