/*
 * View model for a named group of attachments tied to a PCOObject, exposing all attachments, a
 * filtered subset, and editable filter text.
 */
namespace ProPresenter.UI.ViewModels.PCO;

using System.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO.PCO;

public interface IAttachmentGroupVM : INotifyPropertyChanged
{
    string Name { get; }

    PCOObject ReferenceObject { get; }

    INotifyEnumerableChanged<IAttachmentVM> AllAttachments { get; }

    INotifyEnumerableChanged<IAttachmentVM> FilteredAttachments { get; }

    string FilterText { get; set; }
}
