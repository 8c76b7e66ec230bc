/*
 * Builds a capture stream's merged destination from a shared destination and its device-local
 * half. MergeCases pairs the shared and local destination properties into a merged property whose
 * value is picked by the shared case. Merge wraps an RTMP, HLS or Resi case on its own, and pairs
 * a disk case with the local disk case, creating and storing a local disk when there is none. The
 * public Destination is a switchable property over that merged property, so Rebind can swap pairs
 * without replacing the object readers hold.
 */
using Pro.Common.Components;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;
using Pro.Loro;
using LocalCase = Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination;
using RemoteCase = Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination;
using MergedCase = Pro.Entity.Merged.Entities.IMergedCaptureDestination.MergedTypes.IDestination;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A capture stream's destination: the destination case of the shared destination, merged with the
/// device-local destination, which holds the local half of a disk case (its location).
/// </summary>
public sealed class MergedCaptureDestination : IMergedCaptureDestination
{
	private readonly IEntityFactory _entityFactory;
	private readonly IEntityScheduler _scheduler;
	/// <summary>
	/// Stays the same object across rebinds and forwards to whichever merged property MergeCases
	/// built last.
	/// </summary>
	private readonly SwitchableObservableProperty<MergedCase> _destination;
	/// <summary>
	/// The merged property currently behind _destination, kept so that Rebind and Dispose can
	/// dispose it.
	/// </summary>
	private IDisposable _merged;

	public MergedCaptureDestination(IRecording.Types.IStream.Types.IDestination remote, IRecording.Types.ILocalStream.Types.ILocalDestination local,
		IEntityFactory entityFactory, IEntityScheduler scheduler)
	{
		Remote = remote;
		Local = local;
		_entityFactory = entityFactory;
		_scheduler = scheduler;
		// MergeCases reads Remote, Local and _scheduler, so it must run after they are assigned.
		_destination = new SwitchableObservableProperty<MergedCase>(MergeCases());
	}

	public IRecording.Types.IStream.Types.IDestination Remote { get; private set; }

	public IRecording.Types.ILocalStream.Types.ILocalDestination Local { get; private set; }

	public IObservableProperty<MergedCase> Destination => _destination;

	/// <summary>
	/// These explicit members hand out the raw shared and local destination properties, not the
	/// merged case.
	/// </summary>
	IComplexObservableProperty<RemoteCase> IRecording.Types.IStream.Types.IDestination._Destination => Remote._Destination;
	IComplexObservableProperty<LocalCase> IRecording.Types.ILocalStream.Types.ILocalDestination.Destination => Local.Destination;

	/// <summary>Points the destination at another pair; its case then follows the new pair.</summary>
	public void Rebind(IRecording.Types.IStream.Types.IDestination remote, IRecording.Types.ILocalStream.Types.ILocalDestination local)
	{
		Remote = remote;
		Local = local;
		// MergeCases overwrites _merged, so the old property is saved first and disposed only
		// after the switch. This keeps _destination from ever forwarding to a disposed property.
		var previous = _merged;
		_destination.Rebind(MergeCases());
		previous.Dispose();
	}

	/// <summary>A disk case over a shared and a device-local disk case; its value merges both payloads.</summary>
	internal static MergedCase.Disk CreateDisk(RemoteCase.IDisk remote, LocalCase.IDisk local, IEntityScheduler scheduler)
	{
		// The two last lambdas recover the local and the shared disk from a merged value, which
		// the property needs to sync the shared side into the local one.
		var value = new MergedObservableProperty<IRecording.Types.ILocalStream.Types.ILocalDiskDestination, IRecording.Types.IStream.Types.IDiskDestination, IMergedDiskDestination>(
			remote, local, SyncDirection.RemoteToLocal,
			(r, l, _) => new MergedDiskDestination(r, l),
			merged => ((MergedDiskDestination)merged).Local,
			merged => ((MergedDiskDestination)merged).Remote,
			scheduler);
		var disk = new MergedCase.Disk(value, () => remote, () => local);
		// Linking the payload property to the case disposes it together with the case.
		disk.RegisterLinkedDisposable(value);
		return disk;
	}

	private MergedObservableProperty<LocalCase, RemoteCase, MergedCase> MergeCases()
	{
		// A merged value that is not a MergedCase.Case yields null from both extractors. A shared
		// case outside the four handled kinds also merges to null.
		var merged = new MergedObservableProperty<LocalCase, RemoteCase, MergedCase>(
			Remote._Destination, Local.Destination, SyncDirection.RemoteToLocal,
			(remote, local, _) => Merge(remote, local),
			value => (value as MergedCase.Case)?.Local!,
			value => (value as MergedCase.Case)?.Remote!,
			_scheduler);
		_merged = merged;
		return merged;
	}

	/// <summary>
	/// Wraps the shared case. A shared disk whose device has no local disk yet gets one, stored in
	/// the local destination.
	/// </summary>
	private MergedCase Merge(RemoteCase remote, LocalCase local) => remote switch
	{
		RemoteCase.IDisk disk => CreateDisk(disk, local as LocalCase.IDisk ?? NewLocalDisk()),
		RemoteCase.IRtmp rtmp => new MergedCase.Rtmp(rtmp),
		RemoteCase.IHls hls => new MergedCase.Hls(hls),
		RemoteCase.IResi resi => new MergedCase.Resi(resi),
		_ => null!,
	};

	private MergedCase.Disk CreateDisk(RemoteCase.IDisk remote, LocalCase.IDisk local) => CreateDisk(remote, local, _scheduler);

	private LocalCase.IDisk NewLocalDisk()
	{
		// The new disk is written into the local destination during the merge, so the device-local
		// record gains a disk case.
		var disk = _entityFactory.Create<LocalCase.IDisk>();
		Local.Destination.Set(disk);
		return disk;
	}

	/// <summary>
	/// Only the linked disposables are cleared here. The merged and switchable properties stay
	/// alive until Dispose.
	/// </summary>
	public void ReleaseBinders() => _disposables.Clear();

	public void Dispose()
	{
		_disposables.Dispose();
		_merged.Dispose();
		_destination.Dispose();
	}

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	/// <summary>
	/// Field initializers run before the constructor body, so this is ready even though it is
	/// declared last.
	/// </summary>
	private readonly ReverseCompositeDisposable _disposables = new();
}

/// <summary>A disk destination: the container from the shared disk case, the location from the device-local one.</summary>
public sealed class MergedDiskDestination(IRecording.Types.IStream.Types.IDiskDestination remote, IRecording.Types.ILocalStream.Types.ILocalDiskDestination local)
	: IMergedDiskDestination
{
	public IRecording.Types.IStream.Types.IDiskDestination Remote => remote;

	public IRecording.Types.ILocalStream.Types.ILocalDiskDestination Local => local;

	/// <summary>
	/// Location is read from the device-local half and Container from the shared half, both passed
	/// through without copying.
	/// </summary>
	public IObservableProperty<Url> Location => local.Location;

	public IObservableProperty<IRecording.Types.IStream.Types.Container> Container => remote.Container;

	public void ReleaseBinders() => _disposables.Clear();

	public void Dispose() => _disposables.Dispose();

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	private readonly ReverseCompositeDisposable _disposables = new();
}
