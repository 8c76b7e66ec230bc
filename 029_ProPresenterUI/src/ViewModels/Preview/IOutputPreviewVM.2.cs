/*
 * Output preview view model that tracks the aspect ratio and accepts render requests. It loads a
 * preview into a host handle and returns a handle, which UnloadPreview later takes.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls;

namespace ProPresenter.UI.ViewModels.Preview;

public interface IOutputPreviewVM : INotifyPropertyChanged
{
    /// <summary>
    /// Width / Height
    /// </summary>
    double AspectRatio { get; set; }

    bool RendersInChildWindow { get; }
    
    nint LoadPreview(nint hostHandle);

    void UnloadPreview(nint renderViewHandle);

    IRelayCommand<RequestRenderParameter> RequestRenderCommand { get; }
}
