using ProPresenter.DO.TestPattern;
using ProPresenter.UI.ViewModels.TestPattern;

namespace ProPresenter.ViewModels.TestPattern;

/// <summary>
/// Internal interface for Test Pattern item view model.
/// Exposes the underlying DO entity for internal use.
/// </summary>
public interface ITestPatternItemVMInternal : ITestPatternItemVM
{
    /// <summary>
    /// Gets the underlying test pattern definition DO entity.
    /// </summary>
    ITestPatternDefinition Pattern { get; }
}
