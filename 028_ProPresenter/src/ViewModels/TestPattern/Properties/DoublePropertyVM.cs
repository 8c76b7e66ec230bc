/*
 * Presents a numeric test pattern property with its range, step size, units and display style.
 * Reads and writes pass through to the model, and the model's view type is translated into the
 * view model's own enum.
 */
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern double property view model.
/// </summary>
public class DoublePropertyVM : TestPatternPropertyVMBase, IDoublePropertyVM
{
    private readonly IDoubleProperty _property;

    /// <inheritdoc/>
    public double Value
    {
        get => _property.Value;
        // This setter applies no clamping to Min or Max; the value goes to the model as given.
        set => _property.Value = value;
    }
    
    /// <inheritdoc/>
    public double Min => _property.Min;
    
    /// <inheritdoc/>
    public double Max => _property.Max;

    /// <inheritdoc/>
    public double StepSize => _property.StepSize;

    /// <inheritdoc/>
    public string Units => _property.Units;

    /// <inheritdoc/>
    public DoublePropertyVMViewType ViewType => ToViewType(_property.ViewType);

    public DoublePropertyVM(IDoubleProperty property)
        : base(property)
    {
        LinkProperties(nameof(IDoublePropertyVM.Value),    nameof(Value));
        LinkProperties(nameof(IDoublePropertyVM.Min),      nameof(Min));
        LinkProperties(nameof(IDoublePropertyVM.Max),      nameof(Max));
        LinkProperties(nameof(IDoublePropertyVM.Units),    nameof(Units));
        LinkProperties(nameof(IDoublePropertyVM.ViewType), nameof(ViewType));

        _property = property;
        // The subscription lets changes made on the model side reach the view under the linked
        // names.
        _property.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// Slider and Stepper map to their namesakes, and every other value, including any not listed
    /// here, falls back to TextBox.
    /// </summary>
    private DoublePropertyVMViewType ToViewType(DoublePropertyViewType viewType)
    {
        return viewType switch
        {
            DoublePropertyViewType.Slider    => DoublePropertyVMViewType.Slider,
            DoublePropertyViewType.Stepper   => DoublePropertyVMViewType.Stepper,
            _                                => DoublePropertyVMViewType.TextBox,
        };
    }
}
