/*
 * Keeps a set of prop cues in step with a synced configuration file named "Props". Outside unit
 * tests, the constructor creates the synced-data store and hands it the update and clear
 * callbacks. Each local modification serializes every cue into a PropDocument, pushes it to the
 * store and publishes PropsUpdated. Incoming documents are applied by matching cues on ID. A
 * removed file empties the collection, and a directory change retargets the store.
 */
using System.Linq;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Common;
using Pro.Common.Mathematics;
using Pro.Common.Strings;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.DependencyInjection;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Presentation
{
    public class PropsPresentation : CustomPresentation
    {
        /// <summary>
        /// Stays null under unit tests, which is why every use goes through the null-conditional
        /// operator.
        /// </summary>
        ProtoSyncedData<PropDocument> _syncedData;

        protected override string DefaultGroupName { get { return string.Empty; } }
        protected override bool CanShowGroupLabel { get { return false; } }

        public PropsPresentation(ProPresenter.DO.Settings.IApp app, ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider,
                                 ITransitionDescriptionCollection transitionDescriptions, IMessageDialogService messageDialogService,
                                 ICurrentTime currentTime, IChangeDirectoryPrompt changeDirectoryPrompt)
            : base(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, null)
        {
            // Setup runs with the undo stack ignoring so that wiring up the store and handlers
            // leaves no undo entries.
            UndoStack.StartIgnoring();
            if (!UnitTestDetector.IsInUnitTest)
            {
                _syncedData = new ProtoSyncedData<PropDocument>(CommonPaths.Configuration, "Props", SyncedDataUpdated, SyncedDataCleared, null);
            }

            // Any data change, whether it comes from the UI or from Save, flows into
            // OnPropsDataModified and so is written back to the synced file.
            DataModified += (p) => { OnPropsDataModified(); };
            changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(() => { }, ChangeTargetDirectory));
            UndoStack.StopIgnoring();
        }

        void OnPropsDataModified()
        {
            // The whole collection is reserialized on each change rather than diffed; with no
            // store, only the event is published.
            _syncedData?.UpdateData(SerializePropDocument());
            FactoryProvider.EventPublisher.Publish(new PropsUpdated());
        }
        
        void ChangeTargetDirectory()
        {
            _syncedData?.ChangeTargetDirectoryFilename(CommonPaths.Configuration, "Props");
        }
        
        /// <summary>
        /// Builds a full snapshot: application info, the optional selected transition (null when
        /// none is selected) and one Cue per slide cue in current order.
        /// </summary>
        public PropDocument SerializePropDocument()
        {
            var document = new PropDocument
                           {
                               ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize()
                           };
            document.Transition = SelectedTransition?.Serialize();
            document.Cues.AddRange(Cues.Select(SerializeProp));
            return document;
        }

        /// <summary>
        /// Serializes one cue and then ensures its first slide-bearing action carries Prop data. If
        /// that action has Presentation data but no Prop, a PropSlide is built from clones of the
        /// presentation's base slide and transition, so later edits to the copy don't reach the
        /// original.
        /// </summary>
        Cue SerializeProp(SlideCue slide)
        {
            var cue = slide.Serialize();
            var slideType = cue.Actions.FirstOrDefault(a => a.Slide != null)?.Slide;
            if (slideType != null && slideType.Prop == null && slideType.Presentation != null)
            {
                slideType.Prop = new PropSlide
                                 {
                                     BaseSlide = slideType.Presentation.BaseSlide?.Clone(),
                                     Transition = slideType.Presentation.Transition?.Clone()
                                 };
            }
            return cue;
        }

        public override SlideCue AddCue(Themes.TemplateSlide targetTemplate = null,
                                        SlideCue targetCue = null)
        {
            var cue = new SlideCue(FactoryProvider, new SlideAction(new CustomSlide(FactoryProvider, TransitionDescriptions), TransitionDescriptions, ActionType.PropSlide));
            // DuplicateName checks the localized default name against existing cue names, so a
            // second new prop gets a distinct name rather than a repeat.
            cue.Name = LocalizedStrings.Get("PROPS_WINDOW_NEW_PROP_name").DuplicateName(Cues,
                                                                                           (c) => c.Name, true);
            InsertCue(cue, targetCue, null, false);

            return cue;
        }

        /// <summary>
        /// Routes through the overload with the extra flag set to true.
        /// </summary>
        public override void RemoveCues(System.Collections.Generic.IEnumerable<SlideCue> targetCues)
        {
            RemoveCues(targetCues, true);
        }
        
        void SyncedDataUpdated(PropDocument data)
        {
            // Note: we'll always remove existing on sync because we know this data came from the network we probably don't want other stuff that might have snuck in there on this computer.
            Deserialize(data);
        }

        /// <summary>
        /// Applies a document onto the existing cues: the match test compares a cue's ID with the
        /// incoming Uuid, and unmatched entries become new prop-slide cues that are inserted and
        /// then filled by Deserialize with the document's application data. The removal delegate
        /// acts only when removeExisting is true.
        /// </summary>
        public void Deserialize(PropDocument data, bool removeExisting = true)
        {
            DeserializationInProgress = true;

            var applicationData = ApplicationData.Deserialize(data.ApplicationInfo);
            Cues.DeserializeCollection(data.Cues, (c, cue) => c.ID == cue.Uuid.ToGuid(), (cue) => new SlideCue(FactoryProvider, new SlideAction(new CustomSlide(FactoryProvider, TransitionDescriptions), TransitionDescriptions, ActionType.PropSlide))
                                                                                  {
                                                                                      Name = cue.Name,
                                                                                  }, (c) => InsertCue(c, null, null, false), (c) =>
                                                                                                            {
                                                                                                                if (removeExisting)
                                                                                                                {
                                                                                                                    RemoveCue(c);
                                                                                                                }
                                                                                                            }, (cue, c) => cue.Deserialize(c, applicationData));
            
            SelectedTransition = Pro.DO.Transitions.TransitionHelper.ToTransition(data.Transition);
            // Canvas size follows the first cue's slide; with no cues it falls back to 1920 by
            // 1080.
            ChangeSize(Cues.FirstOrDefault()?.SlideAction?.Slide.Size ?? new Vector2<double>(1920, 1080));

            // The flag is cleared only after the transition and size are applied, so the whole
            // apply runs under it.
            DeserializationInProgress = false;
        }
        
        void SyncedDataCleared(DataClearSource dataClearSource)
        {
            // Only a removed file empties the props; clears from other sources leave the local
            // set untouched.
            if (dataClearSource == DataClearSource.FileRemoved)
            {
                // Clearing from a removed file is kept out of undo, so the user can't undo the
                // cues back into existence.
                UndoStack?.StartIgnoring();
                OnRemoveCues(Cues.ToArray(), true, true);
                UndoStack?.StopIgnoring();
            }
        }

        /// <summary>
        /// Forces a write and a PropsUpdated event even when nothing has changed.
        /// </summary>
        internal void Save()
        {
            OnPropsDataModified();
        }
    }
}
