/*
 * Builds and manages one rendered slide as a fixed set of nine RELayer buckets keyed by LayerType,
 * each with its own transition condition and transition data. CreateSlide syncs the multi-screen
 * configuration, which every instance shares through static fields, and then fills the layers from
 * a display slide's enabled elements and its cues. A live slide takes content from a newly built
 * slide through ResetDisplayElements, which replaces layers, or AppendDisplayElements, which adds
 * items with a transition; ClearLayer empties layers. Static helpers build a watermark slide,
 * check its image file by hash into a shared flag, and DisplayLogo swaps the logo's background in
 * while clearing the other layers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    //RESlide represents a known collection of REDisplayElement objects with a specific z-order and transforms.
    internal class RESlide : IDisposable
    {
        #region Properties
        /// <summary>
        /// Set once in the constructor; its Device is handed to every layer, so it must be valid
        /// before InitializeLayers runs.
        /// </summary>
        public RVDXRenderer Renderer { get;  private set; }
        /// <summary>
        /// The source slide now on screen; ClearLayer and DisplayLogo set its CurrentRevealIndex
        /// back to 0 before letting go of it.
        /// </summary>
        internal IRVDisplaySlide ParentProSlide { get; set; }
        public bool IsDrawingSlide { get; set; }
        /// <summary>
        /// Sums Count across every layer, e.g. 2 items in Slide and 1 in Background with the rest
        /// empty gives 3.
        /// </summary>
        public int TotalElements
        {
            get
            {
                int total = 0;
                foreach (LayerType layerType in this.LayersCollection.Keys)
                {
                    total += this.LayersCollection[layerType].Count;
                }
                return total;
            }
        }
        public Dictionary<LayerType, RELayer> LayersCollection { get; private set; }

        /// <summary>
        /// Shared by all instances; ClearLayer sets it back to true for All and Slide, and
        /// RESlide_PropertyChanged only re-applies the preference configuration while it is true.
        /// </summary>
        private static bool IsDefaultMultiConfig = true;
        private static RVMultiScreenConfiguration _multiScreenConfiguration = null;
        public static RVMultiScreenConfiguration MultiScreenConfiguration
        {
            get
            {
                // Lazy load: the first read takes SelectedConfiguration from preferences, and if
                // that is null the read is simply repeated on the next access.
                if (_multiScreenConfiguration == null)
                {
                    _multiScreenConfiguration = RVPreferencesMultiScreen.GetInstance().SelectedConfiguration;
                }
                return _multiScreenConfiguration;
            }
            private set
            {
                _multiScreenConfiguration = value;
            }
        }
        #region Normal Logo helper variables
        /// <summary>
        /// Set by DisplayLogo and consumed, then cleared, by the next ResetDisplayElements on any
        /// instance.
        /// </summary>
        private static bool _isLogoDisplaying = false;
        /// <summary>
        /// Expected value of the first eight bytes of the watermark image's SHA-1 hash read as a
        /// ulong; CreateDemoSlide compares the computed value against it.
        /// </summary>
        private static readonly ulong _correctDemoImageChecksum = 3572413476195779861UL;
        /// <summary>
        /// True while the watermark check has not passed; CreateDemoSlide sets it, ResetSlideIssue
        /// clears it and AnySlideIssue reports it.
        /// </summary>
        private static bool _demoSlideIssue = false;
        #endregion
        #endregion

        #region Constructors and Finalizers
        //RESlide instances cannot be created withour a RVDXRenderer instance
        internal RESlide(RVDXRenderer renderer)
        {
            // Renderer must be assigned before InitializeLayers, since each layer is constructed
            // with Renderer.Device.
            this.Renderer = renderer;
            InitializeLayers();
            IsDrawingSlide = false;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates one layer for each of nine LayerType keys so the LayersCollection indexer used
        /// elsewhere always finds them; LayerType.All has no entry. SlideFill and Slide transit
        /// Always, LiveVideo, Prop and Message transit Never, and Dvd, Background, Mask and Audio
        /// transit IfPresentInNext.
        /// </summary>
        private void InitializeLayers()
        {
            this.LayersCollection = new Dictionary<LayerType, RELayer>();

            //SlideFill Layer
            RELayer layer = new RELayer(LayerType.SlideFill, this.Renderer.Device, this.Renderer);
            layer.TransitCondition = TransitionConditionType.Always;
            layer.TransitionData = TransitionManager.SlideTransitionData;
            layer.ParentSlide = this;
            this.LayersCollection.Add(LayerType.SlideFill, layer);

            //LiveVideo Layer
            RELayer layer1 = new RELayer(LayerType.LiveVideo, this.Renderer.Device, this.Renderer);
            layer1.TransitCondition = TransitionConditionType.Never;
            // Effect type -1 is the value SetTranstionData and CreateBackgroundLayer treat as
            // unset; live video gets it with a 1 second duration.
            layer1.TransitionData = new TransitionData((EffectType)(-1)) { Duration = 1.0 };
            layer1.ParentSlide = this;
            this.LayersCollection.Add(LayerType.LiveVideo, layer1);

            //Dvd Layer
            RELayer layer2 = new RELayer(LayerType.Dvd, this.Renderer.Device, this.Renderer);
            layer2.TransitCondition = TransitionConditionType.IfPresentInNext;
            layer2.TransitionData = TransitionManager.SlideTransitionData;
            layer2.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Dvd, layer2);

            //Background Layer
            RELayer layer3 = new RELayer(LayerType.Background, this.Renderer.Device, this.Renderer);
            layer3.TransitCondition = TransitionConditionType.IfPresentInNext;
            layer3.TransitionData = TransitionManager.BackgroundTransitionData;
            layer3.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Background, layer3);

            //Slide Layer
            RELayer layer4 = new RELayer(LayerType.Slide, this.Renderer.Device, this.Renderer);
            layer4.TransitCondition = TransitionConditionType.Always;
            layer4.TransitionData = TransitionManager.SlideTransitionData;
            layer4.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Slide, layer4);

            //Prop Layer
            RELayer layer5 = new RELayer(LayerType.Prop, this.Renderer.Device, this.Renderer);
            layer5.TransitCondition = TransitionConditionType.Never;
            layer5.TransitionData = TransitionManager.PropTransitionData;
            layer5.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Prop, layer5);

            //Mask Layer
            RELayer layer6 = new RELayer(LayerType.Mask, this.Renderer.Device, this.Renderer);
            layer6.TransitCondition = TransitionConditionType.IfPresentInNext;
            layer6.TransitionData = TransitionManager.MaskTransitionData;
            // MaskTransitionData may be null, so the Fade override is only applied when one
            // exists.
            if (layer6.TransitionData != null)
            {
                layer6.TransitionData.TransitionType = EffectType.Fade;
            }
            layer6.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Mask, layer6);

            //Audio Layer
            RELayer layer7 = new RELayer(LayerType.Audio, this.Renderer.Device, this.Renderer);
            layer7.TransitCondition = TransitionConditionType.IfPresentInNext;
            layer7.TransitionData = TransitionManager.AudioTransitionData;
            layer7.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Audio, layer7);

            //Message Layer
            RELayer layer8 = new RELayer(LayerType.Message, this.Renderer.Device, this.Renderer);
            layer8.TransitCondition = TransitionConditionType.Never;
            layer8.TransitionData = TransitionManager.AnnouncementTransitionData;
            layer8.ParentSlide = this;
            this.LayersCollection.Add(LayerType.Message, layer8);
        }

        /// <summary>
        /// Routes each usable cue to the Audio, Dvd or Background layer. Null and disabled cues are
        /// skipped, as are media cues whose type is Invalid or whose description is marked deleted;
        /// cues the creator cannot turn into an element are dropped.
        /// </summary>
        private void CreateBackgroundLayer(IRVDisplaySlide parentSlide)
        {
            foreach (RVCue cue in parentSlide.Cues)
            {
                if (cue == null || cue.Disable)
                {
                    continue;
                }
                
                //skip if reference to missing or deleted files
                RVMediaCue mediaCue = cue as RVMediaCue;
                if (mediaCue != null)
                {
                    if (mediaCue.MediaType == RVDisplayElementType.Invalid || mediaCue.Description.IsDeleted)
                    {
                        continue;
                    }
                }
                
                REDisplayElement element = REEntityCreator.CreateREElementFromCue(this.Renderer, cue);
                if (element != null)
                {
                    if (element.Type == RVDisplayElementType.Audio)
                    {
                        element.TargerLayer = LayerType.Audio;
                        this.LayersCollection[LayerType.Audio].AddNewItem(element);
                        // The Audio layer always ends up with the default audio transition,
                        // whatever the cue carries.
                        this.LayersCollection[LayerType.Audio].TransitionData = TransitionManager.AudioTransitionData;
                    }
                    else
                    {
                        if (element.Type == RVDisplayElementType.Video)
                        {
                            // A video turns off auto-reset on the Background layer until its
                            // allocator reports ready; ResetDisplayElements waits briefly on this
                            // flag before swapping layers.
                            this.LayersCollection[LayerType.Background].IsAutoReset = false;
                            REVideoElement video = element as REVideoElement;
                            video.AllocatorIntialized += new Action<REVideoElement>(video_AllocatorIntialized);
                            video.FrameChanged += new Action<MediaInfo>(this.Renderer.RVDXRenderer_VideoFrameChanged);
                        }
                        if (element.Type == RVDisplayElementType.DVD)
                        {
                            element.TargerLayer = LayerType.Dvd;
                            this.LayersCollection[LayerType.Dvd].TransitCondition = TransitionConditionType.IfPresentInNext;
                            this.LayersCollection[LayerType.Dvd].AddNewItem(element);
                        }
                        else
                        {
                            element.TargerLayer = LayerType.Background;
                            this.LayersCollection[LayerType.Background].TransitCondition = TransitionConditionType.IfPresentInNext;
                            this.LayersCollection[LayerType.Background].AddNewItem(element);
                            // Only media cues supply their own background transition; a null one
                            // or one with type -1 falls back to the default background transition.
                            if (cue is RVMediaCue)
                            {
                                TransitionData backgroundTransitionData = (cue as RVMediaCue).TransitionData;
                                if (backgroundTransitionData == null || backgroundTransitionData.TransitionType == (EffectType)(-1))
                                {
                                    backgroundTransitionData = TransitionManager.BackgroundTransitionData;
                                }
                                this.LayersCollection[LayerType.Background].TransitionData = backgroundTransitionData;
                            }
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Restores auto-reset on the first allocator callback and detaches itself; once the flag
        /// is true, later callbacks change nothing.
        /// </summary>
        private void video_AllocatorIntialized(REVideoElement obj)
        {
            if (!this.LayersCollection[LayerType.Background].IsAutoReset)
            {
                this.LayersCollection[LayerType.Background].IsAutoReset = true;
                obj.AllocatorIntialized -= new Action<REVideoElement>(video_AllocatorIntialized);
            }
        }
        
        /// <summary>
        /// Resolves the transition for a layer. For Slide or All it tries the slide's own, then the
        /// presentation's, then the default, e.g. slide at -1 and presentation at Fade gives Fade.
        /// Prop, Message, Mask and LiveVideo get fixed values; SlideFill, Background, Dvd and Audio
        /// get null. The slide argument is read only for Slide and All.
        /// </summary>
        private TransitionData SetTranstionData(IRVDisplaySlide slide, LayerType targetLayer)
        {
            TransitionData transitionData = null;
            if (targetLayer == LayerType.Slide || targetLayer == LayerType.All)
            {
                RVDisplaySlide parentSlide = slide as RVDisplaySlide;
                transitionData = parentSlide.TransitionData;
                if (transitionData == null || transitionData.TransitionType == (EffectType)(-1))
                {
                    if (parentSlide.Presentation != null)
                    {
                        transitionData = parentSlide.Presentation.TransitionData;
                    }
                }
                if (transitionData == null || transitionData.TransitionType == (EffectType)(-1))
                {
                    transitionData = TransitionManager.SlideTransitionData;
                }
            }
            else if (targetLayer == LayerType.Prop)
            {
                transitionData = TransitionManager.PropTransitionData;
            }
            else if (targetLayer == LayerType.Message)
            {
                transitionData = TransitionManager.AnnouncementTransitionData;
            }
            else if (targetLayer == LayerType.Mask)
            {
                transitionData = TransitionManager.MaskTransitionData;
            }
            else if (targetLayer == LayerType.LiveVideo)
            {
                transitionData = new TransitionData((EffectType)(-1)) { Duration = 1.0 };
            }
            return transitionData;
        }
        /// <summary>
        /// When the renderer uses multi-screen, a handler is attached to the preferences'
        /// PropertyChanged on each call. The configuration is then re-synced only when multi-screen
        /// is also enabled in preferences.
        /// </summary>
        private void SetMutliScreenConfiguration(IRVDisplaySlide parentSlide)
        {
            RVPreferencesMultiScreen prefMultiscreen = RVPreferencesMultiScreen.GetInstance();
            if (this.Renderer.UseMultiScreen)
            {
                prefMultiscreen.PropertyChanged += RESlide_PropertyChanged;
            }
            if (this.Renderer.UseMultiScreen && prefMultiscreen.IsMultiScreenEnabled)
            {
                if (parentSlide.Presentation != null)
                {
                    // Normal and Bible presentations always switch back to the configuration selected
                    // in preferences. Other presentations keep the current shared configuration
                    // unless none is set.
                    if (parentSlide.Presentation.Type == RVPresentationType.Normal || parentSlide.Presentation.Type == RVPresentationType.Bible)
                    {
                        ResetMutliScreenConfig(prefMultiscreen.SelectedConfiguration);
                        return;
                    }
                }
                else if (MultiScreenConfiguration == null)
                {
                    ResetMutliScreenConfig(prefMultiscreen.SelectedConfiguration);
                }
            }
        }

        /// <summary>
        /// Reacts only to SelectedConfiguration changes, and only while IsDefaultMultiConfig is
        /// true.
        /// </summary>
        private void RESlide_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedConfiguration" && IsDefaultMultiConfig)
            {                
                ResetMutliScreenConfig(RVPreferencesMultiScreen.GetInstance().SelectedConfiguration);
            }            
        }

        /// <summary>
        /// Does nothing unless multi-screen is used and enabled and the given configuration differs
        /// by Equals from the shared one. It then stores it in the shared static and has every
        /// shape element in each layer's current buffer refresh its multi-screen configuration.
        /// </summary>
        private void ResetMutliScreenConfig(RVMultiScreenConfiguration config)
        {
            RVPreferencesMultiScreen prefMultiscreen = RVPreferencesMultiScreen.GetInstance();
            if (this.Renderer.UseMultiScreen && prefMultiscreen.IsMultiScreenEnabled)
            {
                if (MultiScreenConfiguration == null || !MultiScreenConfiguration.Equals(config))
                {
                    MultiScreenConfiguration = config;
                    foreach (RELayer layer in this.LayersCollection.Values)
                    {
                        layer.CurrentDrawingBuffer.ForEach(delegate(REDisplayElement ele)
                        {
                            REShapeElement shapeElement = ele as REShapeElement;
                            if (shapeElement != null)
                            {
                                shapeElement.ResetMutliScreenConfiguration();
                            }
                        });
                    }
                }
            }
        }
        internal static void ResetSlideIssue()
        {
            _demoSlideIssue = false;
        }

        internal static bool AnySlideIssue()
        {
            return _demoSlideIssue;
        }
        #region Public Methods
        /// <summary>
        /// Multi-screen settings are synced first, then enabled elements go to their TargetLayer
        /// with that layer's transition re-resolved, then cues are added. The final three
        /// assignments override earlier ones; SlideFill resolves to null here, so StartTransition
        /// skips that layer.
        /// </summary>
        internal void CreateSlide(IRVDisplaySlide displaySlide)
        {
            SetMutliScreenConfiguration(displaySlide);
            foreach (RVDisplayElement element in displaySlide.DisplayElements)
            {
                if (element.Enabled)
                {
                    REDisplayElement reElement = REEntityCreator.CreateREElement(this.Renderer, element);
                    if (reElement != null)
                    {
                        this.LayersCollection[element.TargetLayer].AddNewItem(reElement);
                        this.LayersCollection[element.TargetLayer].TransitionData = SetTranstionData(displaySlide, element.TargetLayer);                        
                    }
                }
            }
            this.CreateBackgroundLayer(displaySlide);

            this.LayersCollection[LayerType.SlideFill].TransitionData = SetTranstionData(displaySlide, LayerType.SlideFill);
            this.LayersCollection[LayerType.Slide].TransitionData = SetTranstionData(displaySlide, LayerType.Slide);
            this.LayersCollection[LayerType.Audio].TransitionData = TransitionManager.AudioTransitionData;
        }

        /// <summary>
        /// Replaces each layer's content with the matching layer of the newly built slide.
        /// </summary>
        internal void ResetDisplayElements(RESlide newSLide)
        {
            if (_isLogoDisplaying)
            {
                //Reset background layer only here                
                if (newSLide.LayersCollection[LayerType.Background].Count == 0)
                {
                    this.LayersCollection[LayerType.Background].Clear();
                }
                _isLogoDisplaying = false;
            }

            foreach (LayerType layerType in newSLide.LayersCollection.Keys)
            {
                // Shapes already on this layer refresh their multi-screen configuration before the
                // layer is replaced.
                this.LayersCollection[layerType].CurrentDrawingBuffer.ForEach(delegate(REDisplayElement ele)
                {
                    REShapeElement shapeElement = ele as REShapeElement;
                    if (shapeElement != null)
                    {
                        shapeElement.ResetMutliScreenConfiguration();
                    }
                });
                // If a video allocator has not yet restored auto-reset, waits at most 3 × 15 ms,
                // about 45 ms, then resets the layer anyway; both branches end in the same Reset.
                if (!newSLide.LayersCollection[layerType].IsAutoReset)
                {
                    int loopLimit = 3;
                    while (!newSLide.LayersCollection[layerType].IsAutoReset)
                    {
                        System.Threading.Thread.Sleep(15);
                        loopLimit--;
                        if (loopLimit == 0)
                        {
                            break;
                        }
                    }
                    this.LayersCollection[layerType].Reset(newSLide.LayersCollection[layerType]);
                }
                else
                {
                    this.LayersCollection[layerType].Reset(newSLide.LayersCollection[layerType]);
                }
            }
        }

        /// <summary>
        /// Non-audio layers keep their content and only gain the new slide's items, with its
        /// transition, when it has some in that layer. The audio layer is always reset from the new
        /// slide, even when that slide's audio layer is empty.
        /// </summary>
        internal void AppendDisplayElements(RESlide newSlide)
        {
            foreach (RELayer layer in this.LayersCollection.Values)
            {
                if (layer.Type != LayerType.Audio)
                {
                        if (newSlide.LayersCollection[layer.Type].Count > 0)
                        {
                            layer.TransitionData = newSlide.LayersCollection[layer.Type].TransitionData;
                            layer.AddItemWithTransition(newSlide.LayersCollection[layer.Type].CurrentDrawingBuffer);
                        }
                }
                else
                {
                    layer.TransitionData = newSlide.LayersCollection[layer.Type].TransitionData;
                    layer.Reset(newSlide.LayersCollection[layer.Type]);
                }
            }
        }


        /// <summary>
        /// All clears every layer except Mask, drops ParentProSlide, restores the preferred
        /// multi-screen configuration and flags every layer, Mask included, as cleared. Slide
        /// clears SlideFill and Slide and keeps ParentProSlide for PowerPoint slides. Any other
        /// layer is cleared alone and flagged.
        /// </summary>
        internal void ClearLayer(LayerType targetLayer)
        {
            if (targetLayer == LayerType.All)
            {
                foreach (LayerType layerType in this.LayersCollection.Keys)
                {
                    if(layerType != LayerType.Mask)
                        this.LayersCollection[layerType].Clear();
                }
                if (ParentProSlide != null)
                {
                    ParentProSlide.CurrentRevealIndex = 0;
                    ParentProSlide = null;
                }
                ResetMutliScreenConfig(RVPreferencesMultiScreen.GetInstance().SelectedConfiguration);
                IsDefaultMultiConfig = true;
                // ToList snapshots the entries so the flag is set on each layer value without
                // enumerating the dictionary itself.
                this.LayersCollection.ToList().ForEach(layer =>
                {
                    layer.Value.IsLayerCleared = true;
                });
            }
            else if (targetLayer == LayerType.Slide)
            {
                this.LayersCollection[LayerType.SlideFill].Clear();
                this.LayersCollection[targetLayer].Clear();                
                if (ParentProSlide != null)
                {
                    ParentProSlide.CurrentRevealIndex = 0;
                    if (ParentProSlide.Type != RVSlideType.PowerPointSlide)
                    {
                        ParentProSlide = null;
                    }
                }
                ResetMutliScreenConfig(RVPreferencesMultiScreen.GetInstance().SelectedConfiguration);
                IsDefaultMultiConfig = true;
            }
            else
            {
                if (this.LayersCollection[targetLayer].TransitionData == null)
                {                    
                    // Passing a null slide works here because this branch never handles Slide or
                    // All, the only cases that read the slide.
                    this.LayersCollection[targetLayer].TransitionData = SetTranstionData(null, targetLayer);
                }
                this.LayersCollection[targetLayer].Clear();
                this.LayersCollection[targetLayer].IsLayerCleared = true;
            }
        }

        #endregion
        
        #region IDisposable Members
        /// <summary>
        /// Disposes every layer and removes one subscription of the preference change handler.
        /// </summary>
        public void Dispose()
        {
            foreach (LayerType type in this.LayersCollection.Keys)
            {
                this.LayersCollection[type].Dispose(true);
            }
            RVPreferencesMultiScreen.GetInstance().PropertyChanged -= RESlide_PropertyChanged;
        }
        #endregion

        #region Transition
        /// <summary>
        /// Runs only when the renderer has transitions turned on; layers whose transition data is
        /// null, such as the demo slide's Message layer, are skipped.
        /// </summary>
        internal void StartTransition()
        {
            if (this.Renderer.UseTransition)
            {
                foreach (LayerType type in this.LayersCollection.Keys)
                {
                    if (this.LayersCollection[type].TransitionData != null)
                    {
                        this.LayersCollection[type].StartTransition(this.LayersCollection[type].CurrentDrawingBuffer,null);
                    }
                }
            }
        }
        #endregion

        #region Demo Logo Helper Methods
        /// <summary>
        /// The issue flag is raised first and is cleared only when the image hash matches. Any
        /// exception while building returns null with the flag still set. Image and text both go on
        /// the Message layer with no transition.
        /// </summary>
        internal static RESlide CreateDemoSlide(RVDXRenderer renderer,int width, int height)
        {
            _demoSlideIssue = true;
            try
            {
                RESlide demoSlide = new RESlide(renderer);


                String logoText = "ProPresenter 6" + Environment.NewLine + "A MelvoVio Product";

                RVText text = new RVText(logoText);
                text.AffectDefaults = false;
                text.Font.Family = new System.Windows.Media.FontFamily("Arial");
                text.Font.Size = 55.0;
                text.Font.FontWeight = System.Windows.FontWeights.Bold;
                text.Font.ForeColor = System.Windows.Media.Colors.Gray;
                text.TargetLayer = LayerType.Message;
                text.Position.CurrentResolution = new System.Drawing.RectangleF(0, 0, width, height);
                // Bounds extend one sixth below the resolution, e.g. height 768 gives 768 + 768 /
                // 6 = 896.
                text.Position.Bounds = new System.Drawing.Rectangle(0, 0, width, height + height / 6);
                

                RVImage image = new RVImage();
                // The image is loaded from the application's startup folder.
                image.FilePath = System.Windows.Forms.Application.StartupPath + "\\RVLogo_Pro_1024x768_Demo.png";
                image.Position.CurrentResolution = new System.Drawing.RectangleF(0, 0, width, height);
                image.Position.Bounds = new System.Drawing.Rectangle(0, 0, width, height + height / 6);
                image.ScaleType = RVScaleBehavior.Fill;
                REImageElement element = new REImageElement(renderer, image);

                REDisplayElement textElement = REEntityCreator.CreateREElement(renderer, text);
                demoSlide.LayersCollection[LayerType.Message].TransitionData = null;
                demoSlide.LayersCollection[LayerType.Message].TransitCondition = TransitionConditionType.Never;
                // Alpha 178 of 255 is about 70 percent opacity.
                demoSlide.LayersCollection[LayerType.Message].Alpha = 178; //70%

                if (element != null)
                {
                    demoSlide.LayersCollection[LayerType.Message].AddNewItem(element);
                }
                if (textElement != null)
                {
                    demoSlide.LayersCollection[LayerType.Message].AddNewItem(textElement);
                }


                // A read or hash error is swallowed and leaves the value at 0, so it does not
                // match the stored checksum and the issue flag stays set.
                ulong hashValue = 0;
                try
                {
                    Byte[] bytes = System.IO.File.ReadAllBytes(image.FilePath);
                    using (System.Security.Cryptography.SHA1 sha1Obj = System.Security.Cryptography.SHA1.Create())
                    {
                        Byte[] sha = sha1Obj.ComputeHash(bytes);
                        // Takes the first eight bytes of the 20-byte SHA-1 digest in the machine's
                        // byte order.
                        hashValue = BitConverter.ToUInt64(sha, 0);
                    }
                }
                catch { }

                demoSlide.IsDrawingSlide = true;
                if (_correctDemoImageChecksum == hashValue)
                {
                    _demoSlideIssue = false;
                }
                return demoSlide;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Shows the logo slide's background in place of this slide's content. The reveal index is
        /// reset and ParentProSlide dropped, the Background layer is reset from the logo, and every
        /// other layer except Mask is cleared. The flag set at the end tells the next
        /// ResetDisplayElements to handle the leftover logo background.
        /// </summary>
        internal void DisplayLogo(RESlide logoSlide)
        {
            if (ParentProSlide != null)
            {
                ParentProSlide.CurrentRevealIndex = 0;
            }
            ParentProSlide = null;
            foreach (LayerType layerType in this.LayersCollection.Keys)
            {
                if (layerType == LayerType.Background)
                {
                    RELayer logoBackgroundLayer = logoSlide.LayersCollection[LayerType.Background];
                    // The logo's background layer is given the default background transition
                    // before this slide's background is reset from it.
                    logoBackgroundLayer.TransitionData = TransitionManager.BackgroundTransitionData;
                    this.LayersCollection[layerType].Reset(logoSlide.LayersCollection[layerType]);
                }
                else if (layerType != LayerType.Mask)
                {
                    this.LayersCollection[layerType].Clear();
                }
            }
            _isLogoDisplaying = true;
        }
        #endregion
        #endregion
    }
}
