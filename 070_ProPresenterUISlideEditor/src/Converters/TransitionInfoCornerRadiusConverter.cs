/*
 * Rounds the corners of a transition row by comparing its GroupIndex with the row before it (index
 * 1) and the row after it (index 2). The top radius of 10 is dropped when the previous row is in
 * the same group. The bottom radius is dropped when the next row is. A run of rows in one group is
 * therefore rounded only at its outer ends.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class TransitionInfoCornerRadiusConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            RVTransitionInfo current = values[0] as RVTransitionInfo;
            RVTransitionInfo prev = values[1] as RVTransitionInfo;
            RVTransitionInfo next = values[2] as RVTransitionInfo;

            bool isTopRounded = true;
            bool isBottomRounded = true;

            if (current != null && current.TransitionObject != null)
            {
                if (prev != null && prev.TransitionObject != null)
                {
                    if (current.TransitionObject.GroupIndex == prev.TransitionObject.GroupIndex)
                        isTopRounded = false;
                }

                if (next != null && next.TransitionObject != null)
                {
                    if (current.TransitionObject.GroupIndex == next.TransitionObject.GroupIndex)
                        isBottomRounded = false;
                }
            }

            // CornerRadius takes top-left, top-right, bottom-right and bottom-left. For example, a
            // middle row with both neighbours in its group gets 0,0,0,0, and a row whose
            // neighbours are in other groups gets 10 on all four corners.
            return new CornerRadius(isTopRounded ? 10 : 0, isTopRounded ? 10 : 0, isBottomRounded ? 10 : 0, isBottomRounded ? 10 : 0);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
