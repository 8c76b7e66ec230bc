/*
 * Wraps a boolean test pattern property and controls the visibility of the properties that depend
 * on it. The dependent view models are built once through the factory at construction and start
 * out matching the current value. They are toggled again each time Value is set through this view
 * model.
 */
using System.Collections.Generic;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern bool property view model.
/// </summary>
public class BoolPropertyVM : TestPatternPropertyVMBase, IBoolPropertyVM
{
    private readonly IBoolProperty              _property;
    private readonly ITestPatternVMFactory _factory;

    /// <inheritdoc/>
    public bool Value
    {
        get => _property.Value;
        set
        {
            // The model is written first, then every dependent's IsShown takes the new value, so
            // true shows them all and false hides them all.
            _property.Value = value;

            foreach (ITestPatternPropertyVM dependentProperty in DependentProperties)
            {
                dependentProperty.IsShown = value;
            }
        }
    }

    /// <inheritdoc/>
    public IEnumerable<ITestPatternPropertyVM> DependentProperties { get; }

    public BoolPropertyVM(IBoolProperty property, ITestPatternVMFactory factory)
        : base(property)
    {
        // nameof yields only the simple member name, so both arguments are the string "Value"
        // here.
        LinkProperties(nameof(IBoolPropertyVM.Value),               nameof(Value));
        LinkProperties(nameof(IBoolPropertyVM.DependentProperties), nameof(DependentProperties));

        _property = property;
        _factory  = factory;

        // Must follow the field assignments, because it reads _property and _factory.
        DependentProperties = GetDependentProperties();

        _property.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// Gather the list of dependent properties.
    /// </summary>
    /// <returns>The list of dependent properties.</returns>
    private IEnumerable<ITestPatternPropertyVM> GetDependentProperties()
    {
        List<ITestPatternPropertyVM> result = [];

        foreach (ITestPatternProperty property in _property.DependentProperties)
        {
            // The factory returns null for property types it has no view model for, and those are
            // skipped. A bool dependent receives this same factory, so it builds its own
            // dependents in turn.
            ITestPatternPropertyVM? vm = _factory.Create(property);
            if (vm is null) continue;
            
            vm.IsShown = Value;
            result.Add(vm);
        }

        return result;
    }
}
