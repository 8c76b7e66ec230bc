/*
 * A multi-value binding converter that reports whether a visibility link points at one given slide
 * element or timer. It expects exactly two bound values, the link object first and the candidate
 * second. Any other count, a null candidate or a mismatched pair yields false.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public class CheckVisibilityLinkObjectConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 2)
            {
                if (values[0] is ILinkedVisibilityObject visibilityObject && values[1] != null)
                {
                    // The link's Type tag picks which cast is made, so a SlideObject link paired
                    // with a TimerData candidate falls through to false; the match itself is a ==
                    // comparison.
                    if (visibilityObject.Type == VisibilityLinkType.SlideObject && values[1] is SlideElementBase element)
                        return ((ElementLinkedVisibilityObject)visibilityObject).Element == element;
                    else if (visibilityObject.Type == VisibilityLinkType.Timer && values[1] is TimerData timerData)
                        return ((TimerLinkedVisibilityObject)visibilityObject).TimerData == timerData;
                    else
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The converter is one-way only; a two-way binding that writes back throws
        /// NotSupportedException.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
