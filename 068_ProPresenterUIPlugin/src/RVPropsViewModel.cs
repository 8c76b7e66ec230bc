/*
 * Holds the transition used for props in one shared view-model instance and keeps it in step with
 * the stored visual settings and the render engine. The constructor adopts a stored transition if
 * the settings have one. Otherwise the first read of TransitionData builds a default. Every
 * assignment or lazy creation raises PropertyChanged and then calls UpdateVisualSettings, which
 * stores the object in the settings and hands it to the render engine, so bound views, settings
 * and engine all see the same transition.
 */
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    public class RVPropsViewModel : INotifyPropertyChanged
    {
        private TransitionData _propTransitionData = null;
        public TransitionData TransitionData
        {
            get 
            {
                // The field is assigned before UpdateVisualSettings runs, so that method's own
                // read of TransitionData finds it set and does not build a second default.
                if(_propTransitionData == null)
                {
                    _propTransitionData = new TransitionData();
                    _propTransitionData.TransitionTarget = EffectTarget.VideoFilm;
                    _propTransitionData.TransitionType = EffectType.Dissolve;
                    _propTransitionData.Duration = 1;
                    OnPropertyChanged("TransitionData");
                    UpdateVisualSettings(); 
                }
                return _propTransitionData;
            }
            // Assigning null makes UpdateVisualSettings read the getter, which builds and pushes
            // the default, so null ends up as a VideoFilm dissolve with duration 1.
            set
            {
                _propTransitionData = value;
                OnPropertyChanged("TransitionData");
                UpdateVisualSettings();
            }
        }


        private static RVPropsViewModel _propsViewModel;

        private static object _syncLock = new object();

        /// <summary>
        /// The double-checked lock builds the shared instance only once. The constructor is public,
        /// so instances created directly are separate from this one.
        /// </summary>
        public static RVPropsViewModel GetInstance()
        {
            if (_propsViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_propsViewModel == null)
                        _propsViewModel = new RVPropsViewModel();
                }
            }
            return _propsViewModel;
        }

        public RVPropsViewModel()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            if (visualSettings.PropTrasitionData != null)
            {
                TransitionData = visualSettings.PropTrasitionData;
                if (TransitionData.TransitionType == EffectType.None)
                    UpdateVisualSettings();
            }
        }

        /// <summary>
        /// None is replaced by Dissolve before saving, so the stored and rendered transition
        /// always has a type.
        /// </summary>
        private void UpdateVisualSettings()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            if (TransitionData.TransitionType == EffectType.None)
                TransitionData.TransitionType = EffectType.Dissolve;
            visualSettings.PropTrasitionData = TransitionData;
            RVRenderEngineHelper.RenderEngine.SetTransitionData(TransitionData,
                                                                TransitionItemsType.Prop);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #endregion
    }
}
