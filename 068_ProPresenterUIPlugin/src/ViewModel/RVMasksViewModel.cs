/*
 * Holds the transition used for masks and mirrors it into the shared visual settings and the
 * render engine. Every assignment, and the first read that builds a default, stores the value in
 * RVProPresenterVisualSettings and hands it to the render engine as a Mask transition. On
 * construction a previously stored mask transition is reloaded through the same setter, so it is
 * pushed to the engine again.
 */
using System;
using System.ComponentModel;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVMasksViewModel : INotifyPropertyChanged
    {
        private TransitionData _transitionData = null;
        private static RVMasksViewModel _masksViewModel;
        private static readonly Object _syncLock = new Object();

        public TransitionData TransitionData
        {
            get
            {
                // First read with nothing set creates a default: masks target, None type,
                // duration 1. That default is announced and pushed out like an assigned value.
                if (_transitionData == null)
                {
                    _transitionData = new TransitionData();
                    _transitionData.TransitionTarget = EffectTarget.masks;
                    _transitionData.TransitionType = EffectType.None;
                    _transitionData.Duration = 1;
                    this.OnPropertyChanged("TransitionData");
                    UpdateVisualSettings();
                }
                return _transitionData;
            }

            set
            {
                _transitionData = value;
                this.OnPropertyChanged("TransitionData");
                UpdateVisualSettings();
            }
        }

        /// <summary>
        /// Double-checked locking. The outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both saw null from each creating one. The constructor
        /// is public, so other instances can still be made directly.
        /// </summary>
        public static RVMasksViewModel GetInstance()
        {
            if (_masksViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_masksViewModel == null)
                    {
                        _masksViewModel = new RVMasksViewModel();
                    }
                }
            }

            return _masksViewModel;
        }

       
        /// <summary>
        /// Reads through the property rather than the field. If null was assigned, the getter
        /// builds the default here and pushes it before this call goes on.
        /// </summary>
        private void UpdateVisualSettings()
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.MaskTransitionData = this.TransitionData;
            RVRenderEngineHelper.RenderEngine.SetTransitionData(this.TransitionData, TransitionItemsType.Mask);
        }

        public RVMasksViewModel()
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            // With nothing stored, the field stays null until TransitionData is first read.
            if (settings.MaskTransitionData != null)
            {
                TransitionData = settings.MaskTransitionData;
            }

        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChangedEventArgs pcea = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, pcea);

            }
        }
        #endregion
    }
}
