/*
 * View model for a capture action. It caches the edited action from the context, exposes its
 * capture type and the start or stop settings held in its Capture value, and lets the user assign
 * a preset. A change to the action's CaptureType and a preset selection both end in
 * NotifyPropertyChanged, which re-raises the type and both capture views together.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels;
using System;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Actions
{
    public class CaptureActionDialogVM : ActionDialogContentVM
    {
        CaptureAction _captureAction;

        #region Properties

        public INotifyEnumerableChanged<ICapturePreset> Presets { get; }

        public CaptureType CaptureType
        {
            // Without a capture action the type reads as Start and writes are ignored.
            get => CaptureAction?.CaptureType ?? CaptureType.Start;
            set { if (CaptureAction is not null) CaptureAction.CaptureType = value; }
        }

        /// <summary>
        /// Each of these is a type test on the same Capture value, so the one that does not match
        /// reads as null.
        /// </summary>
        public CaptureStart CaptureStart => _captureAction?.Capture as CaptureStart;

        public CaptureStop CaptureStop => _captureAction?.Capture as CaptureStop;

        public System.Windows.Input.ICommand SelectActivePresetCommand => new RelayCommand(SelectActivePresetCommandExecute);

        public ICommand<CapturePreset> SelectPresetCommand
        {
            // Without a store the command cannot execute, and the assignment is checked again with
            // CanAssignData before the preset is applied.
            get => new RelayCommand<CapturePreset>(SelectPresetCommandExecute, (p) => ActionStore?.CanAssign(p, Action) ?? false);
        }

		private CaptureAction CaptureAction => _captureAction;

		#endregion

		#region Constructor

		public CaptureActionDialogVM(INotifyEnumerableChanged<ICapturePreset> presets)
		{
			// Ties the action's CaptureType change to NotifyPropertyChanged so the start and stop
			// views refresh when the type switches.
			LinkAction(nameof(CaptureType), NotifyPropertyChanged);
			Presets = presets;
		}

        #endregion

        #region Context Handling

        protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
        {
            if (oldValue?.Action is CaptureAction oldAction)
                oldAction.PropertyChanged -= base.RaiseLinkedValues;

            // A non-capture action leaves the cache null, which the properties above treat as
            // having no action.
            _captureAction = newValue?.Action as CaptureAction;

            if (_captureAction is not null)
                _captureAction.PropertyChanged += base.RaiseLinkedValues;

            NotifyPropertyChanged();
        }

        #endregion

        #region Command Handling

        /// <summary>
        /// Execute the "active" preset command.
        /// </summary>
        private void SelectActivePresetCommandExecute()
			=> SelectPreset(Guid.Empty, string.Empty);

		/// <summary>
		/// Execute the preset command.
		/// </summary>
		private void SelectPresetCommandExecute(CapturePreset preset)
		{
			if (ActionStore.CanAssignData(preset, Action))
				SelectPreset(preset.ID, preset.Name);
		}

		/// <summary>
		/// Set the preset identifier.
		/// </summary>
		private void SelectPreset(Guid id, string name)
		{
            if (Action is CaptureAction captureAction)
                captureAction.SetIdentifier(id, name);

            NotifyPropertyChanged();
		}

        #endregion

        private void NotifyPropertyChanged()
        {
			OnPropertyChanged(nameof(CaptureType));
			OnPropertyChanged(nameof(CaptureStop));
			OnPropertyChanged(nameof(CaptureStart));
		}
		
    }
}
