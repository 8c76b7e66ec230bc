/*
 * Exposes a test pattern color property to the view. The color and the alpha setting are read and
 * written straight through to the model, and its default colors are passed along. Model change
 * notifications go to RaiseLinkedValues under the linked names.
 */
using System.Collections.Generic;
using ProPresenter.DO.TestPattern.Properties;
using System.Windows.Media;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern color property view model.
/// </summary>
public class ColorPropertyVM : TestPatternPropertyVMBase, IColorPropertyVM
{
    private readonly IColorProperty _property;

    /// <inheritdoc/>
    public Color Color
    {
        get => _property.Color;
        // Nothing is stored here; each get and set goes to the model, which holds the only copy of
        // the color.
        set => _property.Color = value;
    }
    
    /// <inheritdoc/>
    public bool AllowAlpha
    {
        get => _property.AllowAlpha;
        set => _property.AllowAlpha = value;
    }

    /// <inheritdoc/>
    public IEnumerable<Color> DefaultColors => _property.DefaultColors;

    public ColorPropertyVM(IColorProperty property)
        : base(property)
    {
        LinkProperties(nameof(IColorPropertyVM.Color),         nameof(Color));
        LinkProperties(nameof(IColorPropertyVM.AllowAlpha),    nameof(AllowAlpha));
        LinkProperties(nameof(IColorPropertyVM.DefaultColors), nameof(DefaultColors));

        _property = property;
        _property.PropertyChanged += RaiseLinkedValues;
    }
}
