/*
 * Presents a remote cloud screen and a local screen as one screen whose properties are switchable
 * wrappers. Each wrapper is created over one side's property, and Rebind later points it at a new
 * side, so subscribers to Uuid, Name and the rest keep the same object across rebinding. The
 * constructor registers every wrapper and the name binding in _disposables, then BindName links
 * the two underlying name properties in one direction. Externally registered disposables live
 * apart in _linked, which ReleaseBinders empties without touching the wrappers.
 */
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;
using System.Reactive.Disposables;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A remote <see cref="ICloudProPresenterScreen"/> and its local
/// <see cref="IProPresenterScreen"/>: uuid, name, screen type and size are
/// taken from remote, the render settings (background color, arrangement,
/// rendering enabled) from local, and <see cref="Name"/> is additionally
/// bound one-way between the two in the current sync direction.
/// </summary>
public sealed class MergedScreen : System.IDisposable
	, IReleasesBinders
	, IMergedScreen
{
	public MergedScreen(ICloudProPresenterScreen remote, IProPresenterScreen local, SyncDirection initialDirection)
	{
		_remote = remote;
		_local = local;

		// _nameBinding starts empty here and is filled by BindName at the end of the constructor.
		ObservableHelpers.DisposeWith(_nameBinding, _disposables);
		// Identity, name, type and size wrap the remote side; the four render settings after them
		// wrap the local side.
		_uuid = ObservableHelpers.DisposeWith(new SwitchableObservableProperty<System.Guid>(remote.Uuid), _disposables);
		_name = ObservableHelpers.DisposeWith(new SwitchableObservableProperty<string>(remote.Name), _disposables);
		_screenType = ObservableHelpers.DisposeWith(new SwitchableObservableProperty<IProPresenterScreen.Types.ScreenType>(remote.ScreenType), _disposables);
		_size = ObservableHelpers.DisposeWith(new SwitchableObservableProperty<IGraphics.Types.Size>(remote.Size), _disposables);
		_backgroundColorEnabled = ObservableHelpers.DisposeWith(new SwitchableObservableProperty<bool>(local.BackgroundColorEnabled), _disposables);
		_backgroundColor = ObservableHelpers.DisposeWith(new SwitchableObservableProperty<Color>(local.BackgroundColor), _disposables);
		_arrangement = ObservableHelpers.DisposeWith(new SwitchableComplexObservableProperty<IProPresenterScreen.Types.IArrangement>(local.Arrangement), _disposables);
		_renderingEnabledOptional = ObservableHelpers.DisposeWith(new SwitchableComplexObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional>(local.RenderingEnabledOptional), _disposables);
		BindName(initialDirection);
	}

	public IObservableProperty<System.Guid> Uuid => _uuid;
	public IObservableProperty<string> Name => _name;
	public IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType => _screenType;
	public IObservableProperty<IGraphics.Types.Size> Size => _size;
	public IObservableProperty<bool> BackgroundColorEnabled => _backgroundColorEnabled;
	public IObservableProperty<Color> BackgroundColor => _backgroundColor;
	public IComplexObservableProperty<IProPresenterScreen.Types.IArrangement> Arrangement => _arrangement;
	public IComplexObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional> RenderingEnabledOptional => _renderingEnabledOptional;
	public ICloudProPresenterScreen Remote => _remote;
	public IProPresenterScreen Local => _local;

	// Swaps what the properties are bound to while keeping each merged
	// property intact for its existing subscribers; the name binding runs
	// local-to-remote when the remote side is unchanged, otherwise
	// remote-to-local.
	public void Rebind(ICloudProPresenterScreen remote, IProPresenterScreen local)
	{
		// The direction is computed before the fields are overwritten. For example,
		// Rebind(sameRemote, newLocal) yields LocalToRemote, so the local name is pushed onto the
		// existing remote. Passing a different remote object yields RemoteToLocal.
		var direction = ReferenceEquals(_remote, remote) ? SyncDirection.LocalToRemote : SyncDirection.RemoteToLocal;
		_remote = remote;
		_local = local;
		_uuid.Rebind(remote.Uuid);
		_name.Rebind(remote.Name);
		_screenType.Rebind(remote.ScreenType);
		_size.Rebind(remote.Size);
		_backgroundColorEnabled.Rebind(local.BackgroundColorEnabled);
		_backgroundColor.Rebind(local.BackgroundColor);
		_arrangement.Rebind(local.Arrangement);
		_renderingEnabledOptional.Rebind(local.RenderingEnabledOptional);
		// Called after the fields are updated, because BindName reads _remote and _local to pick
		// the binding's source.
		BindName(direction);
	}

	private void BindName(SyncDirection direction)
	{
		// Clearing first disposes the old binding before the new Bind call runs, so the two names
		// are never linked by two bindings at once.
		_nameBinding.Disposable = null;
		_nameBinding.Disposable = direction == SyncDirection.RemoteToLocal
			? _remote.Name.Bind(_local.Name, captureOriginalValue: true)
			: _local.Name.Bind(_remote.Name, captureOriginalValue: true);
	}

	public void Dispose()
	{
		// Linked disposables go first, then the wrappers and the name binding.
		_linked.Dispose();
		_disposables.Dispose();
	}

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_linked, disposable);

	void IReleasesBinders.ReleaseBinders()
	{
		// Empties the external registrations but keeps the wrappers and the name binding, then
		// asks both underlying sides to release their binders.
		_linked.Clear();
		_remote.ReleaseBinders();
		_local.ReleaseBinders();
	}

	/// <summary>
	/// These fields are not readonly because Rebind replaces both of them.
	/// </summary>
	private ICloudProPresenterScreen _remote;
	private IProPresenterScreen _local;
	private readonly SwitchableObservableProperty<System.Guid> _uuid;
	private readonly SwitchableObservableProperty<string> _name;
	private readonly SwitchableObservableProperty<IProPresenterScreen.Types.ScreenType> _screenType;
	private readonly SwitchableObservableProperty<IGraphics.Types.Size> _size;
	private readonly SwitchableObservableProperty<bool> _backgroundColorEnabled;
	private readonly SwitchableObservableProperty<Color> _backgroundColor;
	private readonly SwitchableComplexObservableProperty<IProPresenterScreen.Types.IArrangement> _arrangement;
	private readonly SwitchableComplexObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional> _renderingEnabledOptional;
	private readonly ReverseCompositeDisposable _disposables = [];
	/// <summary>
	/// Holds disposables registered from outside, kept apart from _disposables so ReleaseBinders
	/// can empty it on its own.
	/// </summary>
	private readonly ReverseCompositeDisposable _linked = [];
	// The live one-way binding of the name property, replaced by BindName.
	private readonly SerialDisposable _nameBinding = new();
}
