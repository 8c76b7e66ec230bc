/*
 * Builds a caption with the number of text reveals for an incoming text element, for example "3
 * Text Reveal(s)" when BulletsCount is 3. A non-transition value, an outgoing transition or a
 * non-text element yields an empty string, not null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.SlideEditor.Converters
{
    class TransitionInfoRevealTextConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RVTransitionInfo transitionInfo = value as RVTransitionInfo;

            if (transitionInfo != null && transitionInfo.TransitionIn)
            {
                RVText textElement = transitionInfo.Element as RVText;

                // The element must both cast to RVText and report the Text display type before its
                // bullet count is used.
                if (textElement != null && ((RVDisplayElement)textElement).Type == RVDisplayElementType.Text)
                {
                    return string.Format("{0} Text Reveal(s)", textElement.BulletsCount);
                }
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
