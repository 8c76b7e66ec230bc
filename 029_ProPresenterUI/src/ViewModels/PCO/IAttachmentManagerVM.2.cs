/*
 * Attachment manager view model holding an optional active PCOPlan, all and filtered attachment
 * groups, an optional selected group, filter text, a refresh command and a busy flag.
 */
namespace ProPresenter.UI.ViewModels.PCO;

using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using ProPresenter.DO.PCO;

public interface IAttachmentManagerVM : INotifyPropertyChanged
{
    PCOPlan? ActivePlan { get; set; }

    INotifyEnumerableChanged<IAttachmentGroupVM> AllAttachmentGroups { get; }

    INotifyEnumerableChanged<IAttachmentGroupVM> FilteredAttachmentGroups { get; }

    IAttachmentGroupVM? SelectedAttachmentGroup { get; set; }

    string FilterText { get; set; }

    ICommand RefreshAttachmentsCommand { get; }

    bool IsPCOBusy { get; }
}
