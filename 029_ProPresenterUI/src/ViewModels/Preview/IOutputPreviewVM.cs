/*
 * Output preview contract with an aspect ratio, child-window and active-render flags, and a render
 * request command.
 */
#nullable enable
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls;
using ProPresenter.Controller;

namespace ProPresenter.UI.ViewModels.Preview;

public interface IOutputPreviewVM : INotifyPropertyChanged
{
	double AspectRatio { get; set; }
	bool RendersInChildWindow { get; }
	bool HasActiveRenderView { get; }

	/// <summary>
	/// Takes a host window handle and returns a render view handle; UnloadPreview takes that
	/// returned handle back.
	/// </summary>
	nint LoadPreview(nint hostHandle);
	void UnloadPreview(nint renderViewHandle);
	IRelayCommand<RequestRenderParameter> RequestRenderCommand { get; }
}
