/*
 * Gives a transition row a border 2 units wide on every side, but drops the bottom edge when the
 * next row's transition object has the same GroupIndex. Adjacent rows of one group therefore meet
 * with no bottom edge between them. Index 0 is the current row and index 2 the next one; index 1
 * is not read.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class TransitionInfoBorderThicknessConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            RVTransitionInfo current = values[0] as RVTransitionInfo;
            RVTransitionInfo next = values[2] as RVTransitionInfo;

            // Whenever either row or its transition object is missing, the bottom border stays.
            bool hasNextBorder = true;

            if (current != null && current.TransitionObject != null)
            {
                if (next != null && next.TransitionObject != null)
                {
                    if (current.TransitionObject.GroupIndex == next.TransitionObject.GroupIndex)
                        hasNextBorder = false;
                }
            }

            return new Thickness(2, 2, 2, hasNextBorder ? 2 : 0);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
