/*
 * Edits a CaptureAction: its capture type, start or stop details depending on what Capture holds,
 * and the preset to use. When a context carrying a CaptureAction arrives, the action is cached in
 * _captureAction. Its PropertyChanged is then forwarded to RaiseLinkedValues, with the constructor
 * linking CaptureType to NotifyPropertyChanged. Preset choice writes an ID and name onto the
 * action, and every change re-raises the three dependent properties.
 */
using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Capture;
using System;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class CaptureActionDialogVM : ActionDialogContentVM
    {
        private CaptureAction _captureAction;


        public CaptureActionDialogVM(INotifyEnumerableChanged<ICapturePreset> presets)
        {
            LinkAction(nameof(CaptureType), NotifyPropertyChanged);
            Presets = presets;
        }

        #region Properties

        public INotifyEnumerableChanged<ICapturePreset> Presets { get; }

        public CaptureType CaptureType
        {
            get => CaptureAction.CaptureType;
            set => CaptureAction.CaptureType = value;
        }

        /// <summary>
        /// Each of these is null unless Capture currently holds an object of that type.
        /// </summary>
        public CaptureStart CaptureStart
            => _captureAction.Capture as CaptureStart;

        public CaptureStop CaptureStop
            => _captureAction.Capture as CaptureStop;

        public ICommand SelectActivePresetCommand
            => new RelayCommand(SelectActivePresetCommandExecute);

        /// <summary>
        /// CanExecute uses CanAssign, while execution checks CanAssignData again before writing.
        /// </summary>
        public ICommand<CapturePreset> SelectPresetCommand
            => new RelayCommand<CapturePreset>(SelectPresetCommandExecute, p => ActionStore.CanAssign(p, Action));

        private CaptureAction CaptureAction => _captureAction;

        #endregion

        #region Overrides

        protected override void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue)
        {
            if (oldValue?.Action is CaptureAction oldAction)
            {
                oldAction.PropertyChanged -= RaiseLinkedValues;
            }

            // A context without a CaptureAction leaves _captureAction pointing at the previous
            // action.
            if (newValue?.Action is CaptureAction newAction)
            {
                _captureAction = newAction;
                newAction.PropertyChanged += RaiseLinkedValues;
            }
            NotifyPropertyChanged();
        }

        #endregion

        #region Methods
        private void SelectActivePresetCommandExecute()
        {
            SelectPreset(Guid.Empty, string.Empty);
        }

        private void SelectPresetCommandExecute(CapturePreset preset)
        {
            if (ActionStore.CanAssignData(preset, Action))
            {
                SelectPreset(preset.ID, preset.Name);
            }
        }

        private void SelectPreset(Guid id, string name)
        {
            if (Action is CaptureAction action)
            {
                action.SetIdentifier(id, name);
            }
            // The notifications are raised even when Action is not a CaptureAction.
            NotifyPropertyChanged();
        }

        private void NotifyPropertyChanged()
        {
            OnPropertyChanged(nameof(CaptureType));
            OnPropertyChanged(nameof(CaptureStop));
            OnPropertyChanged(nameof(CaptureStart));
        }
        #endregion
    }
}
