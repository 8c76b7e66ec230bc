/*
 * Presents a communication device as one entity read through two halves, the shared
 * ICommunicationDeviceCloud and the device-local ICommunicationDeviceLocal. Every property is an
 * expression-bodied getter, so it returns the member of whichever pair is held at the moment of
 * the call. Rebind swaps the pair, and property objects fetched before that still belong to the
 * old pair.
 */
using Pro.Common.Components;
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A shared communication device (id, name, type, behaviour) and its device-local half
/// (connection, bundle, options, hardware).
/// </summary>
public sealed class MergedCommunicationDevice : IMergedCommunicationDevice
{
	/// <summary>
	/// The merged entity factory builds it from two halves whose Id values are equal, either paired
	/// by a collection or created together with one id.
	/// </summary>
	public MergedCommunicationDevice(ICommunicationDeviceCloud remote, ICommunicationDeviceLocal local)
	{
		Remote = remote;
		Local = local;
	}

	public ICommunicationDeviceCloud Remote { get; private set; }

	public ICommunicationDeviceLocal Local { get; private set; }

	/// <summary>Points the device at another pair; every member reads through to the current pair.</summary>
	public void Rebind(ICommunicationDeviceCloud remote, ICommunicationDeviceLocal local)
	{
		Remote = remote;
		Local = local;
	}

	public IObservableProperty<Guid> Id => Remote.Id;
	public IObservableProperty<string> Name => Remote.Name;
	public IObservableProperty<ICommunicationDevice.Types.DeviceType> DeviceType => Remote.DeviceType;
	public IObservableProperty<ICommunicationDevice.Types.Behavior> Behavior => Remote.Behavior;
	public IObservableProperty<bool> Connected => Local.Connected;
	public IObservableProperty<bool> AutoReconnect => Local.AutoReconnect;
	public IObservableProperty<string> BundleName => Local.BundleName;
	public IObservableProperty<string> BundleIdentifier => Local.BundleIdentifier;
	public IComplexCollection<ICommunicationDeviceOption> Options => Local.Options;
	public IComplexObservableProperty<ICommunicationDeviceLocal.Types.IHardwareType> HardwareType => Local.HardwareType;

	/// <summary>
	/// Disposes only the entries added through RegisterLinkedDisposable; Remote and Local are not
	/// disposed by this call.
	/// </summary>
	public void Dispose() => _disposables.Dispose();

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	private readonly ReverseCompositeDisposable _disposables = new();
}
