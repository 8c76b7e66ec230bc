using System.Reflection;
using System.Runtime.CompilerServices;
using ProPresenter.Controller;
using ProPresenter.ViewModels.Preview;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Tests;

public class OutputPreviewTests
{
    // A preview renders through the engine view type its view model maps to, and its render view
    // is created through the type the core manager maps to: the two must agree for each type the
    // screen preview and the cue inspector ask for. (The core manager is made without its
    // constructor, which takes the WPF dispatcher; with no engine behind it, creating the view ends
    // at the engine call once the type is mapped.)
    [Fact]
    public void Each_preview_view_type_maps_to_an_engine_view_type_the_render_view_is_created_with()
    {
        var toEngineType = typeof(OutputPreviewVM).GetMethod("ToProRenderViewType", BindingFlags.NonPublic | BindingFlags.Static)!;
        var manager = (CoreManager)RuntimeHelpers.GetUninitializedObject(typeof(CoreManager));

        foreach (var type in new[] { RenderViewType.InChild, RenderViewType.InChildScreenBuffer, RenderViewType.InChildClipResult })
        {
            Assert.NotEqual(ProRenderViewType.Unknown, (ProRenderViewType)toEngineType.Invoke(null, [type])!);
            Assert.IsType<NullReferenceException>(Record.Exception(() => manager.CreateRenderView(new CreateRenderViewParameters(type, 0))));
        }
    }
}
