/*
 * Holds one rendering layer as two element buffers, current and previous, and turns them into a
 * single LayerTexture each frame, blending the two through an IRVTransition while one runs.
 * Callers change content through Reset (taking over a new slide's layer), AddItemWithTransition,
 * RemoveItems and Clear; these move elements between the buffers, choose TransitionData and call
 * StartTransition. Partial changes run in temporary child layers of the same type, each with its
 * own transition, which merge their items back and are disposed when their TransitionCompleted
 * fires. UpdateFrameBuffer must run before Draw, because Draw only paints the texture
 * UpdateFrameBuffer produced and then draws the temporary layers over it. Whichever finishes last,
 * the texture transition or the per-element property transitions, disposes the outgoing items,
 * resets TransitionMode on the current ones and raises TransitionCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Transition;
using ProPresenter.BO.RenderingEngine.Entities;
using TransitionData = ProPresenter.BO.Common.TransitionData;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// Each instance owns its sprite and both frame buffers, and keeps a reference to at most one
    /// texture transition at a time in _transition.
    /// </summary>
    internal class RELayer
    {
        /// <summary>
        /// Property transitions still running for video, live video and DVD elements; cleanup after
        /// a texture transition only happens once this list is empty.
        /// </summary>
        private List<RVElementPropertyTransition> _propertyTransitionList;
        private Device _device;
        private Sprite _sprite;
        /// <summary>
        /// The running texture transition, or null when none; assigned by StartTransition and
        /// unhooked, disposed and nulled by Transition_Completed.
        /// </summary>
        private IRVTransition _transition;
        /// <summary>
        /// Built on first use in UpdateFrameBuffer, and only when IsMultiScreenSupported; renders
        /// the previous buffer (IsOldSlide true) while the other generator renders the current one.
        /// </summary>
        private Lazy<ScreenTextureGenrator> _oldScreenTextureGenrator;
        private Lazy<ScreenTextureGenrator> _newScreenTextureGenrator;
        private RESlide _parentSlide;
        /// <summary>
        /// Set together with oldTransitionData in ResetItemsWithNewItems when a text reveal is in
        /// progress; StartTransition restores oldTransitionData and clears this flag once the
        /// reveal index reaches the total count.
        /// </summary>
        private bool _isRevealResetNeeded;
        private TransitionData oldTransitionData;

        /// <summary>
        /// Raised with this layer as argument at the end of cleanup; a parent subscribes to it on
        /// each temporary layer so it can merge that layer back.
        /// </summary>
        public event Action<RELayer> TransitionCompleted;

        public bool IsMultiScreenSupported { get; set; }
        /// <summary>
        /// Setting it pushes the same slide into both frame buffers so they share this layer's
        /// parent.
        /// </summary>
        public RESlide ParentSlide
        {
            get { return _parentSlide; }
            set
            {
                _parentSlide = value;
                PreviousDrawingBuffer.ParentSlide = value;
                CurrentDrawingBuffer.ParentSlide = value;
            }
        }

        /// <summary>
        /// Items shown now, including incoming items while a transition runs.
        /// </summary>
        internal RELayerFrameBuffer CurrentDrawingBuffer { get; private set; }
        /// <summary>
        /// Outgoing items during a transition; they are disposed and the buffer emptied when the
        /// transition's cleanup runs.
        /// </summary>
        private RELayerFrameBuffer PreviousDrawingBuffer { get; set; }

        /// <summary>
        /// Result of the last UpdateFrameBuffer: the transition's blended texture or the current
        /// buffer's texture, and null when nothing was produced.
        /// </summary>
        internal Texture LayerTexture { get; private set; }
        internal LayerType Type { get; private set; }
        internal TransitionConditionType TransitCondition { get; set; }
        internal TransitionData TransitionData
        {
            get { return _transitionData; }
            set { _transitionData = value; }
        }
        internal RVDXRenderer Renderer { get; private set; }

        /// <summary>
        /// Counts only the current buffer; outgoing items and temporary layers are not included.
        /// </summary>
        internal int Count
        {
            get { return CurrentDrawingBuffer.Count; }
        }

        /// <summary>
        /// Child layers for partial appends and removals; created on first need and never set back
        /// to null.
        /// </summary>
        private List<RELayer> _temporaryLayers;
        private TransitionData _transitionData;

        /// <summary>
        /// Read from the display preferences on each access, while the screen texture generators
        /// capture it only once, when first built.
        /// </summary>
        private System.Drawing.Size ScreenTextureSize
        {
            get
            {
                RVPreferencesDisplay displayPreference = RVPreferencesDisplay.GetInstance();
                return new System.Drawing.Size(displayPreference.OutputScreenWidth, displayPreference.OutputScreenHeight);
            }
        }

        /// <summary>
        /// Opacity from 0 to 255 used as the alpha of the white tint in Draw; starts at 255.
        /// </summary>
        internal int Alpha { get; set; }
        internal bool IsAutoReset { get; set; }
        /// <summary>
        /// When true, the next Reset skips forcing a running transition to finish and sets this
        /// back to false.
        /// </summary>
        internal bool IsLayerCleared { get; set; }
        /// <summary>
        /// True only for layers created by CreateLayerForAppendsOrRemoveItems.
        /// </summary>
        internal bool IsTemporary { get; private set; }

        /// <summary>
        /// Mask layers get single-screen frame buffers and are never multiscreen-aware; every other
        /// type uses the renderer's UseMultiScreen for its buffers and is flagged
        /// IsMultiScreenSupported whether or not the renderer uses multiscreen.
        /// </summary>
        public RELayer(LayerType type, Device device, RVDXRenderer renderer)
        {
            Type = type;
            _device = device;
            Renderer = renderer;
            bool EnableMultiScreenInFrameBuffer = Type != LayerType.Mask && renderer.UseMultiScreen;
            CurrentDrawingBuffer = new RELayerFrameBuffer(device, EnableMultiScreenInFrameBuffer);
            CurrentDrawingBuffer.Renderer = renderer;
            PreviousDrawingBuffer = new RELayerFrameBuffer(device, EnableMultiScreenInFrameBuffer);
            PreviousDrawingBuffer.Renderer = renderer;
            _propertyTransitionList = new List<RVElementPropertyTransition>();

            // Both generators are lazy, so no screen texture is built until a non-empty buffer is
            // rendered on a multiscreen-aware layer.
            this._oldScreenTextureGenrator = new Lazy<ScreenTextureGenrator>(() => new ScreenTextureGenrator(device, 
                    ScreenTextureSize, this.Renderer.UseMultiScreen) { LayerType = type, IsOldSlide = true });
            this._newScreenTextureGenrator = new Lazy<ScreenTextureGenrator>(() => new ScreenTextureGenrator(device,
                    ScreenTextureSize, this.Renderer.UseMultiScreen) { LayerType = type, IsOldSlide = false});

            if (this.Type == LayerType.Mask)//Mask should never be multiscreen-aware
                this.IsMultiScreenSupported = false;
            else
                this.IsMultiScreenSupported = true;

            Alpha = 255;
            IsAutoReset = true;

            // Removing the handler before adding it keeps this instance subscribed once; with a
            // null device no sprite is made here and Draw creates one later.
            if (this._device != null)
            {
                _sprite = new Sprite(this._device);
                this._device.DeviceLost -= new System.EventHandler(_device_DeviceLost);
                this._device.DeviceLost += new System.EventHandler(_device_DeviceLost);
            }

        }

        /// <summary>
        /// Drops the sprite when the device is lost; Draw recreates it on the next call.
        /// </summary>
        void _device_DeviceLost(object sender, System.EventArgs e)
        {
            if (this._sprite != null)
            {
                this._sprite.Dispose();
                this._sprite = null;
            }
        }

        /// <summary>
        /// Takes over a new layer's items. On a slide layer with a text reveal already started, the
        /// reveal transition replaces TransitionData and the old value is saved for StartTransition
        /// to restore; otherwise the new layer's transition is taken and the reveal flag is reset
        /// when reveal is off. In the else branch ParentSlide is read without a null check, so it
        /// must be set.
        /// </summary>
        private void ResetItemsWithNewItems(RELayer newLayer, bool removeOldItems)
        {
            if (this.Type == LayerType.Slide && this.ParentSlide != null && this.ParentSlide.ParentProSlide != null
                && this.ParentSlide.ParentProSlide.IsTextRevealOn
                && ((RVDisplaySlide)this.ParentSlide.ParentProSlide).IsRevealStarted)
            {
                _isRevealResetNeeded = true;
                oldTransitionData = TransitionData;
                TransitionData = RVDXRenderer.GetTransitionDataForReveal(null);
            }
            else
            {
                TransitionData = newLayer.TransitionData;
                if (this.ParentSlide.ParentProSlide != null
                   && !((RVDisplaySlide)this.ParentSlide.ParentProSlide).IsTextRevealOn)
                   ((RVDisplaySlide)this.ParentSlide.ParentProSlide).IsRevealStarted = false;
            }
                        
            // With no effect, the old current items pass through the previous buffer and are
            // disposed by the second ClearAndDispose, so the new items replace them at once with
            // nothing transiting out.
            if (TransitionData == null || TransitionData.TransitionType == EffectType.None)
            {
                PreviousDrawingBuffer.ClearAndDispose();
                PreviousDrawingBuffer.AddRange(CurrentDrawingBuffer);
                CurrentDrawingBuffer.Clear();
                CurrentDrawingBuffer.AddRange(newLayer.CurrentDrawingBuffer);

                PreviousDrawingBuffer.ClearAndDispose();
                return;
            }

            // Iterates a copy because the loop removes items from CurrentDrawingBuffer.
            List<REDisplayElement> tempList = new List<REDisplayElement>(CurrentDrawingBuffer);
            
            // When removeOldItems is false the old items stay in the current buffer next to the
            // new ones and nothing transits out.
            if (removeOldItems)
            {
                foreach (REDisplayElement ele in tempList)
                {
                    ele.TransitionMode = RVTransitionMode.TransitOut;
                    PreviousDrawingBuffer.Add(ele);
                    CurrentDrawingBuffer.Remove(ele);
                }
            }
            // StartTransition sees the incoming items and the outgoing ones, so it picks
            // TransitIn, TransitOut or TransitInAndOut; the new items join the current buffer only
            // after it has started.
            StartTransition(newLayer.CurrentDrawingBuffer, PreviousDrawingBuffer);
            CurrentDrawingBuffer.AddRange(newLayer.CurrentDrawingBuffer);
        }

        /// <summary>
        /// Moves out only items whose playback behavior is Foreground, starting a transition for
        /// each one moved; other background items stay. Each item in the buffer is cast to
        /// REImageElement in the loop.
        /// </summary>
        private void ResetBackgroundLayer(RELayer newLayer)
        {
            List<REDisplayElement> tempList = new List<REDisplayElement>(CurrentDrawingBuffer);
            foreach (REImageElement ele in tempList)
            {
                if (ele.PlaybackBehavior == RVMediaPlaylistItemType.Foreground)
                {
                    PreviousDrawingBuffer.Add(ele);
                    CurrentDrawingBuffer.Remove(ele);
                    StartTransition(CurrentDrawingBuffer, PreviousDrawingBuffer);
                }
            }
        }

        /// <summary>
        /// Moves items already marked TransitOut from the current buffer to the front of the
        /// previous buffer, keeping their order; it starts no transition itself.
        /// </summary>
        private void ResetPropLayer(RELayer newLayer)
        {
            var elements = CurrentDrawingBuffer.Where(ele => ele.TransitionMode == RVTransitionMode.TransitOut).ToList();
            elements.ForEach(delegate(REDisplayElement x) { x.TransitionMode = RVTransitionMode.TransitOut; });
            CurrentDrawingBuffer.RemoveAll(x => elements.Contains(x));
            PreviousDrawingBuffer.InsertRange(0, elements);
        }

        private void ResetAudio(RELayer audioLayer)
        {

        }

        /// <summary>
        /// For each video, live video or DVD element, asks the element for a property transition;
        /// any one returned is tracked in _propertyTransitionList, hooked to
        /// propertyTransition_Completed and started. Other types, including audio items passed by
        /// StartPropertyTransition, get none. isNew is true for incoming items and false for
        /// outgoing ones.
        /// </summary>
        private void AddProptyTransition(IList<REDisplayElement> elementList, bool isNew, double duration)
        {
            RVElementPropertyTransition propertyTransition = null;
            foreach (var element in elementList)
            {
                propertyTransition = null;
                if (element.Type != RVDisplayElementType.Text)
                {
                    if (element.Type == RVDisplayElementType.Video || element.Type == RVDisplayElementType.LiveVideo ||
                        element.Type == RVDisplayElementType.DVD)
                    {
                        propertyTransition = ((REVideoElement)element).SetPropertyTransitionData(isNew, duration);
                    }
                }
                if (propertyTransition != null && _propertyTransitionList != null)
                {
                    propertyTransition.Completed += propertyTransition_Completed;
                    _propertyTransitionList.Add(propertyTransition);
                    propertyTransition.Start();
                }
            }
        }

        /// <summary>
        /// Picks the slide layer's transition in priority order: the slide's own, then its
        /// presentation's, then the type default from SetTransitionData. Nothing changes when the
        /// parent slide is not an RVDisplaySlide, and ParentSlide must be set because it is read
        /// without a check.
        /// </summary>
        private void ResetTransition()
        {
            RVDisplaySlide slide = ParentSlide.ParentProSlide as RVDisplaySlide;
            if (slide != null)
            {
                if (slide.TransitionData.TransitionType != EffectType.None)
                {
                    TransitionData = (ParentSlide.ParentProSlide as RVDisplaySlide).TransitionData;
                }
                else if (ParentSlide.ParentProSlide != null && ParentSlide.ParentProSlide.Presentation != null
                    && ParentSlide.ParentProSlide.Presentation.TransitionData.TransitionType != EffectType.None)
                {
                    TransitionData = ParentSlide.ParentProSlide.Presentation.TransitionData;
                }
                else
                {
                    SetTransitionData();
                }
            }
        }

        /// <summary>
        /// Cleanup for the texture transition. Only when no property transitions remain does it
        /// dispose the outgoing items, clear the previous buffer, set TransitionMode to None on
        /// current items and raise TransitionCompleted. The transition object is unhooked and
        /// disposed in any case, so a later property completion finds _transition null and does the
        /// cleanup itself.
        /// </summary>
        private void Transition_Completed(object sender, TransitionCompletedEventArgs e)
        {
            if (_propertyTransitionList.Count == 0)
            {
                List<REDisplayElement> tempList = new List<REDisplayElement>(PreviousDrawingBuffer);
                foreach (var ele in tempList)
                {
                    if (ele != null) ele.Dispose();
                }
                // With motion enabled the incoming items are disposed and removed as well, leaving
                // the layer empty.
                if (e.IsMotionEnabled)
                {
                    List<REDisplayElement> elements = new List<REDisplayElement>(CurrentDrawingBuffer);
                    CurrentDrawingBuffer.Clear();
                    elements.ForEach(delegate(REDisplayElement ele)
                    {
                        if (ele != null)
                        {
                            ele.Dispose();
                        }
                    });
                }
                PreviousDrawingBuffer.ForEach(delegate(REDisplayElement ele)
                {
                    if (ele != null)
                    {
                        ele.Dispose();
                    }
                });
                PreviousDrawingBuffer.Clear();
                CurrentDrawingBuffer.ForEach(delegate(REDisplayElement ele)
                {
                    if (ele != null)
                    {
                        ele.TransitionMode = RVTransitionMode.None;
                    }
                });
                if (this.TransitionCompleted != null)
                {
                    this.TransitionCompleted(this);
                }
            }
            // Unsubscribing first leaves no handler of this layer on the discarded transition.
            if (_transition != null)
            {
                _transition.TransitionCompleted -= Transition_Completed;
                _transition.Dispose();
                _transition = null;
            }
        }

        /// <summary>
        /// Drops the finished property transition; when it was the last one and no texture
        /// transition is running, it reaches the same end state as Transition_Completed: outgoing
        /// items disposed, previous buffer cleared, current TransitionMode reset and
        /// TransitionCompleted raised.
        /// </summary>
        private void propertyTransition_Completed(object sender, EventArgs e)
        {
            RVElementPropertyTransition transition = sender as RVElementPropertyTransition;
            transition.Completed -= propertyTransition_Completed;
            _propertyTransitionList.Remove(transition);
            transition = null;
            if (_transition == null && _propertyTransitionList.Count == 0)
            {
                List<REDisplayElement> disposableElements = new List<REDisplayElement>(PreviousDrawingBuffer);
                foreach (REDisplayElement ele in disposableElements)
                {
                    ele.Dispose();
                }
                PreviousDrawingBuffer.Clear();
                CurrentDrawingBuffer.ForEach(ele => ele.TransitionMode = RVTransitionMode.None);
                if (this.TransitionCompleted != null)
                {
                    this.TransitionCompleted(this);
                }
            }
        }

        /// <summary>
        /// Gives every temporary layer the new transition and restarts each from its own buffers;
        /// does nothing before any temporary layer exists.
        /// </summary>
        public void ChangeTransitionDataForTemporarylayers(TransitionData transitionData)
        {
            if (_temporaryLayers != null)
            {
                _temporaryLayers.ForEach(layer => layer.TransitionData = transitionData);
                _temporaryLayers.ForEach(layer => layer.StartTransition(layer.CurrentDrawingBuffer,
                    layer.PreviousDrawingBuffer));
            }
        }

        /// <summary>
        /// Runs a partial change in a temporary child layer of the same type so it can animate
        /// alone while this layer keeps its other content. The child uses the given transitionData,
        /// or this layer's when null. For Append the elements join the child and return to this
        /// layer when the child finishes, at once if it has no effect or a zero duration. For
        /// Remove they leave this layer's current buffer and the child transitions them out.
        /// </summary>
        private void CreateLayerForAppendsOrRemoveItems(RenderingMode mode, List<REDisplayElement> elements, TransitionData transitionData = null)
        {
            if (_temporaryLayers == null)
            {
                _temporaryLayers = new List<RELayer>();
            }
            RELayer tempLayer = new RELayer(Type, _device, Renderer);
            tempLayer.IsTemporary = true;
            _temporaryLayers.Add(tempLayer);
            if (transitionData == null) tempLayer.TransitionData = this.TransitionData;
            else tempLayer.TransitionData = transitionData;
            // A transition parked by AddItemWithTransition for RALVAVIA slides is restored to this
            // layer after the child has copied the presentation's transition, then the shared
            // field is cleared.
            if (transitionDataForCopyright != null)
            {
                TransitionData = transitionDataForCopyright;
                transitionDataForCopyright = null;
            }

            // The child's current buffer holds the elements for Remove too, so RemoveItemsInternal
            // can find them and move them to its previous buffer.
            tempLayer.CurrentDrawingBuffer.AddRange(elements);
            tempLayer.TransitionCompleted += tempraryLayer_TransitionCompleted;

            if (mode == RenderingMode.Append)
            {
                if (tempLayer.TransitionData == null ||
                    tempLayer.TransitionData.TransitionType == EffectType.None || tempLayer.TransitionData.Duration == 0)
                {
                    tempraryLayer_TransitionCompleted(tempLayer);
                    return;
                }
                tempLayer.StartTransition(tempLayer.CurrentDrawingBuffer, tempLayer.PreviousDrawingBuffer);
            }
            else if (mode == RenderingMode.Remove)
            {
                this.CurrentDrawingBuffer.RemoveAll(ele => elements.Contains(ele));
                tempLayer.RemoveItemsInternal(elements);
            }
        }

        /// <summary>
        /// Static, so it is shared by every RELayer: AddItemWithTransition on one layer sets it and
        /// the next CreateLayerForAppendsOrRemoveItems on any layer consumes it.
        /// </summary>
        private static TransitionData transitionDataForCopyright;

        /// <summary>
        /// Merges a finished temporary layer back: its remaining current items join this layer's
        /// current buffer before it is removed and disposed with its transition. A child used for
        /// Remove has an empty current buffer by then, so it adds nothing.
        /// </summary>
        private void tempraryLayer_TransitionCompleted(RELayer sender)
        {
            if (sender.CurrentDrawingBuffer.Count > 0)
            {
                CurrentDrawingBuffer.AddRange(sender.CurrentDrawingBuffer);
                sender.CurrentDrawingBuffer.Clear();
            }
            _temporaryLayers.Remove(sender);
            sender.Dispose(true);
        }

        /// <summary>
        /// Moves each listed item found in the current buffer to the previous buffer and ignores
        /// the rest, then starts a transition: TransitOut when nothing is left, TransitInAndOut
        /// otherwise.
        /// </summary>
        private void RemoveItemsInternal(IList<REDisplayElement> items)
        {
            foreach (var item in items)
            {
                if (CurrentDrawingBuffer.Contains(item))
                {
                    PreviousDrawingBuffer.Add(item);
                    CurrentDrawingBuffer.Remove(item);
                }
            }

            StartTransition(this.CurrentDrawingBuffer, this.PreviousDrawingBuffer);
        }

        /// <summary>
        /// Maps the layer type to its default transition in TransitionManager; LiveVideo gets a
        /// fresh no-effect transition with Duration 1, and any other type leaves TransitionData as
        /// it was.
        /// </summary>
        private void SetTransitionData()
        {
            if (Type == LayerType.Audio)
            {
                TransitionData = TransitionManager.AudioTransitionData;
            }
            else if (Type == LayerType.Background)
            {
                TransitionData = TransitionManager.BackgroundTransitionData;
            }
            else if (Type == LayerType.Dvd || Type == LayerType.Slide || Type == LayerType.None)
            {
                TransitionData = TransitionManager.SlideTransitionData;
            }
            else if (Type == LayerType.Prop)
            {
                TransitionData = TransitionManager.PropTransitionData;
            }
            else if (Type == LayerType.Message)
            {
                TransitionData = TransitionManager.AnnouncementTransitionData;
            }
            else if (Type == LayerType.Mask)
            {
                TransitionData = TransitionManager.MaskTransitionData;
            }
            else if (Type == LayerType.LiveVideo)
            {
                TransitionData = new TransitionData(EffectType.None) { Duration = 1 };
            }
        }

        /// <summary>
        /// Starts property transitions for media items, incoming with isNew true and outgoing with
        /// false. Audio items are selected here but AddProptyTransition gives them none. Any
        /// exception is caught and ignored.
        /// </summary>
        private void StartPropertyTransition(IList<REDisplayElement> currentBuffer, IList<REDisplayElement> previousBuffer, double duration)
        {
            try
            {
                IList<REDisplayElement> elementList = new List<REDisplayElement>();
                if (currentBuffer != null)
                {
                    elementList = currentBuffer.Where(ele => ele.Type == RVDisplayElementType.Video || ele.Type == RVDisplayElementType.LiveVideo ||
                                                      ele.Type == RVDisplayElementType.DVD || ele.Type == RVDisplayElementType.Audio).ToList();
                    AddProptyTransition(elementList, true, duration);
                }
                if (previousBuffer != null)
                {
                    elementList = previousBuffer.Where(ele => ele.Type == RVDisplayElementType.Video || ele.Type == RVDisplayElementType.LiveVideo ||
                                                       ele.Type == RVDisplayElementType.DVD || ele.Type == RVDisplayElementType.Audio).ToList();
                    AddProptyTransition(elementList, false, duration);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Paints the texture from the last UpdateFrameBuffer at the origin with the Alpha tint,
        /// then draws each temporary layer on top in list order. A sprite dropped on device loss is
        /// recreated here.
        /// </summary>
        internal void Draw()
        {
            if (_sprite == null)
            {
                _sprite = new Sprite(_device);
            }
            if (LayerTexture != null)
            {
                // Drawing happens inside a lock on the texture object, so other code locking the
                // same texture cannot run at the same time.
                lock (LayerTexture)
                {
                    SpriteFlags spriteFlags = SpriteFlags.AlphaBlend;
                    // Alpha blending stays on at full opacity (255) too, so transparent parts of the
                    // texture show the layers below. For example, Alpha 128 draws the layer at about
                    // half strength.
                    if (Alpha < 255)
                    {
                        spriteFlags = SpriteFlags.AlphaBlend;
                    }
                    _sprite.Begin(spriteFlags);
                    // Checked again inside the lock in case the texture was disposed after the
                    // outer check.
                    if (LayerTexture != null && !LayerTexture.Disposed)
                    {
                        _sprite.Draw(LayerTexture, Microsoft.DirectX.Vector3.Empty, Microsoft.DirectX.Vector3.Empty,
                        System.Drawing.Color.FromArgb(Alpha, System.Drawing.Color.White).ToArgb());
                    }
                    _sprite.End();
                }
            }

            if (_temporaryLayers != null)
            {
                _temporaryLayers.ForEach(layer => layer.Draw());
            }
        }

        /// <summary>
        /// Refreshes the textures of both buffers, previous first.
        /// </summary>
        internal void UpdateTextures()
        {
            PreviousDrawingBuffer.UpdateTextures();
            CurrentDrawingBuffer.UpdateTextures();
        }

        /// <summary>
        /// Rebuilds LayerTexture for this frame. Temporary layers update first so their textures
        /// are ready for Draw. Each non-empty buffer renders its frame buffer, then either goes
        /// through its screen texture generator (multiscreen-aware layers) or uses its own
        /// RenderTexture. Any exception is caught and ignored.
        /// </summary>
        internal virtual void UpdateFrameBuffer(bool applyCornerPinning)
        {
            try
            {
                // Cleared first so an empty layer, or a failure before assignment, draws nothing
                // this frame.
                LayerTexture = null;
                if (_temporaryLayers != null)
                {
                    _temporaryLayers.ForEach(layer => layer.UpdateFrameBuffer(applyCornerPinning));
                }
                Texture currentTexture = null, previousTexture = null;
                if (PreviousDrawingBuffer != null && PreviousDrawingBuffer.Count > 0)
                {
                    PreviousDrawingBuffer.UpdateFrameBuffer();
                    if (IsMultiScreenSupported)
                    {
                        previousTexture =
                            this._oldScreenTextureGenrator.Value.GenerateScreenTexture(PreviousDrawingBuffer, applyCornerPinning);
                    }
                    else
                    {
                        previousTexture = PreviousDrawingBuffer.RenderTexture;
                    }
                }

                if (CurrentDrawingBuffer != null && CurrentDrawingBuffer.Count > 0)
                {
                    CurrentDrawingBuffer.UpdateFrameBuffer();
                    if (IsMultiScreenSupported)
                    {
                        currentTexture =
                            this._newScreenTextureGenrator.Value.GenerateScreenTexture(CurrentDrawingBuffer, applyCornerPinning);
                    }
                    else
                    {
                        currentTexture = CurrentDrawingBuffer.RenderTexture;
                    }
                }

                if (currentTexture != null || previousTexture != null)
                {
                    if (_transition != null)
                    {
                        // During a transition both textures are blended; a null result falls back
                        // to the current texture only when the current buffer has items.
                        Texture transitionTexture = _transition.ApplyTransition(previousTexture, currentTexture);
                        if (transitionTexture != null)
                        {
                            LayerTexture = transitionTexture;
                        }
                        else if (CurrentDrawingBuffer.Count > 0)
                        {
                            LayerTexture = currentTexture;
                        }
                    }
                    else
                    {
                        // With no transition running only the current texture is shown, so a layer
                        // holding only outgoing items yields null.
                        LayerTexture = currentTexture;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds with no transition and tags the element with this layer's type.
        /// </summary>
        internal void AddNewItem(REDisplayElement element)
        {
            element.TargerLayer = Type;
            CurrentDrawingBuffer.Add(element);
        }

        /// <summary>
        /// Transitions all content out. Temporary layers with a resettable motion fly-in only get
        /// their motion speed reset; the others merge their items into this layer and are disposed.
        /// If this layer's own transition is a motion fly-in, resetting its speed replaces the
        /// clear. Otherwise current items move to the previous buffer marked TransitOut and a
        /// transition starts, slide layers first re-resolving theirs; slide layers also stop a text
        /// reveal and, in multiscreen, clear the template screen texture.
        /// </summary>
        internal void Clear()
        {
            if (Type == LayerType.Slide && this.ParentSlide.ParentProSlide != null
                && this.ParentSlide.ParentProSlide.IsTextRevealOn)
            {
                ((RVDisplaySlide)this.ParentSlide.ParentProSlide).IsRevealStarted = false;
            }

            // Collected so that the list is not changed while ForEach walks it; removal happens
            // afterwards.
            List<RELayer> disposableLayer = new List<RELayer>();

            if (this._temporaryLayers != null && _temporaryLayers.Count > 0)
            {
                this._temporaryLayers.ForEach(layer =>
                {
                    FlyInsTransition transion = layer._transition as FlyInsTransition;
                    if (transion != null && transion.IsMotionEnabled && transion.CanReset)
                    {
                        transion.ReSetMotionSpeed();
                    }
                    else
                
                {
                    this.CurrentDrawingBuffer.AddRange(layer.CurrentDrawingBuffer);
                    layer.CurrentDrawingBuffer.Clear();
                    disposableLayer.Add(layer);
                    layer.Dispose(true);
                }});
                this._temporaryLayers.RemoveAll(layer => disposableLayer.Contains(layer));
            }

            if (this.CurrentDrawingBuffer.Count > 0)
            {
                FlyInsTransition transion = this._transition as FlyInsTransition;
                if (transion != null && transion.IsMotionEnabled)
                {
                    transion.ReSetMotionSpeed();
                    return;
                }
                this.PreviousDrawingBuffer.Clear();
                this.PreviousDrawingBuffer.AddRange(this.CurrentDrawingBuffer);
                this.PreviousDrawingBuffer.ForEach(ele =>
                {
                    if (ele != null)
                    {
                        ele.TransitionMode = RVTransitionMode.TransitOut;
                    }
                });
                this.CurrentDrawingBuffer.Clear();

                if (this.Type == LayerType.Slide)
                {
                    this.ResetTransition();
                }

                // The current buffer is empty at this point, so StartTransition picks TransitOut.
                this.StartTransition(this.CurrentDrawingBuffer, this.PreviousDrawingBuffer);

                if (this.Type == LayerType.Slide && this.Renderer.UseMultiScreen)
                {
                    MultiScreenTemplateViewGenrator.ClearScreenTexture();
                }
            }
        }

        /// <summary>
        /// Lets this layer take over a new slide's layer. Unless IsLayerCleared, a running
        /// transition is forced through its cleanup first. Audio layers stop there; background and
        /// prop layers move out their own items, and slide layers may be handled wholly by
        /// ResetSlideLayer. TransitCondition then decides: Always replaces the items,
        /// IfPresentInNext only when the new layer has items, Never adds new items and keeps the
        /// old. The new layer's buffer is cleared at the end unless an early return came first.
        /// </summary>
        internal void Reset(RELayer newLayer)
        {
            // Forgetting pending property transitions lets the forced Transition_Completed below
            // finish its cleanup straight away.
            _propertyTransitionList.Clear();
            if (!IsLayerCleared)
            {
                if (_transition != null)
                {
                    Transition_Completed(this, new TransitionCompletedEventArgs(false));
                }
            }
            else
            {
                IsLayerCleared = false;
            }
            if (Type == LayerType.Audio)
            {
                ResetAudio(newLayer);
                return;
            }
            if (Type == LayerType.Background)
            {
                ResetBackgroundLayer(newLayer);
            }
            else if (Type == LayerType.Prop)
            {
                ResetPropLayer(newLayer);
            }
            else if (Type == LayerType.Slide || Type == LayerType.None)
            {
                if (ResetSlideLayer(newLayer))
                    return;
            }
            if (TransitCondition == TransitionConditionType.Always)
            {
                ResetItemsWithNewItems(newLayer, true);
            }
            else if (TransitCondition == TransitionConditionType.IfPresentInNext)
            {
                if (newLayer.CurrentDrawingBuffer.Count > 0)
                {
                    ResetItemsWithNewItems(newLayer, true);
                }
            }
            else if (TransitCondition == TransitionConditionType.Never)
            {
                if (newLayer.CurrentDrawingBuffer.Count > 0)
                {
                    ResetItemsWithNewItems(newLayer, false);
                }
            }
            newLayer.CurrentDrawingBuffer.Clear();
        }

        /// <summary>
        /// Returns false, so Reset goes on to ResetItemsWithNewItems, only when a transition is due
        /// and both old and new TransitionData are IsUniqueType. When a transition is due
        /// otherwise, temporary layers are finished or have motion reset, old items are removed and
        /// new ones appended through two temporary layers, and true is returned. With Never, or
        /// IfPresentInNext and an empty new layer, nothing changes and true is returned, so the new
        /// layer's buffer stays filled.
        /// </summary>
        private bool ResetSlideLayer(RELayer newLayer)
        {
            bool isTransition = false;

            if (TransitCondition == TransitionConditionType.Always)
            {
                isTransition = true;
            }
            else if (TransitCondition == TransitionConditionType.IfPresentInNext)
            {
                isTransition = (newLayer.Count > 0);
            }

            if (isTransition)
            {
                if (this._temporaryLayers != null)
                {
                    // Copied because tempraryLayer_TransitionCompleted removes from
                    // _temporaryLayers.
                    List<RELayer> tempTemporList = new List<RELayer>(_temporaryLayers);
                    foreach (var layer in tempTemporList)
                    {
                        FlyInsTransition transion = layer._transition as FlyInsTransition;
                        if (transion != null && transion.IsMotionEnabled && transion.CanReset)
                        {
                            transion.ReSetMotionSpeed();
                        }
                        else
                        {
                            this.tempraryLayer_TransitionCompleted(layer);
                        }
                    }
                }

                if (TransitionData != null && TransitionData.IsUniqueType
                    && newLayer.TransitionData != null && newLayer.TransitionData.IsUniqueType)
                {
                    if (Type == LayerType.Slide && this.Renderer.UseMultiScreen)
                    {
                        MultiScreenTemplateViewGenrator.ResetForCurrentSlide();
                    }
                    return false;
                }
                List<REDisplayElement> tempOldElements = new List<REDisplayElement>(CurrentDrawingBuffer);
                // Removal runs with the outgoing slide's transition and the append with the
                // incoming one, so old and new content animate separately.
                CreateLayerForAppendsOrRemoveItems(RenderingMode.Remove, tempOldElements, TransitionData);
                CreateLayerForAppendsOrRemoveItems(RenderingMode.Append, newLayer.CurrentDrawingBuffer,
                    newLayer.TransitionData);
                // Cleared here because Reset returns before its own clear for slide layers.
                newLayer.CurrentDrawingBuffer.Clear();
                TransitionData = newLayer.TransitionData;

                if (Renderer.UseMultiScreen)
                {
                    MultiScreenTemplateViewGenrator.ResetForCurrentSlide();
                }

                // The stale texture is dropped until the next UpdateFrameBuffer rebuilds it.
                LayerTexture = null;
            }
            return true;
        }

        /// <summary>
        /// Releases the sprite, the running transition when disposeTransitionObject is true, every
        /// TransitionCompleted subscriber and both frame buffers.
        /// </summary>
        internal void Dispose(bool disposeTransitionObject = true)
        {
            if (_sprite != null)
            {
                _sprite.Dispose();
                _sprite = null;
            }
            if (disposeTransitionObject && _transition != null)
            {
                _transition.Dispose();
            }
            if (this.TransitionCompleted != null)
            {
                foreach (var handler in this.TransitionCompleted.GetInvocationList())
                    this.TransitionCompleted -= (Action<RELayer>)handler;
            }
            CurrentDrawingBuffer.Dispose();
            PreviousDrawingBuffer.Dispose();
        }

        internal virtual void StartTransition(IList<REDisplayElement> currentBuffer, IList<REDisplayElement> previousBuffer)
        {
            double duration = 0;
            if (this.Renderer.UseTransition)
            {
                if (TransitionData != null && TransitionData.TransitionType != EffectType.None
                    && TransitionData.Duration > 0)
                {
                    RVTransitionMode transitionMode = RVTransitionMode.None;
                    if (currentBuffer != null && currentBuffer.Count > 0 && previousBuffer != null && previousBuffer.Count > 0)
                    {
                        transitionMode = RVTransitionMode.TransitInAndOut;
                    }
                    else if (currentBuffer != null && currentBuffer.Count > 0)
                    {
                        transitionMode = RVTransitionMode.TransitIn;
                    }
                    else if (previousBuffer != null && previousBuffer.Count > 0)
                    {
                        transitionMode = RVTransitionMode.TransitOut;
                    }
                    _transition = TransitionManager.CreateTransition(_device, TransitionData, transitionMode);

                    if (_transition is CubeTransition)
                    {
                        if (Type == LayerType.Slide || Type == LayerType.Prop || Type == LayerType.Message)
                        {
                            ((CubeTransition)_transition).IsClipingRequired = true;
                        }
                        else
                        {
                            ((CubeTransition)_transition).IsClipingRequired = false;
                        }
                    }
                    if (_transition != null)
                    {
                        _transition.TransitionCompleted += Transition_Completed;
                    }
                    // Ends the reveal override once the reveal index reaches the total count; the
                    // transition just created still uses the reveal data, and later changes get
                    // the restored one.
                    if (_isRevealResetNeeded && Type == LayerType.Slide && ParentSlide.ParentProSlide.IsTextRevealOn
                        && ParentSlide.ParentProSlide.CurrentRevealIndex >= ParentSlide.ParentProSlide.NumberOfTotalRevealCount)
                    {
                        _isRevealResetNeeded = false;
                        TransitionData = oldTransitionData;
                    }
                }
                else if (ParentSlide != null && ParentSlide.ParentProSlide != null && ParentSlide.ParentProSlide.Presentation != null
                    && !ParentSlide.ParentProSlide.Presentation.IsCopyrightDisplayed)
                {
                    Transition_Completed(this, new TransitionCompletedEventArgs(false));
                }

            }
            StartPropertyTransition(currentBuffer, previousBuffer, duration);
        }

        /// <summary>
        /// Removes items with a transition; an empty list does nothing. Temporary layers holding
        /// any of the items are merged back first. If other items would stay, removal runs in a
        /// temporary layer so the rest is not disturbed; otherwise this layer transitions the items
        /// out itself.
        /// </summary>
        internal void RemoveItems(List<REDisplayElement> itemToRemove)
        {
            if (itemToRemove.Count > 0)
            {
                if (_temporaryLayers != null)
                {
                    _temporaryLayers.ToList().ForEach(layer =>
                    {
                        if (layer.CurrentDrawingBuffer.Exists(item => itemToRemove.Contains(item)))
                        {
                            tempraryLayer_TransitionCompleted(layer);
                        }
                    });
                }
                var remainingItems = this.CurrentDrawingBuffer.Where(item => !itemToRemove.Contains(item)).ToList();
                if (remainingItems.Count > 0)
                {
                    CreateLayerForAppendsOrRemoveItems(RenderingMode.Remove, itemToRemove);
                    return;
                }

                RemoveItemsInternal(itemToRemove);
            }
        }

        /// <summary>
        /// Adds items with a transition. When the layer already shows items, the new ones come in
        /// through a temporary layer; when it is empty, this layer's own transition brings them in
        /// with the previous buffer as the outgoing side. During a text reveal with an index above
        /// 0 the items appear with no effect, and in the empty case the index must also not exceed
        /// the total count.
        /// </summary>
        internal void AddItemWithTransition(List<REDisplayElement> elements)
        {
            if (elements.Count > 0)
            {

                if (Type == LayerType.Slide)
                {
                    ResetTransition();
                }
                if (elements[0].ParentProElement != null && elements[0].ParentProElement.Slide != null && elements[0].ParentProElement.Slide.Presentation != null
                    && elements[0].ParentProElement.Slide.Presentation.Type == RVPresentationType.RALVAVIA && Type == LayerType.Slide)
                {
                    if (TransitionData != null)
                    {
                        if (this.TransitionData.TransitionType == EffectType.Dissolve || this.TransitionData.TransitionType == EffectType.PageCurl)
                        {
                            // For a RALVAVIA slide using Dissolve or PageCurl with no temporary
                            // layers, the presentation's transition is used. The layer's own
                            // transition is kept for CreateLayerForAppendsOrRemoveItems to
                            // restore.
                            if (_temporaryLayers != null && _temporaryLayers.Count == 0)
                            {
                                transitionDataForCopyright = TransitionData;
                                TransitionData = elements[0].ParentProElement.Slide.Presentation.TransitionData;
                            }
                        }
                    }
                }
                if (CurrentDrawingBuffer.Count > 0)
                {
                    if (ParentSlide != null && ParentSlide.ParentProSlide != null && ParentSlide.ParentProSlide.IsTextRevealOn
                        && ParentSlide.ParentProSlide.CurrentRevealIndex > 0)
                    {
                        CreateLayerForAppendsOrRemoveItems(RenderingMode.Append, elements, new TransitionData()
                        {
                            TransitionType = EffectType.None,
                            TransitionTarget = EffectTarget.Image
                        });
                    }
                    else
                    {
                        CreateLayerForAppendsOrRemoveItems(RenderingMode.Append, elements);
                    }
                }
                else
                {
                    if (ParentSlide != null && ParentSlide.ParentProSlide != null && ParentSlide.ParentProSlide.IsTextRevealOn
                        && ParentSlide.ParentProSlide.CurrentRevealIndex > 0
                        && ParentSlide.ParentProSlide.CurrentRevealIndex <= ParentSlide.ParentProSlide.NumberOfTotalRevealCount)
                    {
                        // Saved so the no-effect override applies to this one StartTransition
                        // only.
                        TransitionData oldTransitionDataForReveal = this.TransitionData;
                        TransitionData = new TransitionData() { TransitionType = EffectType.None};

                        StartTransition(elements, PreviousDrawingBuffer);
                        CurrentDrawingBuffer.AddRange(elements);

                        TransitionData = oldTransitionDataForReveal;
                    }
                    else
                    {
                        StartTransition(elements, PreviousDrawingBuffer);
                        CurrentDrawingBuffer.AddRange(elements);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on background layers, forwarding each video element in the current buffer;
        /// other item types and other layer types are left alone.
        /// </summary>
        internal void ForwardBackground()
        {
            if (Type == LayerType.Background)
            {
                var elements = CurrentDrawingBuffer.Where(element => (element is REVideoElement)).ToList();
                elements.ForEach(delegate(REDisplayElement x)
                {
                    ((REVideoElement)x).Forward();
                });
            }
        }

        /// <summary>
        /// Background layers only; rewinds each video element currently in the current buffer.
        /// </summary>
        internal void RewindBackground()
        {
            if (Type == LayerType.Background)
            {
                var elements = CurrentDrawingBuffer.Where(element => (element is REVideoElement)).ToList();
                elements.ForEach(delegate(REDisplayElement x)
                {
                    ((REVideoElement)x).Rewind();
                });
            }
        }

        /// <summary>
        /// Background layers only; moves each current video element to its start.
        /// </summary>
        internal void MoveToStartBackground()
        {
            if (Type == LayerType.Background)
            {
                var elements = CurrentDrawingBuffer.Where(element => (element is REVideoElement)).ToList();
                elements.ForEach(delegate(REDisplayElement x)
                {
                    ((REVideoElement)x).MoveToStart();
                });
            }
        }

        /// <summary>
        /// Background layers only; moves each current video element to its end.
        /// </summary>
        internal void MoveToEndBackground()
        {
            if (Type == LayerType.Background)
            {
                var elements = CurrentDrawingBuffer.Where(element => (element is REVideoElement)).ToList();
                elements.ForEach(delegate(REDisplayElement x)
                {
                    ((REVideoElement)x).MoveToEnd();
                });
            }
        }

        /// <summary>
        /// Background layers only; plays each current video element, with no effect on outgoing
        /// items or temporary layers.
        /// </summary>
        internal void PlayBackground()
        {
            if (Type == LayerType.Background)
            {
                var elements = CurrentDrawingBuffer.Where(element => (element is REVideoElement)).ToList();
                elements.ForEach(delegate(REDisplayElement x)
                {
                    ((REVideoElement)x).Play();
                });
            }
        }

        /// <summary>
        /// Background layers only; pauses each video element in the current buffer.
        /// </summary>
        internal void PauseBackground()
        {
            if (Type == LayerType.Background)
            {
                var elements = CurrentDrawingBuffer.Where(element => (element is REVideoElement)).ToList();
                elements.ForEach(delegate(REDisplayElement x)
                {
                    ((REVideoElement)x).Pause();
                });
            }
        }
    }
}
