using Pro.DO.Label;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;

namespace ProPresenter.ViewModels.Settings.Pages.Labels;

/// <summary>
/// Internal interface for Action label item view model.
/// Exposes the underlying DO entity for internal use.
/// </summary>
public interface ILabelItemVMInternal : ILabelItemVM
{
    /// <summary>
    /// Exposes the wrapped entity for internal use only.
    /// </summary>
    ActionLabel Label { get; }
}
