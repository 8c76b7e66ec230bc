/*
 * Keeps track of the capture presets stored in the capture service's settings and of which one is
 * active. It exposes commands to leave the active preset unsaved, select, save as, rename and
 * delete a preset. Presets and ActivePreset read and write straight through to
 * _captureService.CaptureSettings. Save-as and delete register undo entries and wrap their own
 * edits in StartIgnoring/StopIgnoring. Changes on the settings are forwarded through
 * RaiseLinkedValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Strings;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.ViewModels
{
	public class CapturePresetVM : LinkedNotifyPropertyChangedBase, Capture.ICapturePresetVM
	{
		private readonly Capture.ICaptureNameVM _captureNameVM;
		private ICaptureService _captureService;
		private readonly IEnumerable<ScreenArrangementBase> _audienceScreens;

		public ICapturePresetCollection Presets => _captureService.CaptureSettings.Presets;

		public ICapturePreset ActivePreset
		{
			get => _captureService.CaptureSettings.ActivePreset;
			set => _captureService.CaptureSettings.ActivePreset = value;
		}

		/// <summary>
		/// True only when a stored preset has the active preset's ID. After NoPresetCommandExecuted
		/// gives the active preset a fresh Guid, this stays false until that preset is saved.
		/// </summary>
		public bool ExistingPresetSelected => Presets.Any(p => p.ID == ActivePreset.ID);
		public bool AnyPresets => Presets.Any();

		/// <summary>
		/// Each getter builds a new command instance every time it is read.
		/// </summary>
		public IRelayCommand NoPresetCommand => new RelayCommand(NoPresetCommandExecuted);
		public IRelayCommand<ICapturePreset> SelectPresetCommand => new RelayCommand<ICapturePreset>(SelectPresetCommandExecuted);
		public IRelayCommand SaveAsPresetCommand => new RelayCommand(SavePresetAsCommandExecuted);
		public IRelayCommand RenamePresetCommand => new RelayCommand(RenamePresetCommandExecuted);
		public IRelayCommand DeletePresetCommand => new RelayCommand(DeletePresetCommandExecuted);

		private UndoStack UndoStack => _captureService.CaptureSettings.UndoStack;

		public CapturePresetVM(ICaptureService captureService, Capture.ICaptureNameVM captureNameVM)
		{
			_captureService = captureService;
			_captureNameVM = captureNameVM;
			_audienceScreens = _captureService.AudienceScreens;

			LinkProperties("ActivePreset", "ActivePreset", "ExistingPresetSelected", "AnyPresets");
			_captureService.CaptureSettings.PropertyChanged += RaiseLinkedValues;
		}

		/// <summary>
		/// Cloning keeps every capture value of the current preset. The new Guid and empty name
		/// detach the clone from the stored list, so ExistingPresetSelected turns false.
		/// </summary>
		private void NoPresetCommandExecuted()
		{
			var newPreset = ActivePreset.Clone();
			newPreset.ID = Guid.NewGuid();
			newPreset.Name = string.Empty;
			ActivePreset = newPreset;
		}

		private void SelectPresetCommandExecuted(ICapturePreset preset)
		{
			if (preset == null) { return; }
			ActivePreset = preset;

			// A stream with no screen (Guid.Empty) is pointed at the first audience screen, if
			// there is one. A stream already bound to a screen keeps it.
			var audienceScreen = _audienceScreens?.FirstOrDefault();
			if (ActivePreset?.DefaultStream?.ScreenID == Guid.Empty && audienceScreen != null)
			{
				ActivePreset.DefaultStream.ScreenID = audienceScreen.ID;
				ActivePreset.DefaultStream.ScreenName = audienceScreen.Name;
			}
		}

		private void SavePresetAsCommandExecuted()
		{
			// The proposed name is built from the active name so that it clashes with no stored
			// preset. If the prompt is cancelled, nothing is saved.
			var defaultName = ActivePreset.Name.DuplicateName(Presets, p => p.Name);
			if (_captureNameVM.TryGetPresetName(out string name, defaultName))
			{
				var oldPreset = ActivePreset;
				var newPreset = ActivePreset.Clone();
				if (newPreset != null)
				{
					newPreset.Name = name;
					SavePreset(newPreset);
					// Undo restores the old active preset and removes the clone. Redo re-adds the
					// same clone object, so its ID stays the same across undo and redo.
					UndoStack?.Commit(UndoActionTypes.CapturePreset.ToAction(), () =>
					{
						UndoStack.StartIgnoring();
						ActivePreset = oldPreset;
						Presets.RemovePreset(newPreset);
						OnPropertyChanged(nameof(ExistingPresetSelected));
						UndoStack.StopIgnoring();
					}, () => SavePreset(newPreset), null, null, true);
				}
			}
		}

		private void SavePreset(ICapturePreset preset)
		{
			UndoStack?.StartIgnoring();
			ActivePreset = preset;
			Presets.AddPreset(preset);
			OnPropertyChanged(nameof(ExistingPresetSelected));
			UndoStack?.StopIgnoring();
		}

		private void RenamePresetCommandExecuted()
		{
			if (ActivePreset == null) { return; }
			if (_captureNameVM.TryGetPresetName(out string name, ActivePreset.Name))
			{
				ActivePreset.Name = name;
			}
		}

		private void DeletePresetCommandExecuted()
		{
			if (ActivePreset == null) { return; }
			_captureService.CaptureSettings.UndoStack?.BeginCommit();

			// The preset is kept here because RemovePreset replaces ActivePreset with an unsaved
			// clone. Undo needs the original to re-add and reselect it.
			var preset = ActivePreset;
			RemovePreset();

			_captureService.CaptureSettings.UndoStack?.Commit(UndoActionTypes.DeleteCapturePreset.ToAction(), () =>
			{
				UndoStack.StartIgnoring();
				Presets.AddPreset(preset);
				ActivePreset = preset;
				UndoStack.StopIgnoring();
			}, RemovePreset, null, null, false);

			_captureService.CaptureSettings.UndoStack?.EndCommit();
		}

		/// <summary>
		/// After the removal, a nameless clone of the deleted preset stays active, so the capture
		/// settings in use do not change.
		/// </summary>
		private void RemovePreset()
		{
			UndoStack?.StartIgnoring();
			Presets.RemovePreset(ActivePreset);
			NoPresetCommandExecuted();
			UndoStack?.StopIgnoring();
		}
	}
}
