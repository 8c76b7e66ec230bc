using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// This class is used to apply transition for the input Texture
    /// This is entry point atfer which all transition logic comes here
    /// all effect particular class are inherited from TransitionEffect 
    /// and contain container for all property types used for effect 
    /// </summary>
    public class RVTransition : IRVTransition, IDisposable
    {
        REMediaEffect _effect;
        List<RVEffectPropertyType> _parameterList;

        /// <summary>
        /// Event When transition completed at that time triger this event
        /// </summary>
        public event TransitionCompletedEventHandler TransitionCompleted;

        /// <summary>
        /// Holde the duration value
        /// </summary>
        public double Duration { get; private set;}

        /// <summary>
        /// Effect's parameter
        /// </summary>
        EffectHandle _textureHandle;

        /// <summary>
        /// Device to render
        /// </summary>
        Device _device;

        volatile bool isDisposed = false;

        /// <summary>
        /// Size of the output window, taken from the display preferences
        /// </summary>
        private static Size _outputWindowSize;

        private object synclockobject = new object();
        /// <summary>
        /// Constructor of Transition which is accept param Effect , device ,
        /// and Duration
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="effectType">Effect</param>
        /// <param name="duration">duration</param>
        public RVTransition(Device device, ProPresenter.BO.Common.EffectType effectType, double duration,ProPresenter.BO.RenderingEngine.Transition.RVTransitionMode mode)
        {
            // With mode None, _effect stays null. ApplyTransition then returns null and never
            // raises TransitionCompleted.
            if (mode != ProPresenter.BO.RenderingEngine.Transition.RVTransitionMode.None)
            {
                //Create Media Effect
                TransitionEffect _transitionEffect = CreateMediaEffect(effectType);
                _transitionEffect.Mode = mode;

                //Get output size from preferences model
                ProPresenter.BO.Common.Preferences.RVPreferencesDisplay displayPreference = ProPresenter.BO.Common.Preferences.RVPreferencesDisplay.GetInstance();
                // _outputWindowSize is static, so every new instance overwrites it.
                // GetPlainTexture reads it only when first creating the shared texture.
                _outputWindowSize = new Size(displayPreference.OutputScreenWidth, displayPreference.OutputScreenHeight);

                _effect = new REMediaEffect(device, effectType, _transitionEffect);
                _effect.TextureSize = _outputWindowSize;

                this._device = device;
                this.Duration = duration;

                // This also starts the effect, so it must run after _effect exists.
                CalculateDeltaForParameter();

                //Get Effect Parameter
                if (_effect.RenderingEffect != null)
                {
                    // Handle of the shader's "Texture" parameter, which receives the incoming
                    // slide each frame.
                    _textureHandle = _effect.RenderingEffect.GetParameter(null, "Texture");
                }
            }
        }

        /// <summary>
        /// This method is used to iterate all effect's propery
        /// and calculate delta value for all properties based on
        /// duration given by consumer of this class.
        /// </summary>
        private void CalculateDeltaForParameter()
        {
            _parameterList = new List<RVEffectPropertyType>();

            Type type = _effect.MediaEffect.GetType();
            PropertyInfo[] propertyInfoArray = type.GetProperties();

            object[] attributeList;
            RVEffectPropertyType parameterType;

            foreach (PropertyInfo propertyInfo in propertyInfoArray)
            {
                // Only properties marked ParameterAttribute are animated, and each must return an
                // RVEffectPropertyType. Delta is set on the object the effect holds, so the effect
                // sees it directly.
                attributeList = propertyInfo.GetCustomAttributes(typeof(ParameterAttribute), false);
                if (attributeList.Length > 0)
                {
                    parameterType = (RVEffectPropertyType)propertyInfo.GetValue(_effect.MediaEffect, null);
                    if (Duration == 0)
                    {
                        parameterType.Delta = parameterType.MaxValue - parameterType.MinValue;
                    }
                    else
                    {
                        // Example: Min 0, Max 1.2 and Duration 1.8 s give 120 ticks of 15 ms, so
                        // Delta = 0.01.
                        parameterType.Delta = (float)((parameterType.MaxValue - parameterType.MinValue) / ((Duration * 1000.0) / ((double)15.0)));
                    }
                    _parameterList.Add(parameterType);
                }
            }

            (_effect.MediaEffect as TransitionEffect).Start();
        }

        /// <summary>
        /// This method is use to create instance of Media Effect as per effect type input
        /// </summary>
        /// <param name="effectType">input effect type</param>
        /// <returns>TransitionEffect as per types</returns>
        private TransitionEffect CreateMediaEffect(ProPresenter.BO.Common.EffectType effectType)
        {
            TransitionEffect transitionEffect = null;
            switch (effectType)
            {
                case ProPresenter.BO.Common.EffectType.Dissolve:
                    transitionEffect = new DissolveTransitionEffect();
                    break;
                case ProPresenter.BO.Common.EffectType.Flip:
                    transitionEffect = new FlipTransitionEffect();
                    break;
                case ProPresenter.BO.Common.EffectType.Door:
                    transitionEffect = new DoorTransitionEffect();
                    break;
                case ProPresenter.BO.Common.EffectType.Ripple:
                    transitionEffect = new RippleTransitionEffect();
                    break;
                case ProPresenter.BO.Common.EffectType.Iris:
                    transitionEffect = new IrisTransitionEffect();
                    break;
                // Unlisted effect types fall back to NoneTransitionEffects, which ends on the
                // first call.
                default:
                    transitionEffect = new NoneTransitionEffects();
                    break;
            }

            return transitionEffect;
        }

        /// <summary>
        /// This method is used to apply transition and it will return rendering texture.
        /// First this method Tale care of if either or both texture is null
        /// Secondly call SetParams method and it will return Texture,
        /// if texture is not null then this method will call Render Effect's ApplyEffect method to transit between
        /// given two texture.
        /// </summary>
        /// <param name="sampleTexture">Texture which is previously displaying, if null then only transit New Texture</param>
        /// <param name="newComingTexture">New Texture which is required to iniliize , If Null then only Transit SampleTexture</param>
        /// <returns>Texture which in needed to Rennder</returns>
        public Texture ApplyTransition(Texture sampleTexture, Texture newComingTexture)
        {
            if (_effect == null)
            {
                return null;
            }

            TransitionEffect transitionEffect = _effect.MediaEffect as TransitionEffect;
            // A plain texture stands in for whichever side is missing.
            if (sampleTexture == null || newComingTexture == null)
            {
                transitionEffect.PlainTexture = GetPlainTexture(this._device);
            }

            // True means the effect is still running. NewTexture goes to the shader parameter and
            // InputTexture to ApplyEffect.
            bool isRunning = transitionEffect.SetParameter(sampleTexture, newComingTexture);
            if (isRunning)
            {

                _effect.RenderingEffect.SetValue(_textureHandle, transitionEffect.NewTexture);
                return _effect.ApplyEffect(transitionEffect.InputTexture);
            }

            // Once finished, every call raises TransitionCompleted again and returns null.
            if (TransitionCompleted!=null)
            {
                TransitionCompleted(this,new TransitionCompletedEventArgs(false));
            }
            return null;
        }

        /// <summary>
        /// This method is used to dispose the Transition's ApplyEffect's resources
        /// </summary>
        public void Dispose()
        {
            // The effect's updates are stopped before its resources are released. The shared plain
            // texture is left for other instances.
            if (_effect != null)
            {
                (_effect.MediaEffect as TransitionEffect).Stop();
                _effect.Dispose();
            }
        }

        /// <summary>
        /// plainTexture , This is singleton object which is used for plain texture
        /// </summary>
        private static Texture plainTexture = null;
        /// <summary>
        /// Created once from the first device and the current output size. Later calls return the
        /// same texture whatever device or size is current.
        /// </summary>
        internal static Texture GetPlainTexture(Device device)
        {
            if (plainTexture == null)
            {
                plainTexture = new Texture(device, _outputWindowSize.Width, _outputWindowSize.Height,
                                                        1,
                                                        Usage.None,
                                                        Format.A8R8G8B8,
                                                        Pool.Default);

            }
            return plainTexture;
        }

    }

    /// <summary>
    /// This class is used to hold the Transition Info
    /// That Tansition which is holdl by this model
    /// </summary>
    public class RVTransitionInfo : INotifyPropertyChanged
    {
        ProPresenter.BO.Common.TransitionData _transitionObject;
        ProPresenter.BO.RenderingEngine.Entities.Interface.RVDisplayElement _element;
        bool _transitionIn;
        RVTransitionInfo _previous;
        RVTransitionInfo _next;
        bool _isSelected;

        /// <summary>
        /// Describes whether this transition info is selected or not
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Raises PropertyChanged only on a real change. The other setters always raise it.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public ProPresenter.BO.Common.TransitionData TransitionObject
        {
            get { return _transitionObject; }
            set
            {
                _transitionObject = value;
                OnPropertyChanged("TransitionObject");
            }
        }

        public ProPresenter.BO.RenderingEngine.Entities.Interface.RVDisplayElement Element
        {
            get { return _element; }
            set
            {
                _element = value;
                OnPropertyChanged("Element");
            }
        }

        public bool TransitionIn
        {
            get { return _transitionIn; }
            set
            {
                _transitionIn = value;
                OnPropertyChanged("TransitionIn");
            }
        }

        /// <summary>
        /// Previous and Next link neighbouring entries. Setting one side does not update the other
        /// entry's link.
        /// </summary>
        public RVTransitionInfo Previous
        {
            get { return _previous; }
            set
            {
                _previous = value;
                OnPropertyChanged("Previous");
            }
        }

        public RVTransitionInfo Next
        {
            get { return _next; }
            set
            {
                _next = value;
                OnPropertyChanged("Next");
            }
        }


        public RVTransitionInfo(ProPresenter.BO.Common.TransitionData transitionObject)
        {
            _transitionObject = transitionObject;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, args);
            }
        }
    }
}
