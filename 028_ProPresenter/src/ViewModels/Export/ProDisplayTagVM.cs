/*
 * Holds one selectable tag by id and name, with change notification only on the selection flag.
 */
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.Export;

namespace ProPresenter.ViewModels.Export;

public class ProDisplayTagVM : NotifyPropertyChangedBase, IProDisplayTagVM
{
    private bool _isSelected;

    /// <summary>
    /// Id and Name are fixed at construction and never raise change notices.
    /// </summary>
    public string Id { get; }

    public string Name { get; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetValue(nameof(IsSelected), ref _isSelected, value);
    }

    public ProDisplayTagVM(string id, string name)
    {
        Id = id;
        Name = name;
    }
}
