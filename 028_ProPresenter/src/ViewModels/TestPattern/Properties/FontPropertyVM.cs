/*
 * Exposes a test pattern font property to the view. It passes the font straight through to the
 * model and forwards model change notifications under the single linked name Font.
 */
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern.Property;
using Pro.Text;

namespace ProPresenter.ViewModels.TestPattern.Properties;

/// <summary>
/// Test pattern font property view model.
/// </summary>
public class FontPropertyVM : TestPatternPropertyVMBase, IFontPropertyVM
{
    private readonly IFontProperty _property;

    /// <inheritdoc/>
    public FontInfo Font
    {
        get => _property.Font;
        set => _property.Font = value;
    }

    public FontPropertyVM(IFontProperty property)
        : base(property)
    {
        LinkProperties(nameof(IFontPropertyVM.Font), nameof(Font));

        _property = property;
        _property.PropertyChanged += RaiseLinkedValues;
    }
}
