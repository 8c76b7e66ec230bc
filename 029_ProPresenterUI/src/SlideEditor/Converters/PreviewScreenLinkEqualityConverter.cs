/*
 * An equality converter for screen arrangements; all of its comparison logic comes from the
 * generic base.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.Converters;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class PreviewScreenLinkEqualityConverter : EqualityConverterBase<ScreenArrangementBase>
    {
    }
}
