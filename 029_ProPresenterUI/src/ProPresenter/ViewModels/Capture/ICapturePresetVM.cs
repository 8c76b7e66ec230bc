/*
 * Contract for a view model managing capture presets: the preset collection, a settable active
 * preset, and commands to clear, select, save, rename or delete presets.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Capture;

namespace ProPresenter.ViewModels.Capture;

public interface ICapturePresetVM
{
    ICapturePresetCollection Presets { get; }
    ICapturePreset ActivePreset { get; set; }
    bool ExistingPresetSelected { get; }
    bool AnyPresets { get; }
    IRelayCommand NoPresetCommand { get; }
    IRelayCommand<ICapturePreset> SelectPresetCommand { get; }
    IRelayCommand SaveAsPresetCommand { get; }
    IRelayCommand RenamePresetCommand { get; }
    IRelayCommand DeletePresetCommand { get; }
}
