using Pro.DO.Label;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;

namespace ProPresenter.ViewModels.Settings.Pages.Groups;

/// <summary>
/// Internal interface for Group label item view model.
/// Exposes the underlying DO entity for internal use.
/// </summary>
public interface IGroupLabelItemVMInternal : IGroupLabelItemVM
{
    /// <summary>
    /// Lets internal code reach the wrapped entity without exposing it on the public item
    /// interface.
    /// </summary>
    GroupLabel Label { get; }
}
