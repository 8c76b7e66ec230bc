/*
 * Keeps a group's attachment details in an observable source list, wraps each one in an attachment
 * view model through a paired collection, and exposes both the full wrapped list and a view of it
 * filtered by file name.
 */
using System;
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.UI.ViewModels.PCO;

namespace ProPresenter.ViewModels.PCO;

/// <summary>See <see cref="IAttachmentGroupVM"/>.</summary>
public abstract class AttachmentGroupVMBase : NotifyPropertyChangedBase, IAttachmentGroupVM
{
    public abstract string Name { get; }
    public abstract PCOObject? ReferenceObject { get; }

    public INotifyEnumerableChanged<IAttachmentVM> AllAttachments { get; }
    public INotifyEnumerableChanged<IAttachmentVM> FilteredAttachments { get; }
    public string FilterText
    {
        get => _filterText;
        // The filtered collection's Refresh is passed to SetValue, so the filtered view is
        // re-checked against the new text.
        set => SetValue(nameof(FilterText), ref _filterText, value, _filteredAttachments.Refresh);
    }
    private string _filterText = string.Empty;

    protected NotifyObservableCollection<PCOAttachmentDetails> SourceAttachments { get; } = [];
    private readonly PairedCollection<PCOAttachmentDetails, IAttachmentVM> _attachments;
    private readonly FilteredObservableCollection<IAttachmentVM> _filteredAttachments;

    protected AttachmentGroupVMBase(IPCOConsumer consumer)
    {
        // The lambda builds an AttachmentVM from a detail and the consumer; subclasses fill
        // SourceAttachments.
        _attachments = new PairedCollection<PCOAttachmentDetails, IAttachmentVM>(SourceAttachments, a => new AttachmentVM(consumer, a));
        _filteredAttachments = new FilteredObservableCollection<IAttachmentVM>(_attachments, FilterAttachment);
        AllAttachments = _attachments;
        FilteredAttachments = _filteredAttachments;
    }

    /// <summary>
    /// Case-insensitive substring match on the file name, so a filter of "song" keeps
    /// "My_Song.pdf". Blank or whitespace-only text keeps every attachment.
    /// </summary>
    private bool FilterAttachment(IAttachmentVM attachment) => String.IsNullOrWhiteSpace(FilterText) || attachment.Filename.ToLowerInvariant().Contains(FilterText.ToLowerInvariant());
}
