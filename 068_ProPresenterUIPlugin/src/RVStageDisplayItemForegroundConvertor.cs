/*
 * Picks the foreground brush for a stage display timer item from a seven-value binding. The base
 * color comes from values[1], or white if unset. The overrun color replaces it when overrun
 * coloring is on and either the time is negative or, for an elapsed timer, the time has passed a
 * nonzero end time. The end time comes from values[5] unless values[6] holds a field id that
 * matches a timer placeholder in the stage display view model. The chosen System.Drawing color is
 * then copied channel by channel into a WPF brush.
 */
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin
{
    public class RVStageDisplayItemForegroundConvertor : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            System.Drawing.Color foreground = System.Drawing.Color.White;
            if (!values[1].Equals(DependencyProperty.UnsetValue))
            {
                foreground = (System.Drawing.Color)values[1];
            }

            if (!values[0].Equals(DependencyProperty.UnsetValue) && !values[2].Equals(DependencyProperty.UnsetValue) && !values[3].Equals(DependencyProperty.UnsetValue))
            {
                TimeSpan time = (TimeSpan)values[0];
                bool useOverrunColor = (bool)values[2];
                System.Drawing.Color overrunColor = (System.Drawing.Color)values[3];
                // A negative time means a countdown has run past zero.
                if (useOverrunColor && time < TimeSpan.Zero)
                {
                    foreground = overrunColor;
                }

                if (!values[4].Equals(DependencyProperty.UnsetValue) && !values[5].Equals(DependencyProperty.UnsetValue))
                {
                    RVTimerType timerType = (RVTimerType)values[4];
                    TimeSpan endTime = (TimeSpan)values[5];
                    RVPro6StageDisplayViewModel viewModel = RVPro6StageDisplayViewModel.GetInstance();
                    RVTimerPlaceholder[] timerPlaceholders = viewModel.TimerPlaceholders;
                    // A matching placeholder's end time wins over the bound one; with no match the
                    // bound end time from values[5] stays in use.
                    if (!values[6].Equals(DependencyProperty.UnsetValue) && values[6] != null)
                    {
                        foreach (RVTimerPlaceholder placeholder in timerPlaceholders)
                        {
                            if (placeholder != null && placeholder.FieldId == (Guid)values[6])
                            {
                                endTime = placeholder.EndTimeTimeSpan;
                                break;
                            }
                        }
                    }

                    // Example: an elapsed timer at 00:10:05 with an end time of 00:10:00 shows the
                    // overrun color; an end time of zero means no limit, so it never overruns.
                    if (useOverrunColor && time > endTime && timerType == RVTimerType.ElapsedTimer && endTime != TimeSpan.Zero)
                    {
                        foreground = overrunColor;
                    }
                }
            }

            // WPF brushes need System.Windows.Media.Color, so the alpha, red, green and blue bytes
            // are copied over.
            Color mediaColor = Color.FromArgb(foreground.A, foreground.R, foreground.G, foreground.B);
            Brush brush = new SolidColorBrush(mediaColor);
            return brush;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
