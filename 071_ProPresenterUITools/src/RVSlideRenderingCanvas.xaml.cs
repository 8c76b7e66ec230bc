/*
 * Renders a slide model as WPF elements on a canvas and keeps that drawing in step with later
 * edits to the model. Setting Slide attaches property observers and collection-change listeners to
 * the slide, its media cues and its display elements. Each observer callback calls either
 * RenderSlide for a full redraw or DrawBackgroundLayer for the background alone. RenderSlide
 * clears every Container child but the first, cancels outstanding web image requests, then draws
 * the background, the display elements and the prop layer, in that order. Text elements can be
 * swapped into an editable box on click, and the edit is written back to the model when that box
 * unloads.
 */
using ProPresenter.BO.Plugin;
using System;
using System.Collections.Generic;
using ProRenderEntities = ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Type;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Media.Imaging;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.Win32;

using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Linq.Expressions;
using System.Linq;
using System.Collections.Specialized;
using ProPresenter.BO.Common;
using System.Threading;
using ProPresenter.BO.WebRendering;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Interaction logic for RVSlideRenderingCanvas.xaml
    /// </summary>
    public partial class RVSlideRenderingCanvas : Canvas
    {
        /// <summary>
        /// This is static, so every instance of the canvas shares it. ImproveResolution is the only
        /// shown code that uses it. Once cancelled it stays cancelled, so later calls find
        /// IsCancellationRequested true and do nothing.
        /// </summary>
        private static CancellationTokenSource tokenSource = new CancellationTokenSource();
        /// <summary>
        /// Copied into each RVFormattedTextControl that CreateReadOnlyBox builds. GetThumbnailImage
        /// turns it on for one render pass and off again afterwards, so it only affects text boxes
        /// created while it is set.
        /// </summary>
        private bool _safeRender = false;
        /// <summary>
        /// Registered with no change callback, so assigning it causes no redraw. AttachSlideEvents
        /// and Cues_CollectionChanged assign the slide's background cue to it.
        /// </summary>
        public static readonly DependencyProperty MediaCueItemProperty = DependencyProperty.Register("MediaCueItem", typeof(ProRenderEntities.RVMediaCue), typeof(RVSlideRenderingCanvas));
        /// <summary>
        /// Null by default. Every change runs Slide_PropertyChangedCallback, which hooks observers
        /// onto the new slide and then redraws it.
        /// </summary>
        public static readonly DependencyProperty SlideProperty = DependencyProperty.Register("Slide", typeof(ProRenderEntities.RVDisplaySlide), typeof(RVSlideRenderingCanvas), new UIPropertyMetadata(null, Slide_PropertyChangedCallback));

        public ProRenderEntities.RVDisplaySlide Slide
        {
            get
            {
                return (ProRenderEntities.RVDisplaySlide)GetValue(SlideProperty);
            }
            set
            {
                SetValue(SlideProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true and is passed to the slide's GetBackgroundColor in DrawBackgroundLayer.
        /// Changing it redraws the whole slide, so the container background picks up the colour
        /// this flag selects.
        /// </summary>
        public static readonly DependencyProperty RenderScreenColorProperty = DependencyProperty.Register("RenderScreenColor", typeof(bool), typeof(RVSlideRenderingCanvas), new UIPropertyMetadata(true, RenderScreenColor_PropertyChangedCallback));
        /// <summary>
        /// Defaults to true and has no change callback, so setting it causes no redraw.
        /// </summary>
        public static readonly DependencyProperty UpdateSlidePreviewProperty = DependencyProperty.Register("UpdateSlidePreview", typeof(bool), typeof(RVSlideRenderingCanvas), new UIPropertyMetadata(true));
        /// <summary>
        /// Defaults to Stretch.Fill. Any change triggers a full RenderSlide, not just a background
        /// redraw.
        /// </summary>
        public static readonly DependencyProperty BackgroundStretchProperty = DependencyProperty.Register("BackgroundStretch", typeof(Stretch), typeof(RVSlideRenderingCanvas), new UIPropertyMetadata(Stretch.Fill, RenderBackgroundStretch_PropertyChangedCallback));

        /// <summary>
        /// Runs on every Slide assignment, including an assignment of null. For null,
        /// AttachSlideEvents does nothing and RenderSlide only clears the drawn elements. Otherwise
        /// the observer lists are rebuilt for the new slide before it is drawn, so handlers are in
        /// place by the time rendering starts.
        /// </summary>
        private static void Slide_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RVSlideRenderingCanvas renderingControl = sender as RVSlideRenderingCanvas;
            renderingControl.AttachSlideEvents();
            renderingControl.RenderSlide();
        }

        /// <summary>
        /// Redraws every layer, not only the background, even though the flag only affects the
        /// background colour.
        /// </summary>
        private static void RenderScreenColor_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RVSlideRenderingCanvas renderingControl = sender as RVSlideRenderingCanvas;

            renderingControl.RenderSlide();
        }

        /// <summary>
        /// A BackgroundStretch change also goes through the full RenderSlide path.
        /// </summary>
        private static void RenderBackgroundStretch_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RVSlideRenderingCanvas renderingControl = sender as RVSlideRenderingCanvas;

            renderingControl.RenderSlide();
        }

        public ProRenderEntities.RVMediaCue MediaCueItem
        {
            get
            {
                return (ProRenderEntities.RVMediaCue)GetValue(MediaCueItemProperty);
            }
            set
            {
                SetValue(MediaCueItemProperty, value);
            }
        }

        /// <summary>
        /// Read by _textBorder_MouseLeftButtonUp. While it is false, clicking a text element leaves
        /// its read-only box in place.
        /// </summary>
        public bool IsQuickEditEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Writes straight to _safeRender. It affects only text boxes created by later renders, not
        /// the ones already on the canvas.
        /// </summary>
        public bool SafeRender
        {
            get
            {
                return _safeRender;
            }
            set
            {
                _safeRender = value;
            }
        }
        public bool RenderScreenColor
        {
            get
            {
                return (bool)this.GetValue(RenderScreenColorProperty);
            }
            set
            {
                this.SetValue(RenderScreenColorProperty, value);
            }
        }

        public Stretch BackgroundStretch
        {
            get
            {
                return (Stretch)this.GetValue(BackgroundStretchProperty);
            }
            set
            {
                this.SetValue(BackgroundStretchProperty, value);
            }
        }

        public bool UpdateSlidePreview
        {
            get
            {
                return (bool)this.GetValue(UpdateSlidePreviewProperty);
            }
            set
            {
                this.SetValue(UpdateSlidePreviewProperty, value);
            }
        }

        /// <summary>
        /// Web image renderers started by DrawHTMLShape that have not yet reported completion.
        /// CancelPendingWebImageRequests cancels and empties the whole list at the start of each
        /// render. imageRenderer_ImageCompleted removes each renderer that finishes.
        /// </summary>
        private List<RVWebImageRenderer> _pendingWebImageRequests = new List<RVWebImageRenderer>();

        public RVSlideRenderingCanvas()
        {
            // Must run before any render, because the drawing methods use Container, ImageBox and
            // PART_ErrorIndicator.
            InitializeComponent();
        }

        /// <summary>
        /// Watches the current slide's size, refresh flags, background colour settings and screen
        /// colour. It is replaced each time AttachSlideEvents runs for a non-null slide.
        /// </summary>
        private PropertyObserver<ProRenderEntities.RVDisplaySlide> _slidePropertyObserver; 
        /// <summary>
        /// Holds one observer per watched media cue. Cues_CollectionChanged unregisters, clears and
        /// rebuilds it on every cue or background-cue change.
        /// </summary>
        private List<PropertyObserver<ProRenderEntities.Interface.RVCue>> _cuesPropertyObserverList;
        /// <summary>
        /// Holds one observer per display element of the slide, whatever its type.
        /// DisplayElements_CollectionChanged unregisters, clears and rebuilds it on every change to
        /// the element collection.
        /// </summary>
        private List<PropertyObserver<ProRenderEntities.Interface.RVDisplayElement>> _displayElementPropertyObserverList;

    #region Rendering Codes

        /// <summary>
        /// to attach events associated with the slide object
        /// </summary>
        private void AttachSlideEvents()
        {
            // A null slide is skipped entirely, and the existing lists and observers stay as they
            // were. For a real slide the order is fixed: mirror the background cue, observe the
            // slide, subscribe to its collection events, then create the two lists. The lists must
            // exist before the loops below, because the register methods append to them and would
            // fail on a null list.
            if (Slide != null)
            {
                // Mirrors the background cue into MediaCueItem. That property has no callback, so
                // this draws nothing.
                MediaCueItem = Slide.BackgroundMediaCue; 
                RegisterPropertyObserverOnSlideObject();

                //subscribe to changes for background Media Cue 
                WeakEventListener<RVSlideRenderingCanvas, ProRenderEntities.RVDisplaySlide, NotifyCollectionChangedEventArgs>.SubscribeToWeakEvent(this, Slide, "BackgroundMediaCueChanged", new EventHandler<NotifyCollectionChangedEventArgs>(BackgroundMediaCue_Changed)); 
                // The events are named by string, so renaming an event on the slide type is not
                // caught at compile time. Background-cue changes and cue-collection changes both
                // end up in Cues_CollectionChanged. Display-element changes rebuild the element
                // observers and redraw.
                WeakEventListener<RVSlideRenderingCanvas, ProRenderEntities.RVDisplaySlide, NotifyCollectionChangedEventArgs>.SubscribeToWeakEvent(this, Slide, "CuesCollectionChanged", new EventHandler<NotifyCollectionChangedEventArgs>(Cues_CollectionChanged));

                WeakEventListener<RVSlideRenderingCanvas, ProRenderEntities.RVDisplaySlide, NotifyCollectionChangedEventArgs>.SubscribeToWeakEvent(this, Slide, "DisplayElementsCollectionChanged", new EventHandler<NotifyCollectionChangedEventArgs>(DisplayElements_CollectionChanged));

                // Each slide gets new lists, so this code no longer references observers kept for
                // an earlier slide.
                _cuesPropertyObserverList = new List<PropertyObserver<ProRenderEntities.Interface.RVCue>>();
                _displayElementPropertyObserverList = new List<PropertyObserver<ProRenderEntities.Interface.RVDisplayElement>>();

                // Every cue is passed in, but RegisterPropertyObserverOnCue only acts on media
                // cues.
                foreach (var cue in Slide.Cues)
                {
                    RegisterPropertyObserverOnCue(cue); 
                }

                // The background cue is watched on its own, outside Slide.Cues, so that its hue,
                // flip and bitmap changes redraw the background.
                if (Slide.BackgroundMediaCue != null) 
                {
                    RegisterPropertyObserverOnCue(Slide.BackgroundMediaCue); 
                }

                // Every display element gets an observer, including types that have no handlers
                // registered.
                foreach (var displayElement in Slide.DisplayElements) 
                {
                    RegisterPropertyObserverOnDisplayElement(displayElement);
                }
            }
        }

        /// <summary>
        /// Only RVMediaCue instances get an observer; any other cue adds nothing to
        /// _cuesPropertyObserverList. Each of the seven watched properties calls
        /// DrawBackgroundLayer with the current Slide, not with the cue. Colour-factor, flip and
        /// bitmap edits therefore redraw the background but do not rebuild text or shapes.
        /// </summary>
        private void RegisterPropertyObserverOnCue(ProRenderEntities.Interface.RVCue cue) 
        {
            if (cue is RVMediaCue) // Add all the properties listening code here for RVMediaCue
            {
                var cuesPropertyObserver = new PropertyObserver<ProRenderEntities.Interface.RVCue>(cue);
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).HueFactor, mediaCue => { DrawBackgroundLayer(Slide); });
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).BrightnessFactor, mediaCue => { DrawBackgroundLayer(Slide); });
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).SaturationFactor, mediaCue => { DrawBackgroundLayer(Slide); });
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).ContrastFactor, mediaCue => { DrawBackgroundLayer(Slide); });
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).FlipHorizontally, mediaCue => { DrawBackgroundLayer(Slide); });
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).FlipVertically, mediaCue => { DrawBackgroundLayer(Slide); });
                cuesPropertyObserver.RegisterHandler(mediaCue => ((RVMediaCue)mediaCue).Bitmap, mediaCue => { DrawBackgroundLayer(Slide); });

                // Kept so that Cues_CollectionChanged can unregister it later.
                _cuesPropertyObserverList.Add(cuesPropertyObserver); 
            }
        }

        /// <summary>
        /// Size, refresh, background colour choice and screen colour changes each redraw every
        /// layer. EnableRefreshBackground is the only one limited to DrawBackgroundLayer. The
        /// observer is held in a field, so it stays referenced while this slide is current.
        /// </summary>
        private void RegisterPropertyObserverOnSlideObject() 
        {
            _slidePropertyObserver = new PropertyObserver<ProRenderEntities.RVDisplaySlide>(Slide);

            _slidePropertyObserver.RegisterHandler(slide => slide.Width, slide =>
                {
                    RenderSlide(); 
                });
            _slidePropertyObserver.RegisterHandler(slide => slide.Height, slide =>
                {
                    RenderSlide();
                });
            // The handlers ignore the new value, so turning EnableRefresh either on or off causes
            // the same full redraw.
            _slidePropertyObserver.RegisterHandler(slide => slide.EnableRefresh, slide =>
                {
                    RenderSlide(); 
                });
            _slidePropertyObserver.RegisterHandler(slide => slide.EnableRefreshBackground, slide =>
                {
                    DrawBackgroundLayer(Slide); 
                });
            _slidePropertyObserver.RegisterHandler(slide => slide.UseBackgroundColor, slide =>
                {
                    RenderSlide(); 
                });
            _slidePropertyObserver.RegisterHandler(slide => slide.BackgroundColor, slide =>
                {
                    RenderSlide(); 
                });
            _slidePropertyObserver.RegisterHandler(slide => slide.ScreenColor, slide =>
                {
                    RenderSlide();
                });
        }

        /// <summary>
        /// Rebuilds every element observer instead of working out what the event added or removed,
        /// so the event arguments are never read. RenderSlide runs even when Slide is null; in that
        /// case it only clears the drawn elements.
        /// </summary>
        private void DisplayElements_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (Slide != null)
            {
                foreach (var element in _displayElementPropertyObserverList)
                {
                    UnregisterPropertyObserverFromDisplayElement(element);
                }

                _displayElementPropertyObserverList.Clear();

                foreach (var displayElement in Slide.DisplayElements)
                {
                    RegisterPropertyObserverOnDisplayElement(displayElement);
                }
            }

            RenderSlide();
        }

        /// <summary>
        /// RVText elements get handlers for alignment, fit-to-box, font fields and the document.
        /// RVShape elements get handlers for position and shadow angle. An element that is both an
        /// RVText and an RVShape gets both sets. Every handler does a full RenderSlide. An element
        /// of neither type still gets an observer with no handlers, which keeps this list one entry
        /// per item of Slide.DisplayElements.
        /// </summary>
        private void RegisterPropertyObserverOnDisplayElement(ProRenderEntities.Interface.RVDisplayElement _element)
        {
            var _displayElementPropertyObserver = new PropertyObserver<ProRenderEntities.Interface.RVDisplayElement>(_element);

            if (_element is ProRenderEntities.RVText)
            {
                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).HorizontalAlignment, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).VerticalAlignment, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).AdjustsToFit, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.Size, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.ForeColor, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontWeight, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontStyle, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontDecoration, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.Family, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.OutlineWidth, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.OutlineColor, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontStretch, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.Variants, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Font.LineSpacing, element =>
                {
                    RenderSlide();
                });

                // A Document assignment, such as the one textBox_Unloaded makes after an edit, is
                // one of the watched changes.
                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVText)element).Document, element =>
                {
                    RenderSlide();
                });
            }

            if (_element is ProRenderEntities.RVShape)
            {
                // Bounds, each coordinate and the Position object itself are all watched.
                // Replacing Position and editing one of its fields both lead to a redraw.
                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Bounds, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Position.X, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Y, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Width, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Height, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Position, element =>
                {
                    RenderSlide();
                });

                _displayElementPropertyObserver.RegisterHandler(element => ((ProRenderEntities.RVShape)element).Shadow.RotationAngle, element =>
                {
                    RenderSlide();
                });
            }

            _displayElementPropertyObserverList.Add(_displayElementPropertyObserver);
        }

        /// <summary>
        /// Calls unregister for both the shape properties and the text properties on every
        /// observer, whatever the element type. All the calls share one try with an empty catch, so
        /// an exception from any call silently skips the rest for that observer. A null observer is
        /// skipped. The method can be static because it only touches the observer passed in.
        /// </summary>
        private static void UnregisterPropertyObserverFromDisplayElement(PropertyObserver<ProRenderEntities.Interface.RVDisplayElement> _displayElementPropertyObserver)
        {
            if (_displayElementPropertyObserver != null)
            {
                try
                {
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Bounds);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Position.X);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Y);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Width);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Position.Height);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Position);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVShape)element).Shadow.RotationAngle);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).HorizontalAlignment);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).VerticalAlignment);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).AdjustsToFit);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.Size);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.ForeColor);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontWeight);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontStyle);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontDecoration);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.Family);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.OutlineWidth);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.OutlineColor);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.FontStretch);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.Variants);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Font.LineSpacing);
                    _displayElementPropertyObserver.UnregisterHandler(element => ((ProRenderEntities.RVText)element).Document);
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles the changes for background media cues
        /// It will call the Cues_CollectionChanged method
        /// </summary>
        private void BackgroundMediaCue_Changed(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // A background-cue replacement is handled exactly like a cue-collection change, and
            // the event arguments are passed through unread.
            Cues_CollectionChanged(sender, e);
        }

        /// <summary>
        /// Cue collection changed
        /// </summary>
        private void Cues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Does nothing when there is no slide. Otherwise it mirrors the background cue,
            // redraws only the background, drops every cue observer, then registers new observers
            // for the media cues in Slide.Cues.
            if (Slide != null)
            {
                MediaCueItem = Slide.BackgroundMediaCue;
                DrawBackgroundLayer(Slide);

                foreach (var cuesPropertiesObserver in _cuesPropertyObserverList)
                {
                    UnregisterPropertyObserverOnCue(cuesPropertiesObserver); 
                }

                _cuesPropertyObserverList.Clear(); 

                foreach (var cue in Slide.Cues)
                {
                    if (cue is RVMediaCue) 
                    {
                        RegisterPropertyObserverOnCue(cue);
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters the seven media-cue properties that RegisterPropertyObserverOnCue watches.
        /// There is no try/catch here, so an exception propagates into Cues_CollectionChanged and
        /// its caller.
        /// </summary>
        private static void UnregisterPropertyObserverOnCue(PropertyObserver<ProRenderEntities.Interface.RVCue> cuesPropertyObserver)
        {
            if (cuesPropertyObserver != null)
            {
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).HueFactor);
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).SaturationFactor);
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).ContrastFactor);
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).BrightnessFactor);
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).FlipHorizontally);
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).FlipVertically);
                cuesPropertyObserver.UnregisterHandler(mediaCue => (mediaCue as RVMediaCue).Bitmap);
            }
        }

        /// <summary>
        /// To render slide.
        /// </summary>
        public void RenderSlide()
        {
            try
            {
                // Keeps only the first child of Container and removes every other element from the
                // previous pass, including any browser added for a web slide. With zero children
                // the count argument is -1, which throws; the catch below logs it.
                Container.Children.RemoveRange(1, Container.Children.Count - 1);
                // Pending HTML shape image requests target brushes that were just removed, so they
                // are cancelled before the new ones start.
                CancelPendingWebImageRequests(); 
                if (Slide != null)
                {
                    // Later children stack above earlier ones, so the background comes first, then
                    // display elements in collection order, then props.
                    DrawBackgroundLayer(Slide);
                    DrawSlideLayer(Slide);
                    //Draw Props layer
                    DrawPropLayer(Slide);
                }
            }
            catch (Exception exc)
            {
                // Any exception from clearing or drawing is logged and swallowed, and the canvas
                // is left only partly drawn.
                ProPresenter.Common.RVLogManager.Logger.Error(exc.ToString());
            }
        }

        /// <summary>
        /// To render slide.
        /// </summary>
        public void RenderSlideWithoutBackground()
        {
            try
            {
                // Clears and cancels like RenderSlide. Container's background brush, ImageBox and
                // the error indicator keep whatever the last background pass set.
                Container.Children.RemoveRange(1, Container.Children.Count - 1);
                CancelPendingWebImageRequests(); 
                if (Slide != null)
                {
                    DrawSlideLayer(Slide);
                    //Draw Props layer
                    DrawPropLayer(Slide);
                }
            }
            catch (Exception exc)
            {
                ProPresenter.Common.RVLogManager.Logger.Error(exc.ToString());
            }
        }

        /// <summary>
        /// Each renderer's Tag is cleared before it is cancelled, so renderers that outlive this
        /// pass no longer hold a brush. The list is emptied afterwards.
        /// </summary>
        private void CancelPendingWebImageRequests()
        {
            _pendingWebImageRequests.ForEach(x =>
                {
                    x.Tag = null; 
                    x.Cancel();
                });

            _pendingWebImageRequests.Clear();
        }



        /// <summary>
        /// Draw the Background layer.
        /// </summary>
        private void DrawBackgroundLayer(ProRenderEntities.Interface.IRVDisplaySlide slide)
        {
            // Nothing happens when Container or the slide is null. Otherwise it sizes Container to
            // the slide and resets the background image, its opacity and the error indicator. It
            // then picks one image source: an enabled DVD cue takes priority, and the background
            // media cue is used otherwise.
            if (Container != null && slide != null)
            {
                this.Container.Height = slide.Height;
                this.Container.Width = slide.Width;
                this.Container.Background = Brushes.Black;
                // RenderScreenColor decides which slide colour comes back. Its channels are then
                // copied into a WPF Color, alpha included.
                var bgColor = slide.GetBackgroundColor(RenderScreenColor);
                Color color = Color.FromArgb(bgColor.A, bgColor.R, bgColor.G, bgColor.B);
                this.Container.Background = new SolidColorBrush(color);
                this.ImageBox.Source = null;
                this.PART_ErrorIndicator.Visibility = System.Windows.Visibility.Hidden;
                this.ImageBox.Opacity = 1;
                bool isDvdBackground = false;
                // DVD cues are checked only when the slide has at least one cue. Without an
                // enabled DVD cue, the background media cue is drawn instead.
                if (slide.Cues.Count > 0)
                    isDvdBackground = DrawDvdBackground(slide);
                if (!isDvdBackground)
                    DrawMediaCueBackground(slide);
                // This check reads the Slide property, not the slide argument, so the web branch
                // follows the canvas's own slide.
                if (Slide.Type == ProRenderEntities.Enum.RVSlideType.WebSlide)
                {
                    var rvSlide = Slide as ProRenderEntities.RVWebSlide;
                    // A hidden, inactive browser at the canvas's current size loads the web
                    // source. When it raises ThumbnailCreated, rendererBrowser_ThumbnailCreated
                    // shows the thumbnail in ImageBox. Sizes are truncated to int, so an
                    // ActualWidth of 799.6 becomes 799.
                    var rendererBrowser = new ProPresenter.UI.Common.RVWebBrowser();
                    rendererBrowser.Inactive = true;
                    rendererBrowser.ThumbnailCreated += rendererBrowser_ThumbnailCreated;
                    rendererBrowser.Width = (int)ActualWidth;
                    rendererBrowser.Height = (int)ActualHeight;
                    rendererBrowser.Visibility = System.Windows.Visibility.Collapsed;
                    rendererBrowser.Source = rvSlide.WebSource;

                    // Older browsers are unhooked and removed first, so only the newest browser
                    // feeds ImageBox. ToList takes a copy because the loop removes items from
                    // Children.
                    foreach (var oldBrowser in Container.Children.OfType<ProPresenter.UI.Common.RVWebBrowser>().ToList())
                    {
                        oldBrowser.ThumbnailCreated -= rendererBrowser_ThumbnailCreated;
                        Container.Children.Remove(oldBrowser);
                    }

                    Container.Children.Add(rendererBrowser);
                }
            }
        }

        /// <summary>
        /// A disabled cue is treated as no cue. Drawing happens only when there is a cue with a
        /// non-empty bitmap path. ScaleType then picks the stretch: Fill maps to Fill, CenterFit to
        /// UniformToFill, and anything else to Uniform. After that the cached image is loaded and
        /// the colour effect and flip are applied.
        /// </summary>
        private void DrawMediaCueBackground(ProRenderEntities.Interface.IRVDisplaySlide slide)
        {
            ProRenderEntities.RVMediaCue media = slide.BackgroundMediaCue;
            if (media != null && media.Disable)
            {
                media = null;
            }
            if (media != null && !String.IsNullOrEmpty(media.Description.BitmapPath))
            {
                RVScaleBehavior scaleType = media.ScaleType;
                if (scaleType == RVScaleBehavior.Fill)
                {
                    this.ImageBox.Stretch = Stretch.Fill;
                }
                else if (scaleType == RVScaleBehavior.CenterFit)
                {
                    this.ImageBox.Stretch = Stretch.UniformToFill;
                }
                else
                {
                    this.ImageBox.Stretch = Stretch.Uniform;
                }

                // A failed image load leaves ImageBox empty instead of aborting the background
                // pass.
                try
                {
                    this.ImageBox.Source = ProPresenter.BO.Common.RVBOHelper.UriToCachedImage(media.Description.BitmapPath);
                }
                catch
                {
                    this.ImageBox.Source = null;
                }
                // Deleted media stays visible but is dimmed to 0.3 opacity, with the error
                // indicator shown. DrawBackgroundLayer resets both at the start of each pass.
                if (media.Description.IsDeleted)
                {
                    this.ImageBox.Opacity = 0.3;
                    this.PART_ErrorIndicator.Visibility = System.Windows.Visibility.Visible;
                }
                SetEffectOnBackground(media);
                FlipBackground(media);
            }
        }   


        /// <summary>
        /// Uses the first enabled DVD cue. Its thumbnail becomes the background with Uniform
        /// stretch, and the loop stops there. Each disabled cue met before that clears ImageBox.
        /// The return value tells DrawBackgroundLayer whether to skip the media cue. For cues
        /// [disabled, enabled] it returns true and shows the second cue's thumbnail.
        /// </summary>
        private bool DrawDvdBackground(ProRenderEntities.Interface.IRVDisplaySlide slide)
        {
            bool dvdBackground = false;
            foreach (ProRenderEntities.Pro6Cue.RVDVDCue cue in slide.DVDCues)
            {
                if (!cue.Disable)
                {
                    dvdBackground = true;
                    ImageBox.Stretch = Stretch.Uniform;
                    ProRenderEntities.RVDVD dvd = cue.DVD;

                    try
                    {
                        ImageBox.Source = ProPresenter.BO.Common.RVBOHelper.UriToCachedImage(dvd.ThumbnailPath);
                    }
                    catch
                    {
                        ImageBox.Source = null;
                    }
                    break;
                }
                ImageBox.Source = null;
            }
            return dvdBackground;
        }

        /// <summary>
        /// Runs when the web slide's browser produces a thumbnail. The image fills ImageBox,
        /// ignoring its aspect ratio.
        /// </summary>
        private void rendererBrowser_ThumbnailCreated(object sender, System.Windows.Media.Imaging.BitmapSource thumbnail)
        {
            ImageBox.Stretch = Stretch.Fill;
            ImageBox.Source = thumbnail;
        }

        /// <summary>
        /// Sets the hue and brightness values for the background. 
        /// </summary>
        private void SetEffectOnBackground(ProRenderEntities.RVMediaCue media)
        {
            // Copies the cue's four colour factors into an RVHSVEffect. Saturation is stored one
            // higher than the cue value, so a cue saturation of 0 becomes 1.
            ProPresenter.UI.Common.RVHSVEffect Effect = new ProPresenter.UI.Common.RVHSVEffect();
            Effect.Hue = media.HueFactor;
            Effect.Brightness = media.BrightnessFactor;
            Effect.Contrast = media.ContrastFactor;
            Effect.Saturation = media.SaturationFactor + 1;
        }

        /// <summary>
        /// Flips the background.
        /// </summary>
        private void FlipBackground(ProRenderEntities.RVMediaCue media)
        {
            // Each axis gets -1 when the cue asks for a flip and 1 otherwise, so FlipHorizontally
            // true and FlipVertically false give ScaleTransform(-1, 1). It is set as a
            // LayoutTransform, so the mirrored image keeps its layout slot.
            double ScaleX = 1;
            double ScaleY = 1;

            ScaleTransform previousTransform = this.ImageBox.RenderTransform as ScaleTransform;
            if (previousTransform != null)
            {
                ScaleX = previousTransform.ScaleX;
                ScaleY = previousTransform.ScaleY;
            }

            if (media.FlipHorizontally)
            {
                ScaleX = -1;
            }
            else
            {
                ScaleX = 1;
            }

            if (media.FlipVertically)
            {
                ScaleY = -1;
            }
            else
            {
                ScaleY = 1;
            }

            ImageBox.LayoutTransform = new ScaleTransform(ScaleX, ScaleY);
        }

        /// <summary>
        /// Draw the slide layer.
        /// </summary>
        private void DrawSlideLayer(ProRenderEntities.Interface.IRVDisplaySlide _SlideObject)
        {
            // Elements are added in collection order, so later items sit above earlier ones.
            // Disabled elements are skipped, and types with no case here draw nothing.
            foreach (ProRenderEntities.Interface.RVDisplayElement _Element in _SlideObject.DisplayElements)
            {
                //Don't render if element is not enabled
                if (!_Element.Enabled)
                    continue;

                switch (_Element.Type)
                {
                    case ProRenderEntities.Enum.RVDisplayElementType.Text:
                        DrawText(_Element as ProRenderEntities.RVText);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.Shape:
                        DrawShape(_Element as ProRenderEntities.RVShape);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.BezierPath:
                        DrawBezierPath(_Element as ProRenderEntities.RVBezierPathElement);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.Image:
                        DrawImage(_Element as ProRenderEntities.RVImage);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.Video:
                        var videoElement = _Element as ProRenderEntities.RVVideo;
                        // A missing thumbnail is written onto the element from its media
                        // description's bitmap path, so later renders reuse it.
                        if (videoElement.Thumbnail == null)
                        {
                            videoElement.Thumbnail = videoElement.Description.BitmapPath;
                        }
                        DrawVideo(videoElement, false);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.HTMLShape:
                        DrawHTMLShape(_Element as ProRenderEntities.RVHTMLShapeElement);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.LiveVideo:
                        var liveVideoElement = _Element as ProRenderEntities.RVLiveVideo;
                        // Live video without a thumbnail gets a packaged icon resolved against
                        // this control's base URI. DrawVideo is told the element is live, so it
                        // also draws a dashed frame.
                        if (liveVideoElement.Thumbnail == null)
                        {
                            liveVideoElement.Thumbnail = new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "/ProPresenter.UI.Plugin;component/Images/Pro6LiveVideoIcon_512x512.png").ToString();
                        }
                        DrawVideo(liveVideoElement, true);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.DVD:
                        var deviceElement = _Element as ProRenderEntities.RVDVD;
                        // A DVD element gets its thumbnail from the media description looked up by
                        // its thumbnail path, and is then drawn like recorded video.
                        if (deviceElement.Thumbnail == null)
                        {
                            deviceElement.Thumbnail = ProPresenter.BO.Common.RVMediaDescription.GetMediaDescription(deviceElement.ThumbnailPath).BitmapPath;
                        }
                        DrawVideo(deviceElement, false);
                        break;
                    case ProRenderEntities.Enum.RVDisplayElementType.TextCrawler:
                        DrawTextCrawler(_Element as ProRenderEntities.RVTextCrawlerElement);
                        break;
                }
            }
        }

        /// <summary>
        /// Editor-only text is skipped. Otherwise it builds a Border that carries the element in
        /// its Tag, with fill and line colours or the shape defaults, and gives it a read-only text
        /// box. The Border is added to Container after CreateReadOnlyBox, which draws any shadow
        /// first, so the shadow sits beneath the text. The click handler lets quick edit swap in an
        /// editable box later.
        /// </summary>
        private void DrawText(ProRenderEntities.RVText _textElement)
        {
            if (_textElement != null)
            {
                if (_textElement.IsEditorOnlyText)
                {
                    return;
                }
                var _textBorder = new Border();
                _textBorder.Tag = _textElement;
                double _left = _textElement.Position.Left;
                double _top = _textElement.Position.Top;

                // With a visible line, the border moves up and left by half the line width. For
                // Left 100 and LineWidth 4 it is placed at 98.
                if (_textElement.UseLineColor)
                {
                    _left -= _textElement.LineWidth / 2;
                    _top -= _textElement.LineWidth / 2;
                }
                _textBorder.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                _textBorder.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                if (_textElement.UseFillColor)
                {
                    _textBorder.Background = new SolidColorBrush(_textElement.FillColor);
                }
                else
                {
                    _textBorder.Background = new SolidColorBrush(ProRenderEntities.RVShape.DefaultFillColor);
                }
                if (_textElement.UseLineColor)
                {
                    _textBorder.BorderBrush = new SolidColorBrush(_textElement.LineColor);
                }
                else
                {
                    _textBorder.BorderBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultLineColor);
                }
                // The thickness uses LineWidth even when UseLineColor is false; in that case the
                // line is drawn in the default line colour.
                _textBorder.BorderThickness = new Thickness(_textElement.LineWidth);
                _textBorder.CornerRadius = new CornerRadius(_textElement.CornerRadius);

                _textBorder.MouseLeftButtonUp += _textBorder_MouseLeftButtonUp;
                var readOnlyBox = CreateReadOnlyBox(_textBorder, _textElement);

                Container.Children.Add(_textBorder);
                Canvas.SetLeft(_textBorder, _left);
                Canvas.SetTop(_textBorder, _top);
            }
        }

        /// <summary>
        /// Draws the crawler's box like a text border, but with no text inside. Its size is the
        /// position plus the line width, so a 200-wide element with LineWidth 4 gets a 204-wide
        /// border. A dashed blue rectangle 12 pixels thick is laid over the unshifted position to
        /// mark the area.
        /// </summary>
        private void DrawTextCrawler(ProRenderEntities.RVTextCrawlerElement _textElement)
        {
            if (_textElement != null)
            {
                var _textBorder = new Border();
                _textBorder.Tag = _textElement;
                double _left = _textElement.Position.Left;
                double _top = _textElement.Position.Top;

                if (_textElement.UseLineColor)
                {
                    _left -= _textElement.LineWidth / 2;
                    _top -= _textElement.LineWidth / 2;
                }
                _textBorder.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                _textBorder.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                if (_textElement.UseFillColor)
                {
                    _textBorder.Background = new SolidColorBrush(_textElement.FillColor);
                }
                else
                {
                    _textBorder.Background = new SolidColorBrush(ProRenderEntities.RVShape.DefaultFillColor);
                }
                if (_textElement.UseLineColor)
                {
                    _textBorder.BorderBrush = new SolidColorBrush(_textElement.LineColor);
                }
                else
                {
                    _textBorder.BorderBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultLineColor);
                }
                _textBorder.BorderThickness = new Thickness(_textElement.LineWidth);
                _textBorder.CornerRadius = new CornerRadius(_textElement.CornerRadius);
                _textBorder.Width = _textElement.Position.Width + _textElement.LineWidth;
                _textBorder.Height = _textElement.Position.Height + _textElement.LineWidth;

                Container.Children.Add(_textBorder);
                Canvas.SetLeft(_textBorder, _left);
                Canvas.SetTop(_textBorder, _top);

                Rectangle boundingBox = new Rectangle();
                boundingBox.StrokeThickness = 12;
                boundingBox.Stroke = new SolidColorBrush(Colors.Blue);
                boundingBox.StrokeDashArray = new DoubleCollection(new double[] { 1.5, 3.5 });
                boundingBox.Width = _textElement.Position.Width;
                boundingBox.Height = _textElement.Position.Height;
                Container.Children.Add(boundingBox);
                Canvas.SetLeft(boundingBox, _textElement.Position.Left);
                Canvas.SetTop(boundingBox, _textElement.Position.Top);
            }
        }

        /// <summary>
        /// Works only while quick edit is on. A click on an unlocked text border that does not
        /// already hold an editing box swaps its child for one. The replaced read-only box is kept
        /// in the editing box's Tag.
        /// </summary>
        void _textBorder_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (IsQuickEditEnabled)
            {
                Border border = sender as Border;

                if (border != null && !(border.Child is RVEditingTextBox))
                {
                    RVText textElement = border.Tag as RVText;

                    if (!textElement.Locked)
                    {
                        UIElement previousChild = border.Child;
                        border.Child = null;
                        var editingTextBox = CreateEditableBox(border, textElement);
                        editingTextBox.Tag = previousChild;
                        border.Child = editingTextBox;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the RVFormattedTextControl for a text element, makes it the border's child and
        /// returns it. It returns null when either argument is null. The shadow is drawn as a
        /// separate Container child only while the border has no parent. DrawText calls this before
        /// adding the border, but rtbBox_LostKeyboardFocus calls it with the border already placed,
        /// so leaving edit mode does not add a second shadow.
        /// </summary>
        private UIElement CreateReadOnlyBox(Border parent, RVText _textElement)
        {
            UIElement readOnlyBox = null;
            if (_textElement != null && parent != null)
            {
                RVFormattedTextControl readOnlyTextBox = new RVFormattedTextControl();
                readOnlyTextBox.SafeRender = _safeRender;               
                if (_textElement.IsShadowEnable && parent.Parent == null)
                {
                    DrawShadow(_textElement, _textElement.Position, ProRenderEntities.Enum.RVDisplayElementType.Text);
                }

                double lineWidth = 0;
                if (_textElement.UseLineColor)
                {
                    lineWidth = _textElement.LineWidth;
                }

                // The text area shrinks by the line width only when a line is used, and it never
                // goes negative: Width 100 with LineWidth 120 gives 0.
                double width = _textElement.Position.Width - lineWidth;
                readOnlyTextBox.Width = width > 0 ? width : 0;
                double height = _textElement.Position.Height - lineWidth;
                readOnlyTextBox.Height = height > 0 ? height : 0;

                readOnlyTextBox.SetValue(Typography.VariantsProperty, _textElement.Font.Variants);
                readOnlyTextBox.SetValue(TextElement.FontStretchProperty, _textElement.Font.FontStretch);
                readOnlyTextBox.Foreground = new SolidColorBrush(_textElement.Font.ForeColor);

                // Only Bottom, Top and Center are mapped. Any other value leaves the control's
                // default content alignment.
                switch (_textElement.VerticalAlignment)
                {
                    case RVVerticalAlignment.Bottom:
                        readOnlyTextBox.VerticalContentAlignment = VerticalAlignment.Bottom;
                        break;
                    case RVVerticalAlignment.Top:
                        readOnlyTextBox.VerticalContentAlignment = VerticalAlignment.Top;
                        break;
                    case RVVerticalAlignment.Center:
                        readOnlyTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                        break;
                }
                readOnlyTextBox.Focusable = false;
                readOnlyTextBox.ContextMenu = null;
                readOnlyTextBox.Cursor = Cursors.Arrow;
                readOnlyTextBox.Background = Brushes.Transparent;
                readOnlyTextBox.BorderBrush = Brushes.Transparent;
                readOnlyTextBox.BorderThickness = new Thickness(0);

                readOnlyTextBox.IsShadowEnable = _textElement.IsShadowEnable;
                readOnlyTextBox.ShadowAngle = _textElement.Shadow.RotationAngle;
                readOnlyTextBox.ShadowColor = _textElement.Shadow.Color;
                readOnlyTextBox.ShadowLength = _textElement.Shadow.Length;
                readOnlyTextBox.ShadowRadius = _textElement.Shadow.Radius;

                // Must run after the shadow assignments above, because it switches the shadow back
                // off when the element has a visible fill.
                DrawTextShadowAndOutline(readOnlyTextBox, _textElement);

                readOnlyTextBox.CreateText(_textElement);

                // Only positive angles rotate the border, about the element's centre. Zero or
                // negative angles leave it unrotated.
                if (_textElement.RotationAngle > 0)
                {
                    parent.RenderTransform = new RotateTransform(_textElement.RotationAngle, _textElement.Position.Width / 2.0f, _textElement.Position.Height / 2.0f);
                }

                parent.Child = readOnlyTextBox;
                readOnlyBox = readOnlyTextBox;
            }
            return readOnlyBox;
        }

        /// <summary>
        /// Returns null when the element is missing or locked. The editor works on a clone of the
        /// element's document, so typing does not touch the model until textBox_Unloaded writes it
        /// back. The border's rotation is reset to 0, so editing happens upright. Loaded gives the
        /// box focus. Losing focus puts a read-only box back, which takes this one out of the tree.
        /// </summary>
        private RVEditingTextBox CreateEditableBox(Border parent, RVText _textElement)
        {
            RVEditingTextBox editingTextBox = null;
            if (_textElement != null
                && !_textElement.Locked
                && parent != null)
            {
                editingTextBox = new RVEditingTextBox();
                editingTextBox.SetCursorForBackground(this.Slide.GetBackgroundColor());
                editingTextBox.Width = _textElement.Position.Width;
                editingTextBox.Height = _textElement.Position.Height;
                editingTextBox.TextBox.Document = RVFlowDocumentHelper.CloneDocument(_textElement.Document);
                editingTextBox.EditingBoxAlignment = _textElement.VerticalAlignment;
                editingTextBox.DataContext = _textElement;
                editingTextBox.TextBox.AcceptsReturn = true;
                editingTextBox.TextBox.AcceptsTab = true;
                editingTextBox.TextBox.ContextMenu = null;
                editingTextBox.Loaded += rtbBox_Loaded;
                editingTextBox.Unloaded += textBox_Unloaded;
                editingTextBox.LostKeyboardFocus += rtbBox_LostKeyboardFocus;
                parent.RenderTransform = new RotateTransform(0, _textElement.Position.Width / 2.0f, _textElement.Position.Height / 2.0f);
                parent.Child = editingTextBox;
            }
            return editingTextBox;
        }

        /// <summary>
        /// Moves keyboard focus into the editor as soon as it loads, so the user can type straight
        /// after clicking.
        /// </summary>
        private void rtbBox_Loaded(object sender, RoutedEventArgs e)
        {
            Control rtbBox = sender as Control;
            if (rtbBox != null)
            {
                rtbBox.Focus(); 
            }
        }

        /// <summary>
        /// Acts only when the sender is a RichTextBox whose parent is a Border. It rebuilds the
        /// read-only box from the element in DataContext and makes it the border's child again.
        /// </summary>
        private void rtbBox_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            var rtBox = sender as RichTextBox;
            if (rtBox != null)
            {
                RVText _textElement = rtBox.DataContext as RVText;
                Border parent = rtBox.Parent as Border;
                if (parent != null)
                {
                    UIElement readOnlyBox = CreateReadOnlyBox(parent, _textElement);
                    parent.Child = readOnlyBox;
                }
            }
        }

        /// <summary>
        /// Commits an edit when the editor leaves the tree. It compares the element's plain text
        /// with the edited text. Only when they differ is the cloned document assigned, between the
        /// undo freeze and release calls for Document, and the slide's DisplayText reset to empty.
        /// An edit that leaves the plain text unchanged, such as a formatting change, is not
        /// written.
        /// </summary>
        private void textBox_Unloaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as RVEditingTextBox;
            if (textBox != null)
            {
                var textElement = textBox.DataContext as RVText;

                if (textElement != null)
                {
                    //Creating Undo redo item when the lost focus event is occured
                    //if text in edit text box is modified then only save the undo redo item
                    string pastDocument = string.Empty;
                    if (textElement.Document != null)
                    {
                        pastDocument = ProPresenter.BO.Common.RVBOHelper.GetPlainText(textElement.Document); 
                    }

                    var currentDocument = RVFlowDocumentHelper.CloneDocument(textBox.TextBox.Document);

                    //Finding the difference between documents by calculating the plain text's
                    TextRange documentRange = new TextRange(currentDocument.ContentStart, currentDocument.ContentEnd);
                    string currentDocumentText = documentRange.Text;

                    if (!pastDocument.Equals(currentDocumentText))
                    {
                        textElement.FreezeUndoRedoProperty("Document");
                        textElement.Document = currentDocument;         
                        Slide.DisplayText = ""; 
                        textElement.ReleaseUndoRedoPropertyProperty("Document");
                    }
                }

                // The editor is given an empty document, so it no longer holds the edited one; any
                // change was already cloned into the model above.
                textBox.TextBox.Document = new FlowDocument();
                textBox = null;
            }
        }

        /// <summary>
        /// A shadow is allowed only when the element has no fill or a transparent fill; with any
        /// other fill it is switched off. Outline colour and width are always copied from the font.
        /// </summary>
        private void DrawTextShadowAndOutline(RVFormattedTextControl myTextBlock, ProRenderEntities.RVText _textElement)
        {
            if (!_textElement.UseFillColor
                || _textElement.FillColor.Equals(Colors.Transparent))
            {
                myTextBlock.IsShadowEnable = _textElement.IsShadowEnable;
                myTextBlock.ShadowColor = _textElement.Shadow.Color;
                myTextBlock.ShadowLength = _textElement.Shadow.Length;
                myTextBlock.ShadowRadius = _textElement.Shadow.Radius;
            }
            else
            {
                myTextBlock.IsShadowEnable = false;
            }

            myTextBlock.OutlineColor = _textElement.Font.OutlineColor;
            myTextBlock.OutlineWidth = _textElement.Font.OutlineWidth;
        }

        private void DrawPropLayer(ProRenderEntities.Interface.IRVDisplaySlide _SlideObject)
        {
        }

        /// <summary>
        /// Draw Shadow
        /// </summary>
        private void DrawShadow(ProRenderEntities.RVShape _displayElement, ProPresenter.BO.RenderingEngine.Entities.RVRect3D position, ProRenderEntities.Enum.RVDisplayElementType _type)
        {
            // Draws a shadow copy of the element as a rectangle added to Container, so it sits
            // beneath anything added later. The fill and line use the shadow colour only where the
            // element's own fill or line is used and is not transparent; otherwise the defaults
            // are kept. Types other than text, shape and HTML shape always get a shadow-coloured
            // fill.
            FrameworkElement _shape = null;

            //Set Fill Color
            Brush FillBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultFillColor);
            if (_displayElement.Type == ProRenderEntities.Enum.RVDisplayElementType.Text || _displayElement.Type == ProRenderEntities.Enum.RVDisplayElementType.Shape
                            || _displayElement.Type == ProRenderEntities.Enum.RVDisplayElementType.HTMLShape)
            {
                if (_displayElement.UseFillColor)
                {
                    Color fillColor = _displayElement.FillColor;
                    if (!fillColor.Equals(Colors.Transparent))
                    {
                        FillBrush = new SolidColorBrush(_displayElement.Shadow.Color);
                    }
                }
            }
            else
            {
                FillBrush = new SolidColorBrush(_displayElement.Shadow.Color);
            }
            FillBrush.Freeze();

            //Set Line Color;
            Brush LineBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultLineColor);
            if (_displayElement.UseLineColor)
            {
                if (!_displayElement.LineColor.Equals(Colors.Transparent))
                {
                    LineBrush = new SolidColorBrush(_displayElement.Shadow.Color);
                }
            }
            LineBrush.Freeze();

            Rectangle shape = new Rectangle();
            shape.Fill = FillBrush;

            // Both branches set the same stroke, radii and size. The second clamps negative sizes
            // to 0, so a width of -10 with LineWidth 4 gives 0 instead of -6.
            if (_type == ProRenderEntities.Enum.RVDisplayElementType.Shape || _displayElement.Type == ProRenderEntities.Enum.RVDisplayElementType.HTMLShape)
            {
                shape.Stroke = LineBrush;
                shape.StrokeThickness = _displayElement.LineWidth;
                shape.Width = position.Width + _displayElement.LineWidth;
                shape.Height = position.Height + _displayElement.LineWidth;
                shape.RadiusX = _displayElement.CornerRadius;
                shape.RadiusY = _displayElement.CornerRadius;
                _shape = shape;
            }
            else
            {
                shape.Stroke = LineBrush;
                shape.StrokeThickness = _displayElement.LineWidth;
                shape.RadiusX = _displayElement.CornerRadius;
                shape.RadiusY = _displayElement.CornerRadius;
                var width = position.Width + _displayElement.LineWidth;
                shape.Width = width > 0 ? width : 0;
                width = position.Height + _displayElement.LineWidth;
                shape.Height = width > 0 ? width : 0;
                _shape = shape;
            }
            Container.Children.Add(_shape);
            // Shifted by half the line width, so the stroke straddles the element's edge, matching
            // how the text border is placed.
            Canvas.SetLeft(_shape, position.Left - _displayElement.LineWidth / 2);
            Canvas.SetTop(_shape, position.Top - _displayElement.LineWidth / 2);

            // The degree angle is converted to radians. The offset is length times the sine across
            // and minus length times the cosine down. For angle 90 and length 10 that is (10, 0),
            // a shift right; for angle 0 it is (0, -10), a shift up.
            double shadowAngle = (double)(_displayElement.Shadow.RotationAngle * 0.01745329251994329);
            double shadowLength = _displayElement.Shadow.Length;
            double slideX = shadowLength * (double)Math.Sin(shadowAngle);
            double slideY = -1 * shadowLength * (double)Math.Cos(shadowAngle);

            TransformGroup transGroup = new TransformGroup();
            transGroup.Children.Add(new TranslateTransform(slideX, slideY));

            // The translate comes before the rotation about the element's centre, so for a rotated
            // element the shadow offset turns with it.
            if (_displayElement.RotationAngle > 0)
            {
                RotateTransform rotate = new RotateTransform(_displayElement.RotationAngle);
                rotate.CenterX = position.Width / 2.0D;
                rotate.CenterY = position.Height / 2.0D;
                transGroup.Children.Add(rotate);
            }
            // The blur radius is 2.25 times the shadow radius, so a radius of 4 gives a blur of 9.
            // A radius of zero gets no blur.
            if (_displayElement.Shadow.Radius > 0d)
            {
                var blurEffect = new System.Windows.Media.Effects.BlurEffect();
                blurEffect.Radius = _displayElement.Shadow.Radius * 2.25;
                _shape.Effect = blurEffect;
            }

            _shape.RenderTransform = transGroup;
        }

        //Draw Shape
        private void DrawShape(ProRenderEntities.RVShape element)
        {
            // The element draws itself into the visual and returns the pixel bounds it covers. An
            // empty rectangle means nothing was drawn, so nothing is added. Otherwise the visual
            // is placed at those bounds, and a positive angle rotates it about half the element's
            // size.
            var drawingVisual = new RVCanvasDrawingVisual();
            var bounds = element.RenderAsVisual(drawingVisual.Visual);
            if (bounds != System.Windows.Int32Rect.Empty)
            {
                drawingVisual.Opacity = element.Opacity;
                Container.Children.Add(drawingVisual);
                Canvas.SetLeft(drawingVisual, bounds.X);
                Canvas.SetTop(drawingVisual, bounds.Y);

                if (element.RotationAngle > 0)
                {
                    var rotationTransform = new RotateTransform(element.RotationAngle);
                    rotationTransform.CenterX = (double)element.Position.Width / 2.0D;
                    rotationTransform.CenterY = (double)element.Position.Height / 2.0D;
                    drawingVisual.RenderTransform = rotationTransform;
                }
            }
        }

        //Draw Shape
        private void DrawHTMLShape(ProRenderEntities.RVHTMLShapeElement element)
        {
            // The shadow is drawn first so it lies beneath the shape. The outer border carries the
            // fill, line and corner radius. Its inner canvas is painted by an ImageBrush that
            // starts empty and is filled when the web image arrives.
            if (element.IsShadowEnable)
            {
                DrawShadow(element, element.Position, ProRenderEntities.Enum.RVDisplayElementType.HTMLShape);
            }

            var parentBorder = new Border();
            parentBorder.ClipToBounds = true;

            if (element.UseFillColor)
            {
                parentBorder.Background = new SolidColorBrush(element.FillColor);
            }
            else
            {
                parentBorder.Background = new SolidColorBrush(ProRenderEntities.RVShape.DefaultFillColor);
            }
            if (element.UseLineColor)
            {
                parentBorder.BorderBrush = new SolidColorBrush(element.LineColor);
            }
            else
            {
                parentBorder.BorderBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultLineColor);
            }
            parentBorder.BorderThickness = new Thickness(element.LineWidth);

            parentBorder.CornerRadius = new CornerRadius(element.CornerRadius);

            parentBorder.ClipToBounds = true;

            Canvas htmlCanvas = new Canvas();
            ImageBrush htmlBrush = new ImageBrush();

            htmlBrush.ImageSource = null;

            // Border and canvas are the position size minus the line width, so a 400-wide shape
            // with LineWidth 4 is 396 wide. The clip below still uses the full position size.
            parentBorder.Width = htmlCanvas.Width = element.Position.Width - element.LineWidth;
            parentBorder.Height = htmlCanvas.Height = element.Position.Height - element.LineWidth;

            htmlBrush.Stretch = Stretch.Fill;
            htmlBrush.TileMode = TileMode.None;
            htmlCanvas.Clip = new RectangleGeometry(new Rect(0, 0, element.Position.Width, element.Position.Height), element.CornerRadius, element.CornerRadius);

            htmlCanvas.Background = htmlBrush;
            htmlCanvas.ClipToBounds = true;

            parentBorder.Child = htmlCanvas;
            Container.Children.Add(parentBorder);
            Canvas.SetLeft(parentBorder, element.Position.Left - (element.LineWidth / 2.0f));
            Canvas.SetTop(parentBorder, element.Position.Top - (element.LineWidth / 2.0f));

            if (element.RotationAngle > 0)
            {
                RotateTransform rotate = new RotateTransform(element.RotationAngle);
                rotate.CenterX = (double)element.Position.Width / 2.0D;
                rotate.CenterY = (double)element.Position.Height / 2.0D;
                parentBorder.RenderTransform = rotate;
            }

            // The brush travels in the renderer's Tag, and the renderer is tracked as pending so
            // the next RenderSlide can cancel it. The requested size is truncated to whole pixels.
            var rendererBrowser = new ProPresenter.BO.WebRendering.RVWebImageRenderer();
            rendererBrowser.Tag = htmlBrush;
            rendererBrowser.ImageCompleted += imageRenderer_ImageCompleted;
            _pendingWebImageRequests.Add(rendererBrowser); 
            rendererBrowser.Request(element.URLString, (int)element.Position.Width, (int)element.Position.Height);
        }

        /// <summary>
        /// The image is set on the brush only when the tag argument is an ImageBrush. The renderer
        /// is then taken off the pending list and its Tag cleared, but only if it is still listed.
        /// A renderer already cancelled by CancelPendingWebImageRequests is gone from the list, so
        /// that step does nothing for it.
        /// </summary>
        private void imageRenderer_ImageCompleted(RVWebImageRenderer renderer, BitmapSource image, object tag)
        {
            if (tag is ImageBrush)
            {
                RVBOHelper.DispatchIfRequired(() =>
                    {
                        ((ImageBrush)tag).ImageSource = image;
                    });
            }

            RVBOHelper.DispatchIfRequired(() =>
                {
                    if (_pendingWebImageRequests.Contains(renderer))
                    {
                        renderer.Tag = null; 
                        _pendingWebImageRequests.Remove(renderer);
                    }
                });
        }

        /// <summary>
        /// Draws a shape that will bend around a series of points. Points on the path are created as polylines but 
        /// smoothed by bezier points as the path goes around. Bezier segments are tangent to the line, so the line will always
        /// skirt the edge of the line to not cut in on the curve. 
        ///
        /// A point on the path is a single representation of a position that the line goes to on its way to making the shape. There can
        /// be a number of these points, and each point, for smoothing purposes, will have two bezier control points, that define the
        /// shape of hte bezier curve that gets drawn between it's position and positions of the points on either side of it. If either of
        /// these control points are in the same position, the bezier line that is drawn will be straight, else it will curve.
        /// </summary>
        private void DrawBezierPath(ProRenderEntities.RVBezierPathElement element)
        {
            // The element renders its own path into the visual and returns its bounds, where the
            // visual is placed. A positive angle rotates it about the centre of the element's
            // position.
            var drawingVisual = new RVCanvasDrawingVisual();
            var bounds = element.RenderAsVisual(drawingVisual.Visual);
            drawingVisual.Opacity = element.Opacity;
            Container.Children.Add(drawingVisual);
            Canvas.SetLeft(drawingVisual, bounds.X);
            Canvas.SetTop(drawingVisual, bounds.Y);

            if (element.RotationAngle > 0)
            {
                var rotationTransform = new RotateTransform(element.RotationAngle);
                rotationTransform.CenterX = (double)element.Position.Width / 2.0D;
                rotationTransform.CenterY = (double)element.Position.Height / 2.0D;
                drawingVisual.RenderTransform = rotationTransform;
            }
        }

        /// <summary>
        /// Builds a closed, filled path in the shadow colour, then offsets, rotates and blurs it
        /// the same way DrawShadow does. With fewer than two points it draws nothing.
        /// </summary>
        private void DrawBezierPathShadow(ProRenderEntities.RVBezierPathElement _path)
        {
            if (_path.Points.Count < 2)
            {
                return;
            }

            Path drawPath = new Path();
            RVRect3D bounds = _path.Position;

            //set the path colors
            drawPath.Stroke = new SolidColorBrush(_path.UseLineColor ? _path.Shadow.Color : ProRenderEntities.RVShape.DefaultLineColor);
            // Fill and stroke take the shadow colour when the path uses them, and the default line
            // colour otherwise.
            drawPath.Fill = new SolidColorBrush(_path.UseFillColor ? _path.Shadow.Color : ProRenderEntities.RVShape.DefaultLineColor);
            drawPath.StrokeThickness = _path.LineWidth;
            drawPath.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            drawPath.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            var _shape = drawPath as FrameworkElement;

            // Set Fill Color
            Brush FillBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultFillColor);
            if (_path.UseFillColor && !_path.FillColor.Equals(Colors.Transparent))
            {
                FillBrush = new SolidColorBrush(_path.Shadow.Color);
            }
            FillBrush.Freeze();

            //Set Line Color;
            Brush LineBrush = new SolidColorBrush(ProRenderEntities.RVShape.DefaultLineColor);
            if (_path.UseLineColor && !_path.LineColor.Equals(Colors.Transparent))
            {
                LineBrush = new SolidColorBrush(_path.Shadow.Color);
            }
            LineBrush.Freeze();

            //Now draw the path
            BezierPathPoint _lastBezierPathPoint = null;
            List<PathSegment> _bezierSegments = new List<PathSegment>();

            // Each point after the first adds a cubic segment. The segment uses the previous
            // point's outgoing control (index 1) and this point's incoming control (index 0) and
            // ends at this point. Three points give two segments here plus the closing segment
            // below.
            foreach (BezierPathPoint _bezierPathPoint in _path.Points)
            {
                if (_lastBezierPathPoint != null)
                {
                    _bezierSegments.Add(new BezierSegment(_lastBezierPathPoint.ControlPosition[1],
                        _bezierPathPoint.ControlPosition[0],
                        _bezierPathPoint.Position,
                        true));	//isStroked == true means that the bezier segment will be stroked with the applicable color and width
                }
                _lastBezierPathPoint = _bezierPathPoint;
            }

            //create the last segment back to the beginning of the path
            _bezierSegments.Add(new BezierSegment(_lastBezierPathPoint.ControlPosition[1],
                _path.Points[0].ControlPosition[0],
                _path.Points[0].Position,
                true)); //true means that this shape's line will be drawn

            // The figure starts at the first point and is marked closed, so the fill covers the
            // whole outline.
            var pathFigure = new PathFigure(
              _path.Points[0].Position,
              _bezierSegments,
              true
            );

            // allow closing of the path to fill the figure
            pathFigure.IsFilled = true;

            PathGeometry pathGeometry = new PathGeometry(new List<PathFigure>() { pathFigure });
            // The path points are in slide coordinates. Translating by minus the bounds' top-left
            // makes them local to the Path, which is then placed at the bounds on the canvas.
            pathGeometry.Transform = new TranslateTransform(-bounds.Left, -bounds.Top);
            drawPath.Data = pathGeometry;

            Container.Children.Add(_shape);
            Canvas.SetLeft(_shape, bounds.Left - (_path.LineWidth / 2.0f));
            Canvas.SetTop(_shape, bounds.Top - (_path.LineWidth / 2.0f));

            double shadowAngle = (double)(_path.Shadow.RotationAngle * 0.01745329251994329);
            double shadowLength = _path.Shadow.Length;
            double slideX = shadowLength * (double)Math.Sin(shadowAngle);
            double slideY = -1 * shadowLength * (double)Math.Cos(shadowAngle);

            TransformGroup transGroup = new TransformGroup();
            transGroup.Children.Add(new TranslateTransform(slideX, slideY));

            if (_path.RotationAngle > 0)
            {
                RotateTransform rotate = new RotateTransform(_path.RotationAngle);
                rotate.CenterX = (double)bounds.Width / 2.0D;
                rotate.CenterY = (double)bounds.Height / 2.0D;
                transGroup.Children.Add(rotate);
            }
            if (_path.Shadow.Radius > 0d)
            {
                var blurEffect = new System.Windows.Media.Effects.BlurEffect();
                blurEffect.Radius = _path.Shadow.Radius * 2.25;
                _shape.Effect = blurEffect;
            }

            _shape.RenderTransform = transGroup;
        }

        //Draw Image
        private void DrawImage(ProRenderEntities.RVImage element)
        {
            // Renders with clipping, fill and stroke into a visual, applies the element opacity
            // and places it at the returned bounds. A positive angle rotates it about the centre
            // of the element's position.
            var drawingVisual = new RVCanvasDrawingVisual();
            var bounds = element.RenderAsVisualEx(drawingVisual.Visual, true, ProRenderEntities.RVImage.RenderAsVisualOptions.IncludeClipping | ProRenderEntities.RVImage.RenderAsVisualOptions.IncludeFill | ProRenderEntities.RVImage.RenderAsVisualOptions.IncludeStroke);
            drawingVisual.Opacity = element.Opacity;
            Container.Children.Add(drawingVisual);
            Canvas.SetLeft(drawingVisual, bounds.X);
            Canvas.SetTop(drawingVisual, bounds.Y);

            //If the rotation angle is greater than zero apply transformation else don't apply any
            if (element.RotationAngle > 0)
            {
                var rotationTransform = new RotateTransform(element.RotationAngle);
                rotationTransform.CenterX = (double)element.Position.Width / 2.0D;
                rotationTransform.CenterY = (double)element.Position.Height / 2.0D;
                drawingVisual.RenderTransform = rotationTransform;
            }
        }

        //Draw Video
        private void DrawVideo(ProRenderEntities.RVVideo element, bool liveVideo)
        {
            // Renders the same way as DrawImage. For live video it also adds a dashed white frame,
            // 12 pixels thick, over the element's position.
            var drawingVisual = new RVCanvasDrawingVisual();
            var bounds = element.RenderAsVisualEx(drawingVisual.Visual, true, ProRenderEntities.RVImage.RenderAsVisualOptions.IncludeClipping | ProRenderEntities.RVImage.RenderAsVisualOptions.IncludeFill | ProRenderEntities.RVImage.RenderAsVisualOptions.IncludeStroke);
            drawingVisual.Opacity = element.Opacity;
            Container.Children.Add(drawingVisual);
            Canvas.SetLeft(drawingVisual, bounds.X);
            Canvas.SetTop(drawingVisual, bounds.Y);

            if (liveVideo)
            {
                Rectangle boundingBox = new Rectangle();
                boundingBox.StrokeThickness = 12;
                boundingBox.Stroke = new SolidColorBrush(Colors.White);
                boundingBox.StrokeDashArray = new DoubleCollection(new double[] { 1.5, 3.5 });
                boundingBox.Width = element.Position.Width;
                boundingBox.Height = element.Position.Height;
                Container.Children.Add(boundingBox);
                Canvas.SetLeft(boundingBox, element.Position.Left);
                Canvas.SetTop(boundingBox, element.Position.Top);
            }

            //If the rotation angle is greater than zero apply transformation else don't apply any
            if (element.RotationAngle > 0)
            {
                var rotationTransform = new RotateTransform(element.RotationAngle);
                rotationTransform.CenterX = (double)element.Position.Width / 2.0D;
                rotationTransform.CenterY = (double)element.Position.Height / 2.0D;
                drawingVisual.RenderTransform = rotationTransform;
            }
        }

        /// <summary>
        /// Captures Container at the requested size with _safeRender set. After each render, an
        /// empty Dispatcher.Invoke at Render priority lets queued layout and render work finish
        /// before the next step. The slide is then rendered and flushed again with _safeRender
        /// cleared, so the live canvas gets back its normal text boxes. Must run on the control's
        /// thread, because it redraws UI elements.
        /// </summary>
        public System.Drawing.Bitmap GetThumbnailImage(System.Drawing.Size thumbnailSize)
        {
            _safeRender = true;

            this.RenderSlide();

            this.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Render);

            var image = RVInterop.GetThumbnailBitmapFromVisual(this.Container, thumbnailSize);

            _safeRender = false;

            // This second render replaces every element built for the thumbnail pass.
            this.RenderSlide();

            this.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Render);

            return image;
        }

        /// <summary>
        /// Scales the error indicator by the smaller factor, so its 60 by 40 size keeps its
        /// proportions. Factors 0.5 and 0.8 give 30 by 20.
        /// </summary>
        public void AdjustOverlaySize(double ScaleFactorX, double ScaleFactorY)
        {
            double scaler = Math.Min(ScaleFactorX, ScaleFactorY);
            PART_ErrorIndicator.Width = 60 * scaler;
            PART_ErrorIndicator.Height = 40 * scaler;
        }

        /// <summary>
        /// Only a false request does anything: it cancels the shared static token source, if it is
        /// not cancelled already.
        /// </summary>
        public void ImproveResolution(System.Drawing.Size actualSize, bool resolutionIncrementRequest)
        {
            if (!resolutionIncrementRequest)
            {
                if (!tokenSource.IsCancellationRequested)
                {
                    tokenSource.Cancel();
                }
            }
        }

        #endregion
    }
}
