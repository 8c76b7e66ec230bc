/*
 * Adds a bottom margin of 5 units below a transition row only when the next row has a different
 * GroupIndex. This leaves a gap between groups and none inside a group. Index 1 is not read.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class TransitionInfoMarginConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            RVTransitionInfo current = values[0] as RVTransitionInfo;
            RVTransitionInfo next = values[2] as RVTransitionInfo;

            // A missing current or next row, or a missing transition object, counts as no group
            // change and gives a margin of zero.
            if (current != null && current.TransitionObject != null &&
                next != null && next.TransitionObject != null &&
                current.TransitionObject.GroupIndex != next.TransitionObject.GroupIndex)
            {
                return new Thickness(0, 0, 0, 5);
            }
            else
            {
                return new Thickness(0, 0, 0, 0);
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
