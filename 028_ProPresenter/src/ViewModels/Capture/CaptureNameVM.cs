/*
 * Holds the preset name for a name dialog. TryGetPresetName can pre-fill the name, has the capture
 * prompt show the dialog with this object as its context, then returns the name and clears it for
 * the next use. The set command closes the dialog, but only while the predicate accepts the
 * current name.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Nullability;

namespace ProPresenter.ViewModels.Capture
{
	public partial class CaptureNameVM : ObservableObject, ICaptureNameVM
	{
		readonly ICapturePrompt _capturePrompt;

		/// <summary>
		/// A null predicate accepts every name, the empty one included.
		/// </summary>
		private bool CanSetPresetName => _isNameUnique == null || _isNameUnique.Invoke(PresetName);

		Predicate<string> _isNameUnique;

		[ObservableProperty,NotifyCanExecuteChangedFor(nameof(SetPresetNameCommand))]
		string _presetName = string.Empty;

		public CaptureNameVM(ICapturePrompt capturePrompt, Predicate<string> isNameUnique)
		{
			_capturePrompt = capturePrompt;
			_isNameUnique = isNameUnique;
		}

		
		[RelayCommand(CanExecute = nameof(CanSetPresetName))]
		void SetPresetName()
		{
			_capturePrompt.ClosePresetNameDialog();
		}
		public bool TryGetPresetName(out string presetName, string nameValue = "")
		{
			if(!nameValue.NullableIsNullOrEmpty())
				PresetName = nameValue;
			var result = _capturePrompt.ShowPresetNameDialog(this);
			presetName = PresetName;
			// The name is reset after every call, whatever the dialog returned.
			PresetName = "";
			return result;
		}
    }

}
