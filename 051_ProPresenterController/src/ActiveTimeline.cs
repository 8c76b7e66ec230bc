/*
 * Wraps a cue's timeline so the controller hears about its changes. The constructor subscribes to
 * the cue's document action, its presentation, the timeline and each timeline item. Slide-time
 * edits, action data changes, presentation edits, and destination or target key changes all go
 * through OnUpdate into one debouncer that raises TimelineItemsUpdated. Duration and loop changes
 * raise their own events at once. OnDispose removes the handlers the constructor added, and
 * Destination keeps a cached value for when no presentation is attached.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Utility;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.Controller
{
    /// <summary>
    /// Controller side wrapper around an active timeline
    /// </summary>
    public class ActiveTimeline : DisposableBase
    {
        #region Private - Members

        /// <summary>
        /// Collapses bursts of change notifications into fewer TimelineItemsUpdated raises; every
        /// handler except the duration and loop ones reaches it through OnUpdate.
        /// </summary>
        readonly IDebouncer<IDocumentCue> _timelineUpdateDebouncer;
        /// <summary>
        /// Holds the last destination read while a presentation was attached, and is returned
        /// unchanged whenever the action or its presentation is null.
        /// </summary>
        OutputDestination _destination;

        #endregion

        #region Public - Properties

        public TriggerHandle Handle { get; }
        public Timeline Timeline { get; }
        public IDocumentCue DocumentCue { get; }
        public bool IsRecording { get; internal set; }

        public OutputDestination Destination
        {
            get
            {
                //  If there's no DocumentAction or Presentation, then we are using the last pushed destination.
                var documentAction = DocumentCue?.DocumentAction;
                // Reading this getter has a side effect: with a presentation present it overwrites
                // the cache, so a later read after the presentation is gone still returns that
                // value.
                return documentAction?.Presentation is not null ? _destination = documentAction.Destination : _destination;
            }
        }

        #endregion

        #region Public - Events

        public event Action<IDocumentCue> TimelineItemsUpdated;
        public event Action<IDocumentCue> TimelineDurationUpdated;
        public event Action<IDocumentCue> TimelineLoopUpdated;

        #endregion

        #region Constructor/End

        public ActiveTimeline(TriggerHandle handle, IDocumentCue documentCue, IDebouncerFactory debouncerFactory)
        {
            Timeline = documentCue.GetTimeline();
            Handle = handle;
            DocumentCue = documentCue;
            // Seeds the cache; with no document action it starts as default(OutputDestination).
            _destination = documentCue.DocumentAction?.Destination ?? default;

            if (DocumentCue?.DocumentAction is not null)
            {
                DocumentCue.DocumentAction.PropertyChanged += DocumentAction_PropertyChanged;
                if (DocumentCue.DocumentAction.Presentation is not null)
                {
                    DocumentCue.DocumentAction.Presentation.DataModified += Presentation_DataModified;
                }
            }

            // The debouncer is created with 200 as its delay argument, and its callback forwards
            // the cue it receives to TimelineItemsUpdated subscribers.
            _timelineUpdateDebouncer = debouncerFactory.CreateDispatched<IDocumentCue>(t => TimelineItemsUpdated?.Invoke(t), 200);
            if (Timeline is not null)
            {
                Timeline.PropertyChanged += Timeline_PropertyChanged;
                Timeline.CollectionChanged += Timeline_CollectionChanged;
                // Items already in the timeline get the same per-item handlers as items added
                // later through CollectionChanged.
                Timeline.ForEach(SetupItem);
            }
        }

        void Presentation_DataModified(IPresentation _)
        {
            OnUpdate();
        }

        void DocumentAction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ProPresenter.DO.Actions.IDocumentAction.Destination):
                    var destination = Destination; //  Ensures the latest destination is cached
                    OnUpdate();
                    break;

                case nameof(ProPresenter.DO.Actions.IDocumentAction.TargetKey):
                    OnUpdate();
                    break;
            }
        }

        void Timeline_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Either item list can be null, depending on the kind of change. Old items are
            // unhooked before new ones are hooked, so an item that appears in both lists ends up
            // with exactly one subscription.
            OnUpdate();

            e.OldItems?.OfType<TimelineItemInfo>().ForEach(TeardownItem);
            e.NewItems?.OfType<TimelineItemInfo>().ForEach(SetupItem);
        }

        void TeardownItem(TimelineItemInfo item)
        {
            item.PropertyChanged -= Item_PropertyChanged;

            if (item.Item is Pro.DO.Triggering.IAction action)
            {
                action.DataModified -= OnUpdate;
            }
        }

        void SetupItem(TimelineItemInfo item)
        {
            item.PropertyChanged += Item_PropertyChanged;

            if (item.Item is Pro.DO.Triggering.IAction action)
            {
                action.DataModified += OnUpdate;
            }
        }

        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SlideTime changes trigger an update; other item property changes are ignored.
            if (e.PropertyName == nameof(TimelineItemInfo.SlideTime))
            {
                OnUpdate();
            }
        }

        void Timeline_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Duration and loop changes bypass the debouncer and raise their events
                // immediately with the cue.
                case nameof(Timeline.Duration):
                    TimelineDurationUpdated?.Invoke(DocumentCue);
                    break;

                case nameof(Timeline.IsSetToLoop):
                    TimelineLoopUpdated?.Invoke(DocumentCue);
                    break;
            }
        }

        void OnUpdate()
        {
            _timelineUpdateDebouncer.Invoke(DocumentCue);
        }

        /// <summary>
        /// Removes the handlers the constructor added so the action, presentation, timeline and
        /// items stop calling into this instance. The presentation is read again here, so only the
        /// one attached now is unhooked.
        /// </summary>
        protected override void OnDispose(bool disposeObjects)
        {
            if (DocumentCue?.DocumentAction is not null)
            {
                DocumentCue.DocumentAction.PropertyChanged -= DocumentAction_PropertyChanged;
                if (DocumentCue.DocumentAction.Presentation is not null)
                {
                    DocumentCue.DocumentAction.Presentation.DataModified -= Presentation_DataModified;
                }
            }

            if (Timeline is not null)
            {
                Timeline.PropertyChanged -= Timeline_PropertyChanged;
                Timeline.CollectionChanged -= Timeline_CollectionChanged;
                Timeline.ForEach(TeardownItem);
            }
        }

        #endregion
    }
}
