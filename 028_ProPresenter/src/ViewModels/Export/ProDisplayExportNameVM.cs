/*
 * Holds one editable export name for a source presentation, plus an optional validation message.
 * Name edits are reported to the owner through a callback.
 */
using System;
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.Export;

namespace ProPresenter.ViewModels.Export;

public class ProDisplayExportNameVM : NotifyPropertyChangedBase, IProDisplayExportNameVM
{
    /// <summary>
    /// Passed to SetValue with each Name change, so the owner can revalidate the set of names.
    /// </summary>
    private readonly Action _onChanged;

    private string _name;

    private string _validationMessage;

    public Guid SourcePresentationId { get; }

    public string Name
    {
        get => _name;
        set => SetValue(nameof(Name), ref _name, value, _onChanged);
    }

    public string ValidationMessage
    {
        get => _validationMessage;
        set => SetValue(nameof(ValidationMessage), ref _validationMessage, value, delegate
        {
            OnPropertyChanged("HasValidationError");
        });
    }

    /// <summary>
    /// Any non-null message counts as an error, including an empty string.
    /// </summary>
    public bool HasValidationError => ValidationMessage != null;

    public ProDisplayExportNameVM(Guid sourcePresentationId, string name, Action onChanged)
    {
        SourcePresentationId = sourcePresentationId;
        _name = name;
        _onChanged = onChanged;
    }
}
