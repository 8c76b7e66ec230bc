/*
 * Keeps an observable list of communication devices that WPF bindings can read from any thread,
 * and records device adds and deletes on a shared UndoStack. Adds and deletes go through OnAdd and
 * OnRemove, which also connect or disconnect the device. Each undo step stores the device, its
 * connection state and its index, so undo and redo put it back in place.
 */
using System;
using System.Windows.Data;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Serialization;

namespace ProPresenter.Controller.Outputs.Communication;

/// <summary>
/// Provides an observable list of communication devices with synchronized access.
/// </summary>
public class DeviceCollection
	: ImmutableObservableCollection<IDevice>
{
	/// <summary>
	/// Lock object that WPF uses to serialize bound access to this collection.
	/// </summary>
	private readonly object _syncLock = new();

	public UndoStack UndoStack { get; } = new();

	/// <summary>
	/// Registers the lock so collection-changed notifications raised off the UI thread don't fault
	/// bound views.
	/// </summary>
	public DeviceCollection()
		=> BindingOperations.EnableCollectionSynchronization(this, _syncLock);

	public MIDIDevice AddMIDIDevice(bool isReversible = true)
	{
		var device = new MIDIDevice(Guid.NewGuid());
		OnAddDevice(device, isReversible);
		return device;
	}

	/// <summary>
	/// Gives the device this collection's UndoStack; unlike AddMIDIDevice, no undo step is
	/// committed.
	/// </summary>
	public new void Insert(int index, IDevice device)
	{
		device.UndoStack = UndoStack;
		Collection.Insert(index, device);
	}

	public void Move(int oldIndex, int newIndex)
		=> Collection.Move(oldIndex, newIndex);

	private void OnAddDevice(IDevice device, bool isReversible = true)
	{
		// Connection state and index are captured now so the redo callback restores both; index
		// equals Count, so the device is appended.
		var isConnected = device.IsConnected;
		var index = Collection.Count;

		OnAdd(device, isConnected, index);

		if (isReversible)
		{
			UndoStack.Commit(
				UndoActionTypes.DeviceAdded.ToAction(),
				new CallbackStep(() => OnRemove(device), () => OnAdd(device, isConnected, index), device)
			);
		}
	}

	private void OnAdd(IDevice device, bool isConnected, int index)
	{
		if (isConnected)
		{
			device.Connect();
		}

		device.UndoStack = UndoStack;
		// Clamps to the current count in case the list shrank since the index was captured, e.g.
		// stored index 3 with one item left inserts at 1.
		Collection.Insert(Math.Min(index, Collection.Count), device);
	}

	public new void RemoveAt(int index)
	{
		var device = Collection[index];
		OnRemove(device);
	}

	public new void Clear()
	{
		// Each device is disconnected before the list is emptied, and nothing is recorded for
		// undo.
		Collection.ForEach(d => d.Disconnect());
		Collection.Clear();
	}

	public void RemoveDevice(IDevice device)
	{
		var index = Collection.IndexOf(device);
		// A device not in the list is ignored and no undo step is committed.
		if (index < 0)
		{
			return;
		}

		// Read before OnRemove, which disconnects the device, so undo can reconnect it.
		var isConnected = device.IsConnected;

		OnRemove(device);

		UndoStack.Commit(
			UndoActionTypes.DeviceDeleted.ToAction(),
			new CallbackStep(() => OnAdd(device, isConnected, index), () => OnRemove(device), device)
		);
	}

	private void OnRemove(IDevice device)
	{
		device.Disconnect();
		Collection.Remove(device);
	}
}
