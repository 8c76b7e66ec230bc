/*
 * View model for an output preview that asks the core manager to create a render view inside a
 * host window handle and tracks whether that view is live. It also forwards render requests to the
 * core, tagged with the core's version of this preview's view type. LoadPreview returns the handle
 * that a caller later passes to UnloadPreview. HasActiveRenderView reflects whichever of the two
 * calls ran last.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.Controller;
using ProPresenterCore.ProCore.Interop;

// ReSharper disable CheckNamespace

// ReSharper disable InconsistentNaming
namespace ProPresenter.ViewModels.Preview;

public partial class OutputPreviewVM(
    RenderViewType renderViewType,
    ICoreManager coreManager
) : ObservableObject, IOutputPreviewVM
{
    /// <summary>
    /// Only InChild counts as child-window rendering; InChildScreenBuffer and InChildClipResult
    /// report false here.
    /// </summary>
    public bool RendersInChildWindow => renderViewType == RenderViewType.InChild;
    [ObservableProperty] private double _aspectRatio = 16d / 9d;

    /// <summary>
    /// True while a render view made by LoadPreview is up (the core gave it a handle) and not yet unloaded.
    /// </summary>
    [ObservableProperty] private bool _hasActiveRenderView;

    public nint LoadPreview(nint hostHandle)
    {
        // CreateRenderView fills RenderViewHandle on this parameter object, so the handle is read
        // from param after the call. A handle of zero means no view was made, and
        // HasActiveRenderView then stays false.
        var param = new CreateRenderViewParameters(renderViewType, hostHandle);
        coreManager.CreateRenderView(param);
        HasActiveRenderView = param.RenderViewHandle != 0;
        return param.RenderViewHandle;
    }

    public void UnloadPreview(nint renderViewHandle)
    {
        var param = new DestroyRenderViewParameters(renderViewHandle);
        coreManager.DestroyRenderView(param);
        HasActiveRenderView = false;
    }

    [RelayCommand]
    private void RequestRender(RequestRenderParameter renderParam)
    {
        coreManager.ProCore.RenderOutputPreview(
            ToProRenderViewType(renderViewType),
            renderParam.Texture,
            renderParam.TextureSize.X,
            renderParam.TextureSize.Y);
    }

    /// <summary>
    /// Maps the UI view type onto the core's enum; any value not listed is passed as -1 cast to
    /// that enum rather than throwing.
    /// </summary>
    private static ProRenderViewType ToProRenderViewType(RenderViewType renderViewType) => renderViewType switch
    {
        RenderViewType.InChild => ProRenderViewType.ControlOutputInChild,
        RenderViewType.InChildScreenBuffer => ProRenderViewType.ControlOutput,
        RenderViewType.InChildClipResult => ProRenderViewType.ControlOutputClipResult,
        _ => unchecked((ProRenderViewType)(-1))
    };
}
