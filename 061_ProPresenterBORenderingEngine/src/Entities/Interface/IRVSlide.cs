/*
 * Base slide contract: identity, label, enablement, highlight color, hot keys, notes, back
 * references to the owning presentation and slide group, cues, slide type, and Save.
 */
using System;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Drawing;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    public interface IRVSlide
    {
        Guid ID { get; set; }
        RVColoredLabel Label { get; set; }
        Boolean Enabled { get; set; }
        Color HighlightColor { get; set; }
        /// <summary>
        /// HotKey and GroupHotKey are nullable Char, so null is a valid value for each.
        /// </summary>
        Char? HotKey { get; set; }
        Char? GroupHotKey { get; set; }
        String Notes { get; set; }

        /// <summary>
        /// Backward references
        /// </summary>
        RVPresentation Presentation { get; set; }

        RVSlideGroup ParentGroup { get; set; }

        RVObservableCollection<RVCue> Cues { get; }

        RVSlideType Type { get; }

        void Save();
    }
}
