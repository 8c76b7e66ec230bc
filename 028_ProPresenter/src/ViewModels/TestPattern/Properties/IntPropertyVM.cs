/*
 * Exposes an integer test pattern property with its range and units, reading and writing the value
 * through the model. Only Value is writable here; Min, Max and Units are read-only views of the
 * model.
 */
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern integer property view model.
/// </summary>
public class IntPropertyVM : TestPatternPropertyVMBase, IIntPropertyVM
{
    private readonly IIntProperty _property;

    /// <inheritdoc/>
    public int Value
    {
        get => _property.Value;
        // No range check is made here; the value goes to the model unchanged.
        set => _property.Value = value;
    }

    /// <inheritdoc/>
    public int Min => _property.Min;

    /// <inheritdoc/>
    public int Max => _property.Max;

    /// <inheritdoc/>
    public string Units => _property.Units;

    public IntPropertyVM(IIntProperty property)
        : base(property)
    {
        LinkProperties(nameof(IIntPropertyVM.Value), nameof(Value));
        LinkProperties(nameof(IIntPropertyVM.Min),   nameof(Min));
        LinkProperties(nameof(IIntPropertyVM.Max),   nameof(Max));
        LinkProperties(nameof(IIntPropertyVM.Units), nameof(Units));

        _property = property;
        _property.PropertyChanged += RaiseLinkedValues;
    }
}
