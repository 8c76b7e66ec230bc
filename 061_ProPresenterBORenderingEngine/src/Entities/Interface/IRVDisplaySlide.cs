/*
 * Defines a renderable slide: its size, background color and media, display elements, cues exposed
 * by kind, grouping and numbering data, and text reveal and click counters. It builds on the basic
 * slide contract and adds property change notification, XML serialization and undo/redo support.
 * Separate events report changes to the elements, the cues and the background media cue.
 */
using System;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    public interface IRVDisplaySlide : IRVSlide, INotifyPropertyChanged, IXmlSerializable, IRVUndoRedoable
    {
        RVDisplaySlideType SlideType { get; set; }
        Single Width { get; }
        Single Height { get; }
        Color BackgroundColor { get; set; }
        Boolean UseBackgroundColor { get; set; }
        RVObservableCollection<RVDisplayElement> DisplayElements { get; }
        RVMediaCue BackgroundMediaCue { get; set; }
        /// <summary>
        /// Cue lists by kind are read-only here, so adding a cue goes through Add, not these
        /// collections.
        /// </summary>
        ReadOnlyCollection<RVMediaCue> MediaCuesDeprecated { get; }
        ReadOnlyCollection<RVMediaCue> AudioCues { get; }
        ReadOnlyCollection<RVDispatchCue> DispatchCues { get; }
        ReadOnlyCollection<ProPresenter.BO.RenderingEngine.Entities.Pro6Cue.RVDVDCue> DVDCues{get;}
        ReadOnlyCollection<RVActionControlCue> ActionControlCues{get;}
        
        Boolean IsGroupAnchor { get; set; }

        Boolean IsOrphan { get; }

        Int32 SlideNumber { get; }
        Boolean LoopToFirst { get; set; }
        Boolean UseGoToNext { get; }

        ProPresenter.BO.RenderingEngine.Entities.Pro6Cue.RVSlideTimerCue GoToNextCue { get; set; }

        Boolean IsActive { get; set; }

        Boolean IsAdded { get; set; }

        Boolean IsMask { get; }


        SlideRenderInfo RenderInfo { get; set; }

        Boolean IsTextRevealOn { get; set; }

        Int32 ClickCount { get; set; }

        /// <summary>
        /// MaxClickCount and NumberOfTotalRevealCount are read-only, while ClickCount and
        /// CurrentRevealIndex are settable, so callers can move the counters but not change the
        /// totals through this interface.
        /// </summary>
        Int32 MaxClickCount { get; }

        Int32 NumberOfTotalRevealCount { get; }

        Int32 CurrentRevealIndex { get; set; }            

        String ChordChartPath { get; set; }

        event NotifyCollectionChangedEventHandler DisplayElementsCollectionChanged;
        event NotifyCollectionChangedEventHandler CuesCollectionChanged;
        event NotifyCollectionChangedEventHandler BackgroundMediaCueChanged;

        /// <summary>
        /// Clone returns Object, so callers must cast the result to the slide type they need.
        /// </summary>
        Object Clone();
        void ClearBackground();
        Color GetBackgroundColor();
        /// <summary>
        /// Overload of GetBackgroundColor that takes a useScreenColor flag; both forms return a
        /// Color.
        /// </summary>
        Color GetBackgroundColor(Boolean useScreenColor);

        /// <summary>
        /// Fires event to notify elements that transition data is changed.
        /// </summary>
        void NotifyElementTransitionDataUpdated();

        /// <summary>
        /// Handles selecting and un-selecting elements transitions.
        /// </summary>
        /// <param name="element">Element to be selected.</param>
        /// <param name="unselectOthers">Option to unselect other elements.</param>
        void SelectTransitionsForElement(RVDisplayElement element, Boolean unselectOthers = true);

        /// <summary>
        /// The infront flag defaults to false, so a call that omits it passes false.
        /// </summary>
        void Add(RVCue cue, Boolean infront = false);
    }
}
