/*
 * Declares the inputs settings page: a selected tab index over the video, audio and Ndi child
 * models, the audio input transition time, help and focus commands, and StackChanged for undo.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Audio;
using System;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

public interface IInputsSettingsVM : ISettingsItemVM
{
    bool IsActive { get; set; }
    int SelectedIndex { get; set; }

    IVideoInputsSettingsVM VideoInputsSettingsVM { get; }
    IAudioInputsSettingsVM AudioInputsSettingsVM { get; }
    INdiInputsSettingsVM NdiInputsSettingsVM { get; }
    
    TimeSlice AudioInputTransitionTime { get; set; }
    
    ICommand HelpCommand { get; }
    ICommand GotFocusCommand { get; }

    event Action<UndoStack> StackChanged;
}
