/*
 * Exposes a text test pattern property together with its minimum and maximum character counts. It
 * passes the text straight through to the model and forwards model changes under the linked names.
 */
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern string property view model.
/// </summary>
public class StringPropertyVM : TestPatternPropertyVMBase, IStringPropertyVM
{
    private readonly IStringProperty _property;

    /// <inheritdoc/>
    public string Value
    {
        get => _property.Value;
        // This setter does not check the length against MinChars or MaxChars.
        set => _property.Value = value;
    }
    
    /// <inheritdoc/>
    public int MinChars => _property.MinChars;
    
    /// <inheritdoc/>
    public int MaxChars => _property.MaxChars;

    public StringPropertyVM(IStringProperty property)
        : base(property)
    {
        LinkProperties(nameof(IStringPropertyVM.Value),    nameof(Value));
        LinkProperties(nameof(IStringPropertyVM.MinChars), nameof(MinChars));
        LinkProperties(nameof(IStringPropertyVM.MaxChars), nameof(MaxChars));

        _property = property;
        _property.PropertyChanged += RaiseLinkedValues;
    }
}
