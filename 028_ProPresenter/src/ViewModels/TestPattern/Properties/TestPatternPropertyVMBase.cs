/*
 * Shared base for the property view models. It holds the wrapped model property and reads its Name
 * through on each access. It also keeps a visibility flag that is stored only in the view model.
 */
using Pro.Common.Components;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Base class for test pattern property view models.
/// </summary>
public abstract class TestPatternPropertyVMBase : LinkedNotifyPropertyChangedBase, ITestPatternPropertyVM
{
    private readonly ITestPatternProperty _property;

    /// <inheritdoc/>
    public string Name => _property.Name;

    /// <inheritdoc/>
    public bool IsShown
    {
        get => _isShown;
        set => SetValue(nameof(IsShown), ref _isShown, value);
    }
    /// <summary>
    /// Starts true, so a property stays visible until a controlling bool property hides it.
    /// </summary>
    private bool _isShown = true;

    protected TestPatternPropertyVMBase(ITestPatternProperty property)
    {
        _property = property;
    }
}
