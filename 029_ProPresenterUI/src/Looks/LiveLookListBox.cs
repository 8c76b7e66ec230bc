using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.LooksDialog;
namespace ProPresenter.UI.Looks;
/// <summary>
/// A ListBox for AudienceLooks.
/// </summary>
public class LiveLookListBox : ListBoxBase<LiveAudienceLookVM,ListBoxItem>
{ }
