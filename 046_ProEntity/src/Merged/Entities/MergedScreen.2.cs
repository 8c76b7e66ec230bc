/*
 * Presents a remote screen and a local screen as one object. Identity, name, type and size are
 * read from the remote screen, while background settings, arrangement and rendering options are
 * read from the local one. Dispose releases only the disposables registered through
 * RegisterLinkedDisposable, not the two wrapped screens.
 */
namespace Pro.Entity.Merged.Entities;

using Common;
using Properties;
using Properties.Complex;
using Properties.Simple;

public sealed class MergedScreen : IMergedScreen
{
    // Interface Passthroughs
    public IObservableProperty<Guid> Uuid => _remote.Uuid;
    public IObservableProperty<string> Name => _remote.Name;
    public IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType => _remote.ScreenType;
    public IObservableProperty<IGraphics.Types.Size> Size => _remote.Size;
    public IObservableProperty<bool> BackgroundColorEnabled => _local.BackgroundColorEnabled;
    public IObservableProperty<Color> BackgroundColor => _local.BackgroundColor;
    public IComplexObservableProperty<IProPresenterScreen.Types.IArrangement> Arrangement => _local.Arrangement;
    public IComplexObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional> RenderingEnabledOptional
        => _local.RenderingEnabledOptional;

    public ICloudProPresenterScreen Remote => _remote;
    public IProPresenterScreen Local => _local;

    public MergedScreen(ICloudProPresenterScreen remote, IProPresenterScreen local)
    {
        _remote = remote;
        _local = local;
        _disposables = new();
    }

    /// <summary>
    /// Ties the lifetime of a disposable to this wrapper, so it is released when the merged
    /// collection disposes the screen.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
        => _disposables.Add(disposable);

    public void Dispose()
        => _disposables.Dispose();

    private ICloudProPresenterScreen _remote;
    private IProPresenterScreen _local;
    private readonly System.Reactive.Disposables.CompositeDisposable _disposables;
}
