/*
 * Keeps one shared props document for the whole process. GetInstance creates it lazily from the
 * prop document path, or builds it with one default slide when loading gives null, and Save writes
 * it back only while it is dirty. Collection handlers move every display element of its slides
 * onto the Prop layer and give unlabeled slides a "Props#" label, both when slides are added and
 * when the slide list is reset. A logo slide is built lazily from the general preferences, and a
 * preference handler keeps its cue in step afterwards. Reload refills the existing instance
 * instead of replacing it, so references held elsewhere stay valid.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Collections.ObjectModel;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// A document that contain all props
    /// </summary>
    [XmlRoot(ElementName = "RVPresentationDocument")]
    public class RVPropPresentation : RVPresentation
    {

        #region Members

        /// <summary>
        /// The shared instance. GetInstance fills it. Until then Reload and Save do nothing and
        /// ActiveLogo returns null.
        /// </summary>
        private static  RVPropPresentation _propPresentation;
        /// <summary>
        /// Guards only the first creation in GetInstance.
        /// </summary>
        private static Object _syncLock = new Object();

        /// <summary>
        /// Backing field for ActiveProps, created empty on the first get.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _activeProps;

        /// <summary>
        /// Cached logo slide. It stays null until the Logo getter finds a non-empty LogoPath, and
        /// the preference handler only updates its cue once it exists.
        /// </summary>
        private IRVDisplaySlide _logo;
        #endregion

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public RVPropPresentation()
            : base("PropPresentation")
        {
            ((INotifyCollectionChanged)this.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(Slides_CollectionChanged);
            // Subscribes to the shared general preferences so that LogoPath and
            // LogoPreserveAspectRatio changes reach the logo cue.
            RVPreferencesGeneral.GetInstance().PropertyChanged += RVPropPresentation_PropertyChanged;
            
            this.UseBackgroundColor = false;
        }

        /// <summary>
        /// Gets a prop document from the app data folder 
        /// </summary>
        /// <returns></returns>
        public static RVPropPresentation GetInstance()
        {

            // Double-checked creation. The outer test skips the lock once the instance exists. The
            // inner test stops a thread that waited on the lock from loading a second copy.
            if (_propPresentation == null)
            {
                lock (_syncLock)
                {
                    if (_propPresentation == null)
                    {
                        // Load assigns _propPresentation itself rather than returning a value.
                        Load();
                    }
                }

            }
            return _propPresentation;
        }

        
        /// <summary>
        /// Reloads the prop document from disk
        /// </summary>
        public static  void Reload()
        {
            // Does nothing before the first GetInstance, so it never creates the instance.
            if (_propPresentation != null)
            {
                // Clears the shared instance and then adds the slides of a freshly read document
                // into it. Callers keep the same object but see the content from disk.
                _propPresentation.RemoveAllSlides();
                RVPropPresentation presentation = RVPro6Serializer<RVPropPresentation>.LoadProObject(GarroNexDataFolders.Instance.PropDocumentPath);
                if (presentation == null)
                {
                    // Same fallback as Load, so a null result still gives one default slide.
                    presentation = PrepareNewPropPresentation();
                }
                _propPresentation.AddSlidesRanges(presentation.Slides);
            }
        }

        #endregion
        #region private methods

        private static void Load()
        {
            _propPresentation = RVPro6Serializer<RVPropPresentation>.LoadProObject(GarroNexDataFolders.Instance.PropDocumentPath);

            if (_propPresentation == null)
            {
                _propPresentation = PrepareNewPropPresentation();
                
            }
            // Runs for both the loaded and the newly built document, so both get the same handlers
            // and background setting.
            _propPresentation.PostLoadProcessing();
        }

        private static RVPropPresentation PrepareNewPropPresentation()
        {
            RVPropPresentation presentation = new RVPropPresentation();
            // Without a default template, a plain slide from RVDisplaySlide.CreateSlide is used
            // instead.
            if (RVTemplateDocument.DefaultTemplate != null)
            {

                presentation.AddSlide(RVTemplateDocument.DefaultTemplate.NewSlideFromTemplate());
            }
            else
            {
                presentation.AddSlide(RVDisplaySlide.CreateSlide(false));
            }
            return presentation;
        }

        void RVPropPresentation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "LogoPath":
                    // If the logo was never built there is nothing to update; the next Logo get
                    // reads the current preferences.
                    if (_logo != null)
                    {
                        // Looks for the background media cue first, then the first cue if it is an
                        // RVMediaCue. If neither exists, the change is ignored.
                        RVMediaCue cue = _logo.BackgroundMediaCue;
                        if ((cue == null) &&(this.Logo.Cues.Count > 0))
                        cue = _logo.Cues[0] as RVMediaCue;
                        if(cue != null)
                            cue.MediaPath = RVPreferencesGeneral.GetInstance().LogoPath;
                    }
                    break;
                case "LogoPreserveAspectRatio":
                    if (_logo != null)
                    {
                        RVMediaCue cue = _logo.BackgroundMediaCue;
                        if ((cue == null) && (Logo.Cues.Count > 0))
                            cue = _logo.Cues[0] as RVMediaCue;
                        if (cue != null)
                        {
                            if (RVPreferencesGeneral.GetInstance().LogoPreserveAspectRatio)
                            {
                                // Preserving aspect ratio maps to None, otherwise ScaleToFit,
                                // while the Logo getter uses StretchToFill for the off case, so the
                                // scale differs by path.
                                cue.ScaleType = RVScaleBehavior.None;
                            }
                            else
                            {
                                cue.ScaleType = RVScaleBehavior.ScaleToFit;
                            }
                        }
                    }
                    break;
            }
            
        }
        #endregion
        #region Overriden methods

        /// <summary>
        /// Set the slides that are added as being part of the props.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Slides_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps every slide's display elements on the Prop layer and makes sure each slide has
            // a label.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    {
                        //re-attach event handling for all slides
                        foreach (IRVDisplaySlide slide in Slides)
                        {
                            // Unhooking before hooking leaves exactly one subscription per slide,
                            // even when a Reset reports slides that are already hooked.
                            slide.DisplayElements.CollectionChanged -= DisplayElements_CollectionChanged;
                            slide.DisplayElements.CollectionChanged += DisplayElements_CollectionChanged;
                            //set the TargetLayer to Prop
                            foreach (RVDisplayElement propElement in slide.DisplayElements)
                            {
                                propElement.TargetLayer = LayerType.Prop;
                            }
                            //label the slide if it has no label
                            if (slide.Label == null)
                            {
                                slide.Label = new RVColoredLabel();
                                // Uses the total slide count, not the slide's position. After a
                                // reset with three slides, every unlabeled slide becomes
                                // "Props#3".
                                slide.Label.Label = "Props#" + Slides.Count.ToString();
                            }
                        }
                        break;
                    }
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Replace:
                    {
                        if (e.NewItems != null)
                        {
                            //set event handling for display elements.
                            foreach (IRVDisplaySlide slide in e.NewItems)
                            {
                                // New slides are hooked without unhooking first, unlike the Reset
                                // branch.
                                slide.DisplayElements.CollectionChanged += DisplayElements_CollectionChanged;
                                //set as props.
                                foreach (RVDisplayElement propElement in slide.DisplayElements)
                                {
                                    propElement.TargetLayer = LayerType.Prop;
                                }
                                //label the slide if it has no label
                                if (slide.Label == null)
                                {
                                    slide.Label = new RVColoredLabel();
                                    // CollectionChanged fires after the item is added, so Count
                                    // already includes it. Adding a slide to two existing ones
                                    // labels it "Props#3".
                                    slide.Label.Label = "Props#" + Slides.Count.ToString();
                                }
                            }
                        }

                        break;
                    }

                // Removed or moved slides are left untouched.
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Move:
                    break;
            }
        }
        /// <summary>
        /// Sets the display element as beeing under the props layer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DisplayElements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs for each slide's element collection and puts newly added elements on the Prop
            // layer.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Reset:
                    // Elements are retargeted only when the event carries NewItems. Elements
                    // already on a slide are handled by the slide-level handler instead.
                    if (e.NewItems != null)
                    {
                        foreach (RVDisplayElement element in e.NewItems)
                        {
                            element.TargetLayer = LayerType.Prop;
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Move:
                    break;
            }
        }

        /// <summary>
        /// Post load processing
        /// </summary>
        protected override void PostLoadProcessing()
        {
            // The base processing runs first, then the prop-specific handlers and settings are
            // applied.
            base.PostLoadProcessing();
            // Subscribes to the general preferences for the logo, as the constructor does.
            RVPreferencesGeneral.GetInstance().PropertyChanged += RVPropPresentation_PropertyChanged;
            ((INotifyCollectionChanged)this.Slides).CollectionChanged -= new NotifyCollectionChangedEventHandler(Slides_CollectionChanged);
            ((INotifyCollectionChanged)this.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(Slides_CollectionChanged);
            // Prop documents never draw a background colour; this is set again here as well as in
            // the constructor.
            this.UseBackgroundColor = false;
              
        }
        #endregion

        #region Public Methods
        
        /// <summary>
        /// Saves the prop presentation to disk
        /// </summary>
        public static void Save()
        {
            // Skips writing when there is no instance or nothing has changed.
            if (_propPresentation != null && _propPresentation.IsDirty)
            {
                RVPro6Serializer<RVPropPresentation>.SaveProObject(_propPresentation, GarroNexDataFolders.Instance.PropDocumentPath);
            }
        }
        #endregion
        #region Overridden Properties
        /// <summary>
        /// The Presentation Type
        /// </summary>
        public override RVPresentationType Type
        {
            // Identifies this document as the prop presentation.
            get { return RVPresentationType.Prop; }
        }
        #endregion

        #region Other properties
        /// <summary>
        /// The Props
        /// </summary>
        public ReadOnlyObservableCollection<IRVDisplaySlide> Props
        {
            // Props is the same read-only collection as Slides, not a copy.
            get { return this.Slides; }
        }

        public RVObservableCollection<IRVDisplaySlide> ActiveProps {
            get
            {
                // Assigns through the setter, so the first read always returns a non-null, empty
                // collection.
                if (_activeProps == null)
                {
                    ActiveProps = new RVObservableCollection<IRVDisplaySlide>();
                }
                return _activeProps;
            }
            set
            {
                _activeProps = value;
            }
        }

        public IRVDisplaySlide Logo
        {
            get
            {
                // With an empty LogoPath the getter returns null and tries again on every later
                // access. Once built, the slide is cached and only the preference handler changes
                // it.
                if (_logo == null)
                {
                    RVPreferences pref = RVPreferences.GetInstance();
                    if (!String.IsNullOrEmpty(pref.General.LogoPath))
                    {
                        RVMediaCue cue = new RVMediaCue(pref.General.LogoPath);
                        cue.ScaleType = RVScaleBehavior.StretchToFill;

                        // Preserving the aspect ratio replaces the default StretchToFill with
                        // None.
                        if(pref.General.LogoPreserveAspectRatio)
                        { 
                            cue.ScaleType = RVScaleBehavior.None;
                        }

                        
                        _logo = RVDisplaySlide.CreateSlide(cue, false);
                    }
                }

                return _logo;
            }
        }

        /// <summary>
        /// Static accessor of the active logo
        /// </summary>
        public static IRVDisplaySlide ActiveLogo
        {
            get
            {
                // Unlike GetInstance, this never loads the document; it returns null until the
                // instance exists.
                if (RVPropPresentation._propPresentation != null)
                {
                    return RVPropPresentation._propPresentation.Logo;
                }
                return null;
            }
        }
        #endregion
    }
}
