/*
 * Chooses the WPF style for each timeline item by mapping its ItemType to one of four style
 * properties, which must be assigned beforehand or the selector returns null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ViewModels.Timeline;

namespace ProPresenter.UI.PresentationView.PresentationTimeline
{
    public class TimelineSectionStyleSelector : StyleSelector
    {
        public Style AudioSectionStyle
        {
            get; set;
        }

        public Style CueSectionStyle
        {
            get; set;
        }

        public Style MediaSectionStyle
        {
            get; set;
        }

        public Style OtherActionSectionStyle
        {
            get; set;
        }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Any item that is not an ITimelineItemVM, null included, throws here instead of
            // getting a default style.
            if (!(item is ITimelineItemVM timelineSection))
                throw new ArgumentNullException();

            // Slide items map to the cue style; the other three types map to the style of matching
            // name.
            switch (timelineSection.ItemType)
            {
                case TimelineItemType.Slide:
                    return CueSectionStyle;

                case TimelineItemType.VisualMedia:
                    return MediaSectionStyle;

                case TimelineItemType.Actions:
                    return OtherActionSectionStyle;

                case TimelineItemType.AudioMedia:
                    return AudioSectionStyle;
            }

            // Reached only for ItemType values outside the four handled cases.
            throw new InvalidOperationException();
        }
    }
}
