using System;
using System.Globalization;

using Pro.UI.Converters;
using Pro.UI.DependencyInjection;

using ProPresenter.DO;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.Templates;

/// <summary>
/// Converts a <see cref="TemplateSlide"/> and the currently used <see cref="ThemeContainer"/> to a bool value if a <see cref="Theme"/> slide with the same slide ID exists in the <see cref="ThemeContainer"/>.
/// </summary>
public class DoesTemplateSlideExistConverter : MultiValueConverterBase<bool>
{
    /// <inheritdoc/>
    protected override bool ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // At least two bound values are required even though only the first is read here. Fewer
        // values yield false.
        if (values != null && values.Length > 1)
        {
            if (values[0] is TemplateSlide templateSlide && templateSlide.Slide != null)
            {
                // A missing theme service, theme list or slide ID match all end up as false.
                var result = UIServiceProvider.GetService<IThemeService>()?.Themes?.DoesTemplateSlideExist(templateSlide.Slide.ID);
                return result ?? false;
            }
        }
        return false;
    }
}
