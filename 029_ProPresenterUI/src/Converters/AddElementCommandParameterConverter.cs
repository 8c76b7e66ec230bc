/*
 * Packs one or two bound values into an AddElementCommandParameters object, so a single
 * add-element command can receive which kind of element to create and where it comes from. The
 * runtime type of the first value picks the one property that gets set. The optional second value
 * can supply the insertion source. Conversion is one-way.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Slide.Links.Text.Slide;
using ProPresenter.DO.Timer;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.ViewModels.Editor;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class AddElementCommandParameterConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other count returns null rather than an empty parameters object, so the binding
            // target receives null.
            if (values.Length != 1 && values.Length != 2)
                return null;

            var commandParams = new AddElementCommandParameters();

            // Process the first argument.
            switch (values[0])
            {
                // Each case sets exactly one property. A first value of any other type, or null,
                // matches no case: the result is still a parameters object, with every property
                // left at its default.
                case ShapeType shapeType:
                    commandParams.NewShape = shapeType;
                    break;
                case SlideMenuTextMode slideMenuTextMode:
                    commandParams.SlideMenuTextMode = slideMenuTextMode;
                    break;
                case SlideTargetSourceMode slideTargetSourceMode:
                    commandParams.SlideTargetSourceMode = slideTargetSourceMode;
                    break;
                case ScreenArrangementBase screenArrangementBase:
                    commandParams.ScreenArrangementBase = screenArrangementBase;
                    break;
                case TimerData timerData:
                    commandParams.TimerData = timerData;
                    break;
                case PlaybackMarkerIdentifierType playbackMarkerIdentifierType:
                    commandParams.PlaybackMarkerIdentifierType = playbackMarkerIdentifierType;
                    break;
                case GroupSourceType groupSourceType:
                    commandParams.GroupSourceType = groupSourceType;
                    break;
            }

            // Process the second argument.
            if (values.Length == 2)
            {
                // Only an InsertEditorObjectSourceType in the second slot is used; any other value
                // is ignored silently. For example, [ShapeType, InsertEditorObjectSourceType] sets
                // both NewShape and InsertionSource.
                switch (values[1])
                {
                    case InsertEditorObjectSourceType mode:
                        commandParams.InsertionSource = mode;
                        break;
                }
            }

            return commandParams;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Building parameters is one-way, so converting back is rejected.
            throw new NotSupportedException();
        }
    }
}
