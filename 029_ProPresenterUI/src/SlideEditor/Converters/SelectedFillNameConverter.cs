/*
 * A multi-binding converter that produces the display name of an element's fill. The second
 * binding, a LinkedFillType, decides which other binding is read: the plain fill type, a linked
 * path, a slide preview mode or a preview screen. Named link targets show their own name and fall
 * back to the link type's localized name when that name is null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Localization;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class SelectedFillNameConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Exactly five bindings are expected, in this order: fill type, link type, linked
            // path, slide source mode and screen arrangement. Any other count, or a second value
            // that is not a LinkedFillType, gives an empty string.
            if (values.Length == 5 &&
                values[1] is LinkedFillType linkedFillType)
            {
                return linkedFillType switch
                {
                    LinkedFillType.None =>
                        values[0] is FillType fillType
                            ? LocalizedStrings.Get(fillType)
                            : string.Empty,
                    LinkedFillType.Element =>
                        values[2] is ClosedBezierPath closedBezierPath
                            ? closedBezierPath.Name ?? LocalizedStrings.Get(linkedFillType)
                            : string.Empty,
                    LinkedFillType.PreviewScreen =>
                        values[4] is ScreenArrangementBase screenArrangement
                            ? screenArrangement.Name ?? LocalizedStrings.Get(linkedFillType)
                            : string.Empty,
                    LinkedFillType.SlidePreview =>
                        values[3] is SlideTargetSourceMode targetMode
                            ? LocalizedStrings.Get(targetMode == SlideTargetSourceMode.Current
                                ? "FILL_LINK_CURRENT_SLIDE_IMAGE_title"
                                : "FILL_LINK_NEXT_SLIDE_IMAGE_title")
                            : string.Empty,
                    _ => LocalizedStrings.Get(linkedFillType)
                };
            }

            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
