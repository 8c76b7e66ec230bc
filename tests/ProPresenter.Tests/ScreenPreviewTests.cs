using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.ViewModels;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Tests;

public class ScreenPreviewTests
{
    // The preview's layer check boxes follow the engine's layer reports: a layer it activates shows
    // as active, clearing everything shows none, and each change tells the view to refresh. (The
    // core manager is made without its constructor, which takes the WPF dispatcher; its events are
    // raised as the engine's reports raise them.)
    [Fact]
    public void Layer_reports_and_clear_all_refresh_the_layer_check_boxes()
    {
        var manager = (CoreManager)RuntimeHelpers.GetUninitializedObject(typeof(CoreManager));
        var preview = new ScreenPreviewVM(manager, null!, null!, Fake.Of<IOutputPreviewVMFactory>(out _));
        var refreshed = 0;
        ((INotifyPropertyChanged)preview).PropertyChanged += (_, _) => refreshed++;
        Delegate Handler(string name) => (Delegate)typeof(CoreManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(manager)!;

        Handler(nameof(CoreManager.LayerTriggered)).DynamicInvoke(ProLayerIndex.Props, ProResourceState.Activated);
        Assert.True(preview.IsPropsLayerActive);
        Assert.Equal(1, refreshed);

        Handler(nameof(CoreManager.AllCleared)).DynamicInvoke();
        Assert.False(preview.IsPropsLayerActive);
        Assert.Equal(2, refreshed);
    }
}
