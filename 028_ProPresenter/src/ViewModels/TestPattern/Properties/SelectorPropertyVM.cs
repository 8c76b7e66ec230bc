/*
 * Presents a test pattern selector property to the view: Values turns the property's localization
 * keys into their texts, while SelectedIndex reads and writes the property itself. The constructor
 * links both names to the property's own change notifications, so bindings refresh when the model
 * changes.
 */
using Pro.Localization;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern selector property view model.
/// </summary>
public class SelectorPropertyVM : TestPatternPropertyVMBase, ISelectorPropertyVM
{
    private readonly ISelectorProperty _property;

    /// <inheritdoc/>
    /// <remarks>The property holds localization keys; their texts are offered.</remarks>
    public IEnumerable<string> Values => _property.Values?.Select(key => LocalizedStrings.Get(key)) ?? [];

    /// <inheritdoc/>
    public int SelectedIndex
    {
        get => _property.SelectedIndex;
        set => _property.SelectedIndex = value;
    }

    public SelectorPropertyVM(ISelectorProperty property)
        : base(property)
    {
        LinkProperties(nameof(ISelectorPropertyVM.Values),        nameof(Values));
        LinkProperties(nameof(ISelectorPropertyVM.SelectedIndex), nameof(SelectedIndex));

        _property = property;
        // Subscribing after the links are registered lets each property change raise its linked
        // view-model name.
        _property.PropertyChanged += RaiseLinkedValues;
    }
}
