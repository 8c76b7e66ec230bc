/*
 * Picks a row template for timeline cues. A cue gets ControlCueTemplate only when it is an
 * RVTimelineCue with at least one highlight cue. Every other item gets a new, empty DataTemplate.
 */
namespace ProPresenter.UI.SlideEditor
{
    using System.Windows;
    using System.Windows.Controls;
    using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;

    public class CueDetailsStyleSelector : DataTemplateSelector
    {
        public DataTemplate ControlCueTemplate { get; set; }

        #region DataTemplateSelector Members

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {

            if (item is RVTimelineCue)
            {
                var rvTimelineCue = item as RVTimelineCue;

                if (rvTimelineCue.HighlightCues.Count > 0)
                {
                    return this.ControlCueTemplate;
                }
            }

            // Covers both non-RVTimelineCue items and cues without highlight cues.
            return new DataTemplate();
        }

       #endregion
    }
}
