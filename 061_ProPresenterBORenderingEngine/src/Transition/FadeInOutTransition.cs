using System;
using System.Collections.Generic;
using System.Diagnostics;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;
using ProPresenter.BO.Logging;
using ProPresenter.BO.Common.Enum;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Xml.Schema;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine;



namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// This class defines a fade in fade out transition.
    /// </summary>
    /// <remarks>
    /// This transition comprises of two types Fade in and Fade out.
    /// Fade in transition make any given slide visible 
    /// from invisible state. 
    /// Fade out transition make any given slide invisible 
    /// from visible state.
    /// </remarks>
    internal class FadeInOutTransition:IRVTransition
    {
        /// <summary>
        /// Interval between two transition frames in milliseconds.
        /// </summary>
        private const int REFRESH_INTERVAL = 33;

        /// <summary>
        /// Maximum alpha value of an element.
        /// </summary>
        private const int MAX_ALPHA = 255;

        /// <summary>
        /// Timer object for monitoring 
        /// interval of elemnet alpha chnaging.
        /// </summary>
        private Timer _timer = null;

        /// <summary>
        /// RESlide object, current slide iterated in transition.
        /// </summary>
        private RESlide _currentSlide = null;

        /// <summary>
        /// Observable collection of elements.
        /// </summary>
        private RVObservableCollection<REDisplayElement> _elementsList = null;

        /// <summary>
        /// Duration of the transition that was started last.
        /// </summary>
        private double _duration;

        /// <summary>
        /// Number of frames performed since the timer was started.
        /// </summary>
        private int _hitCount;

        /// <summary>
        /// Chooses which step the timer runs each tick: TransitIn calls FadeIn, TransitOut calls
        /// Fadeout, and any other value makes each tick do nothing.
        /// </summary>
        RVTransitionMode _mode = RVTransitionMode.None;

        /// <summary>
        /// Measures the time elapsed since the timer was started.
        /// </summary>
        private Stopwatch _stopWatch = new Stopwatch();

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public FadeInOutTransition()
        {
            _timer = new Timer();
            // Removing before adding keeps the handler attached once; removing a handler that was
            // never attached does nothing.
            _timer.Tick -= new EventHandler(_timer_Tick);
            _timer.Tick += new EventHandler(_timer_Tick);
        }
        #endregion

        #region Method
        /// <summary>
        /// Private method for setting timer parameters.
        /// As REFRESH_INTERVAL is 33 msecond timer interval
        /// can be approximately considered as 30 frame/second.
        /// </summary>
        private void SetTimer()
        {
            // Stopping first lets a new transition take over a running timer without a tick from
            // the old one landing between the resets below.
            if (_timer.Enabled)
            {
                _timer.Stop();
            }

            //Now sunscribe the tick event handler.
            _timer.Tick -= new EventHandler(_timer_Tick);
            // The remove-then-add pair keeps exactly one subscription, so repeated calls never
            // make a tick run the fade twice.
            _timer.Tick += new EventHandler(_timer_Tick);

            _timer.Interval = REFRESH_INTERVAL;
            _hitCount = 0;
            // The stopwatch and the hit count restart together, because the catch-up in the tick
            // handler compares the two.
            _stopWatch.Reset();
            _stopWatch.Start();

            _timer.Start();
        }

       
        /// <summary>
        /// Runs one fade step per tick and first runs any steps the timer missed. With 33 ms
        /// frames, a tick arriving at 200 ms after 2 hits expects 6 frames, so 4 are run before the
        /// regular step.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            bool isIncompleted = false;
            _hitCount++;
            // Integer division rounds down, so a partly elapsed frame is not yet counted as due.
            long expectedFrames = _stopWatch.ElapsedMilliseconds / REFRESH_INTERVAL;

            //Perform the frames that were missed because the timer fired late.
            if (expectedFrames - _hitCount > 1)
            {
                while (_hitCount < expectedFrames)
                {
                    // A failing catch-up frame is logged and counted anyway, so one bad frame
                    // cannot stall the loop.
                    try
                    {
                        if (_mode == RVTransitionMode.TransitIn)
                            isIncompleted = FadeIn();
                        else if (_mode == RVTransitionMode.TransitOut)
                            isIncompleted = Fadeout();
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
                    }

                    _hitCount++;
                }
            }

            try
            {
                if (_mode == RVTransitionMode.TransitIn)
                    isIncompleted = FadeIn();
                else if (_mode == RVTransitionMode.TransitOut)
                    isIncompleted = Fadeout();

                // The timer stops only once a step reports nothing left to fade. If that step
                // throws, the timer keeps running and the next tick tries again.
                if (!isIncompleted)
                {
                    _timer.Stop();
                }
            }
            catch (Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
            }

        }//End _timer_Tick()


        /// <summary>
        /// Private method to perform fade out transition.
        /// </summary>
        /// <returns>True:If fade out is incomplete else returns false</returns>
        private bool Fadeout()
        {
           
            // Stays false unless some element still had alpha to remove this step.
            bool isIncompleted = false;
            // An empty list means everything has already faded and been removed, so the timer
            // stops here as well as in the tick handler.
            if (this.ElementsList.Count == 0)
            {
                _timer.Stop();
                return isIncompleted;
            }

            //Set the alpha cumulatively to make every element transparant.
            for (int i = 0; i < this.ElementsList.Count; i++)
            {
                REDisplayElement element = this.ElementsList[i];
                element.TransitionMode = RVTransitionMode.TransitOut;




                float volumeDecFactor,gainValueDecFactor;



                //Check if the volume needs to be faded out
                if (element.Type == RVDisplayElementType.Audio)
                {
                    volumeDecFactor = 0;

                    if (element.TransitionFactors.ContainsKey(RVTransitionTargetPropertyType.Volume))
                        volumeDecFactor = (float)element.TransitionFactors[RVTransitionTargetPropertyType.Volume];
                            

                    // Audio volume is lowered only while it is not negative, so after one step
                    // past zero it stops falling.
                    if (((REAudioElement)element).Volume >= 0)
                        ((REAudioElement)element).Volume -= volumeDecFactor;

                }
                else if (element.Type == RVDisplayElementType.Video ||
                        element.Type == RVDisplayElementType.LiveVideo ||
                        element.Type == RVDisplayElementType.DVD)
                {

                    gainValueDecFactor = 0f;

                    if (element.TransitionFactors.ContainsKey(RVTransitionTargetPropertyType.Volume))
                        gainValueDecFactor = (float)element.TransitionFactors[RVTransitionTargetPropertyType.Volume];


                    ((REVideoElement)element).Volume -= gainValueDecFactor;
                }

                double decFactor = 0;
                if (element.TransitionFactors.ContainsKey(RVTransitionTargetPropertyType.Alpha))
                    decFactor = element.TransitionFactors[RVTransitionTargetPropertyType.Alpha];



                // Alpha falls by a fixed amount per frame. With a factor of 25.5 it reaches 0
                // after ten steps.
                double newAlpha = element.Alpha - decFactor;


                // A step that would go below zero is clamped to 0 instead of being applied.
                if (newAlpha >= 0)
                {
                    isIncompleted = true;
                    element.Alpha -= decFactor;
                    element.TransitionMode = RVTransitionMode.TransitOut;
                }
                else
                    element.Alpha = 0;
                //Dispose the element object if its alpha value is 0.
                if (element.Alpha == 0)
                {
                    element.IsDisposed = true;
                    // The element leaves both its slide layer and this list. The index steps back
                    // so the element that slid into this slot is not skipped.
                    element.ParentSlide.Layers[element.TargerLayer].Remove(element);
                    this.ElementsList.Remove(element);
                    i--;
                    element.Dispose();
                }      
                
            }


            return isIncompleted;
        }


        /// <summary>
        /// NOT IN USE
        /// </summary>
        /// <param name="result"></param>
        private void Result(IAsyncResult result)
        {
           

        }
        
        /// <summary>
        /// Private method to perform fade in transition.
        /// </summary>
        /// <returns>True: If fade in is incomplete else returns false </returns>
        private bool FadeIn()
        {
            // Stays false only when every element's alpha would pass MAX_ALPHA on this step.
            bool isIncompleted = false;

            float volumeIncFactor = 0, gainValueIncFactor = 0f;

                foreach (REDisplayElement element in ElementsList)
                {
                    //Check if the volume needs to be fade in too.
                    switch (element.Type)
                    {
                        case RVDisplayElementType.Audio:

                            volumeIncFactor = 0;

                            if (element.TransitionFactors.ContainsKey(RVTransitionTargetPropertyType.Volume))
                                volumeIncFactor = (float)element.TransitionFactors[RVTransitionTargetPropertyType.Volume];



                            // Audio volume rises only while the element is still marked TransitIn;
                            // once its alpha has been clamped its volume stops changing.
                            if (element.TransitionMode == RVTransitionMode.TransitIn)
                            {

                                if (((REAudioElement)element).Volume < 100)
                                {
                                    // Volume is capped at 100 so the last step cannot overshoot.
                                    if (((REAudioElement)element).Volume + volumeIncFactor > 100)
                                        ((REAudioElement)element).Volume = 100;
                                    else
                                        ((REAudioElement)element).Volume += volumeIncFactor;

                                }
                            }

                            break;


                        case RVDisplayElementType.Video:
                        case RVDisplayElementType.LiveVideo:
                        case RVDisplayElementType.DVD:


                            gainValueIncFactor = 0f;

                            if (element.TransitionFactors.ContainsKey(RVTransitionTargetPropertyType.Volume))
                                gainValueIncFactor = (float)element.TransitionFactors[RVTransitionTargetPropertyType.Volume];


                            if (((REVideoElement)element).Volume < 100)
                            {
                                if (((REVideoElement)element).Volume + gainValueIncFactor > 100)
                                {
                                    ((REVideoElement)element).Volume = 100;
                                }
                                else
                                    ((REVideoElement)element).Volume += gainValueIncFactor;

                            }
                            break;

                    }

                    double alphaincFactor = 0;

                    if (element.TransitionFactors.ContainsKey(RVTransitionTargetPropertyType.Alpha))
                        alphaincFactor = element.TransitionFactors[RVTransitionTargetPropertyType.Alpha];


                    double newAlpha = element.Alpha + alphaincFactor;
                    // Reaching exactly 255 still counts as incomplete. Only the step after that
                    // clamps the value and clears the mode.
                    if (newAlpha <= MAX_ALPHA)
                    {
                        isIncompleted = true;
                        element.Alpha += alphaincFactor;
                        element.TransitionMode = RVTransitionMode.TransitIn;

                    }
                    else
                    {
                        element.Alpha = MAX_ALPHA;
                        element.TransitionMode = RVTransitionMode.None;
                    }
            }


            return isIncompleted;
        }


        /// <summary>
        /// Set Transition duration for 
        /// each element.
        /// </summary>
        private void SetTransitionFators()
        {
            // Works out per-frame step sizes from the duration. When the renderer uses
            // transitions, the duration set for the element's layer type replaces the element's
            // own.
            foreach (REDisplayElement element in ElementsList)
            {
                double duration = element.TransitionData.Duration;

                if (element.ParentRenderer.UseTransition)
                {
                    if (element.TargerLayer == LayerType.Audio)
                        duration = TransitionManager.AudioTransitionDuration;
                    else if (element.TargerLayer == LayerType.Background)
                        duration = TransitionManager.BackgroundTransitionDuration;
                    else if (element.TargerLayer == LayerType.Prop)
                        duration = TransitionManager.PropTransitionDuration;
                    else if (element.TargerLayer == LayerType.Mask)
                        duration = TransitionManager.MaskTransitionDuration;
                    else
                        duration = TransitionManager.SlideTransitionDuration;
                }


                //Check if element is Audio and calculate gain inc/dec factors.
                switch (element.Type)
                {
                    case RVDisplayElementType.Audio:
                        REAudioElement audioElement = element as REAudioElement;

                        if (audioElement != null)
                        {
                            double volume = 100.0;
                            //If duration is not zero, calculate increment-decrement factor
                            //for gain as fade occurance rate is per 33 milisecond
                            //that is 30 frame/second.
                            if (duration != 0)
                                volume = 100.0 / ((duration * 1000) / REFRESH_INTERVAL);

                            //Set gain in factor list.
                            element.TransitionFactors[RVTransitionTargetPropertyType.Volume] = volume;
                        }
                        break;
                    case RVDisplayElementType.LiveVideo:
                    case RVDisplayElementType.DVD:
                    case RVDisplayElementType.Video:

                        REVideoElement videoElement = element as REVideoElement;
                        if (videoElement != null)
                        {
                            // With a zero duration the whole actual volume is the step, so a
                            // single frame covers the full range.
                            double volume = videoElement.ActualVolume;
                            //If duration is not zero, calculate increment-decrement factor
                            //for gain as fade occurance rate is per 33 milisecond
                            //that is 30 frame/second.
                            if (duration != 0)
                                volume = videoElement.ActualVolume / ((duration * 1000) / REFRESH_INTERVAL);

                            //Set gain in factor list.
                            element.TransitionFactors[RVTransitionTargetPropertyType.Volume] = volume;
                        }
                        break;
                }


                //Set alpha inc-dec factors.
                double alpha = MAX_ALPHA;


                //If duration is not zero, calculate increment-decrement factor
                //for alpha as fade occurance rate is per 33 milisecond
                //that is 30 frame/second.
                if (duration != 0)
                    alpha = (double)(255 / ((duration*1000f)/33f));

                //Setting alpha in list.
                element.TransitionFactors[RVTransitionTargetPropertyType.Alpha] = alpha;
            }
        }


        /// <summary>
        /// Transit in current slide.
        /// </summary>
        /// <param name="slide">RESlide object</param>
        public void TransitIn(RESlide slide)
        {
            try
            {
                _mode = RVTransitionMode.TransitIn;
                _currentSlide = slide;
                _duration = slide.TransitionData.Duration;
                ElementsList = new RVObservableCollection<REDisplayElement>();

                foreach (LayerType type in _currentSlide.Layers.Keys)
                {
                    if (type == LayerType.Mask)
                    {
                        // Copied before iterating so the slide's mask layer is not enumerated
                        // while elements are being added here.
                        List<REDisplayElement> arrayMaskElement = new List<REDisplayElement>(_currentSlide.Layers[LayerType.Mask]);

                        foreach (REDisplayElement element in arrayMaskElement)
                        {
                            // A mask element is included only when the mask layer holds all of the
                            // slide's elements and the element is already marked TransitIn.
                            if (arrayMaskElement.Count == slide.TotalElements && element.TransitionMode == RVTransitionMode.TransitIn)
                                ElementsList.Add(element);
                        }

                        continue;
                    }

                    ElementsList.AddRange(_currentSlide.Layers[type]);
                }

                // Step sizes must be set before the timer starts, so the first tick uses the new
                // values.
                SetTransitionFators();
                SetTimer();
            }
            catch(Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
            }
        }
        /// <summary>
        /// Transit out current slide.
        /// </summary>
        /// <param name="slide">RESlide object</param>
        public void TransitOut(RESlide slide)
        {
            try
            {
                _mode = RVTransitionMode.TransitOut;
                _currentSlide = slide;
                _duration = slide.TransitionData.Duration;
                ElementsList = new RVObservableCollection<REDisplayElement>();

                foreach (LayerType type in slide.Layers.Keys)
                {
                    // Mask elements are left out; they fade through TransitOutMaskLayer.
                    if (type != LayerType.Mask)
                    ElementsList.AddRange(slide.Layers[type]);
                }

                SetTransitionFators();
                SetTimer();
            }
            catch(Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
            }
        }

        /// <summary>
        /// Transit out current mask slide.
        /// </summary>
        /// <param name="slide">RESlide object</param>
        public void TransitOutMaskLayer(RESlide slide)
        {
            try
            {
                _mode = RVTransitionMode.TransitOut;
                _currentSlide = slide;
                _duration = slide.TransitionData.Duration;
                ElementsList = new RVObservableCollection<REDisplayElement>();
                ElementsList.AddRange(slide.Layers[LayerType.Mask]);
                SetTransitionFators();
                SetTimer();
            }
            catch(Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
            }
        }


        /// <summary>
        /// To suspend the timer which does the transition.
        /// </summary>
        public void Kill()
        {
            // Dropping the slide does not change ElementsList or the mode, so only stopping the
            // timer ends the fade.
            _currentSlide = null;

            if (_timer.Enabled)
            {
                _timer.Stop();
            }
        }

        public void RemoveElements(LayerType layerType)
        {
            // Iterates over a copy so elements can be removed from ElementsList inside the loop.
            List<REDisplayElement> elements = new List<REDisplayElement>(ElementsList);
            foreach (REDisplayElement element in elements)
            {
                if (element.TargerLayer == layerType)
                {
                    ElementsList.Remove(element);
                }
            }
        }

        public void TransitIn(List<REDisplayElement> listOfElement)
        {
            try 
            {
                _mode = RVTransitionMode.TransitIn;
                // An empty list throws here; the exception is logged and no transition starts.
                _duration = listOfElement[0].TransitionData.Duration;
                ElementsList = new RVObservableCollection<REDisplayElement>(listOfElement);

                // Here the timer starts before the step sizes are set. Both run on the UI thread,
                // so no tick can run between the two calls.
                SetTimer();
                //Calculate transiton inc/dec factors
                SetTransitionFators();
            }
            catch (Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
            }
        }

        public void TransitOut(List<REDisplayElement> listOfElement)
        {
            try
            {
                _mode = RVTransitionMode.TransitOut;
                _duration = listOfElement[0].TransitionData.Duration;
                ElementsList = new RVObservableCollection<REDisplayElement>(listOfElement);
                SetTimer();
                //Calculate transiton inc/dec factors
                SetTransitionFators();
            }
            catch (Exception ex)
            {
                RVLogManager.LogMessage(new RVException(ex), RVMessageType.RVLogger);
            }
        }

        internal RVObservableCollection<REDisplayElement> ElementsList
        {
            get { return _elementsList; }
            set { _elementsList = value; }
        }

        #endregion
    }//End class FadeInOutTransition
}
