/*
 * Exposes a preset name with change notification, plus a try-style getter whose optional name
 * value defaults to empty.
 */
using System.ComponentModel;
using System.Reflection.Metadata;

namespace ProPresenter.ViewModels.Capture
{
	public interface ICaptureNameVM : INotifyPropertyChanged
	{
		string PresetName { get; }

		bool TryGetPresetName(out string presetName, string nameValue = "");
	}
}
