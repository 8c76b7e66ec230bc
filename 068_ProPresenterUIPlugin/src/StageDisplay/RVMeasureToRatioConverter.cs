/*
 * Converts between a layout coordinate stored as a fraction and a pixel measure for WPF bindings,
 * multiplying by a height or width in Convert and dividing in ConvertBack. The binding's converter
 * parameter picks the axis. The dimensions come from Height and Width, or from ConfigHeight and
 * ConfigWidth when UseConfigDimensions is set, so these properties must be assigned before a
 * binding evaluates.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    class RVMeasureToRatioConverter : IValueConverter
    {

        public bool UseConfigDimensions { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double ConfigHeight { get; set; }
        public double ConfigWidth { get; set; }

        public object Convert(object value, Type targetType, 
                              object parameter, CultureInfo culture)
        {
            // Only double targets are handled. Any other target type, or a non-double value,
            // returns Binding.DoNothing so the target keeps its current value.
            if (targetType == typeof (double))
            {
                if (value is double)
                {
                    double ratio = (double) value;
                    double height = UseConfigDimensions ? ConfigHeight : Height;
                    double width = UseConfigDimensions ? ConfigWidth : Width;

                    // NaN is not scaled; UnsetValue makes the binding fall back to its fallback or
                    // default value.
                    if (double.IsNaN(ratio))
                    {
                        return (System.Windows.DependencyProperty.UnsetValue);
                    }

                    double measure = 0.0;

                    // The parameter must be a string: null or another type fails here with a
                    // NullReferenceException. Matching ignores case, so "Top" and "HEIGHT" both
                    // scale by height, while an unknown name yields UnsetValue.
                    switch ((parameter as string).ToLower())
                    {
                        case "top":
                        case "height":
                            // For example, a ratio of 0.25 with a height of 600 gives 150.
                            measure = ratio * height;
                            break;

                        case "left":
                        case "width":
                            measure = ratio * width;
                            break;

                        default:
                            return (System.Windows.DependencyProperty.UnsetValue);
                    }

                    return (measure);
                }
                else return (System.Windows.Data.Binding.DoNothing);
            }
            return (System.Windows.Data.Binding.DoNothing);
        }

        public object ConvertBack(object value, Type targetType, 
                                  object parameter, CultureInfo culture)
        {
            if (targetType == typeof (double))
            {
                if (value is double)
                {
                    double measure = (double) value;
                    double height = UseConfigDimensions ? ConfigHeight : Height;
                    double width = UseConfigDimensions ? ConfigWidth : Width;

                    if (double.IsNaN(measure))
                    {
                        return (System.Windows.DependencyProperty.UnsetValue);
                    }

                    double ratio = 0.0;

                    switch ((parameter as string).ToLower())
                    {
                        case "top":
                        case "height":
                            // Inverse of Convert: 150 over a height of 600 gives back 0.25. Double
                            // division does not throw, so a zero dimension gives infinity, or NaN
                            // when the measure is also zero.
                            ratio = measure/height;
                            break;

                        case "left":
                        case "width":
                            ratio = measure/width;
                            break;

                        default:
                            return (System.Windows.DependencyProperty.UnsetValue);
                    }

                    return (ratio);
                }
                else return (System.Windows.Data.Binding.DoNothing);
            }
            return (System.Windows.Data.Binding.DoNothing);
        }
    }
}
