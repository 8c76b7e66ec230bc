/*
 * Edits a capture action in the action dialog by caching the context's action as a CaptureAction
 * and exposing its capture type, its start or stop payload, and preset-selection commands.
 * OnContextChanged must run whenever the dialog context switches, so the property-changed handler
 * moves from the old action to the new one and the cached field is refreshed. The preset commands
 * write an ID and a name onto the action, then raise change notifications for CaptureType,
 * CaptureStart and CaptureStop so bindings re-read them.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Actions
{
	/// <summary>
	/// View model for the actions dialog of the capture action type.
	/// </summary>
	public class CaptureActionDialogVM : ActionDialogContentVM
	{
		#region Fields

		private CaptureAction _captureAction;

		#endregion

		#region Properties

		public INotifyEnumerableChanged<ICapturePreset> Presets { get; }

		public CaptureType CaptureType
		{
			// With no capture action in context, this reports the enum's default value instead of
			// throwing, and the setter ignores writes in that case.
			get => CaptureAction?.CaptureType ?? default;
			set
			{
				if (CaptureAction != null)
				{
					CaptureAction.CaptureType = value;
				}
			}
		}

		/// <summary>
		/// Null when there is no action or when its payload is not a CaptureStart; CaptureStop
		/// below follows the same rule.
		/// </summary>
		public CaptureStart CaptureStart => _captureAction?.Capture as CaptureStart;

		public CaptureStop CaptureStop => _captureAction?.Capture as CaptureStop;

		/// <summary>
		/// A new command object is built on every read of this property.
		/// </summary>
		public ICommand SelectActivePresetCommand => new RelayCommand(SelectActivePresetCommandExecute);

		/// <summary>
		/// Can-execute is false when no ActionStore is set; execution checks again with
		/// CanAssignData before writing.
		/// </summary>
		public ICommand<CapturePreset> SelectPresetCommand => new RelayCommand<CapturePreset>(SelectPresetCommandExecute, p => ActionStore?.CanAssign(p, Action) ?? false);

		private CaptureAction CaptureAction => _captureAction;

		#endregion

		#region Constructors

		public CaptureActionDialogVM(INotifyEnumerableChanged<ICapturePreset> presets)
		{
			LinkAction(nameof(CaptureType), NotifyPropertyChanged);

			Presets = presets;
		}

		#endregion

		#region Base Class Overrides

		protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
		{
			// Remove listening from old value.
			if (oldValue?.Action is CaptureAction oldAction)
			{
				// Unsubscribing keeps the old action from pushing notifications into this view
				// model after the context has moved on.
				oldAction.PropertyChanged -= RaiseLinkedValues;
			}

			_captureAction = newValue?.Action as CaptureAction;

			// Add listening to new value.
			if (_captureAction != null)
			{
				_captureAction.PropertyChanged += RaiseLinkedValues;
			}

			// Raised after the field is updated, so bindings read the new action's values.
			NotifyPropertyChanged();
		}

		#endregion

		#region Event Handlers

		private void SelectActivePresetCommandExecute()
		{
			// Guid.Empty and an empty name are the identifier written for the active-preset
			// choice.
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

			NotifyPropertyChanged();
		}

		#endregion

		#region Methods

		private void NotifyPropertyChanged()
		{
			OnPropertyChanged(nameof(CaptureType));
			OnPropertyChanged(nameof(CaptureStop));
			OnPropertyChanged(nameof(CaptureStart));
		}

		#endregion
	}
}
