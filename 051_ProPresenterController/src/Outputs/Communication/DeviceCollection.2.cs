/*
 * Holds the configured communication devices, allows at most one MIDI device, and records user
 * additions and removals on one shared undo stack. Adding goes through OnAddDevice to OnAdd, and
 * removal through OnRemove; each inverse pair is committed so undo and redo replay the same
 * helpers. Every change raises a property change for CanAddMIDIDevice so bound UI can enable or
 * disable its add command. LoadDevices fills the collection directly, with no connecting and no
 * undo entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;

namespace ProPresenter.Controller.Outputs.Communication
{
    public class DeviceCollection : ImmutableObservableCollection<ProPresenter.DO.Communication.IDevice>
    {
        /// <summary>
        /// Lock registered with WPF binding so views bound to this collection read it under this
        /// object.
        /// </summary>
        private readonly object _syncLock = new();

        public UndoStack UndoStack { get; } = new UndoStack();

        /// <summary>
        /// True only while no MIDI device is present, which caps the collection at one MIDI device.
        /// </summary>
        public bool CanAddMIDIDevice => !Collection.Any(d => d.Type == DeviceType.MIDI);

        #region -- Public Device Support --

        public DeviceCollection()
        {
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(this, _syncLock);
        }

        #region -- Can Add Support --

        public MIDIDevice AddMIDIDevice(bool isReversible = true)
        {
            return AddMIDIDevice(Guid.NewGuid(), isReversible);
        }

        public MIDIDevice AddMIDIDevice(Guid id, bool isReversible = true)
        {
            if (!CanAddMIDIDevice)
            {
                throw new InvalidOperationException();
            }

            var d = new MIDIDevice(id);

            OnAddDevice(d, isReversible);

            return d;
        }

        /// <summary>
        /// The connection state is read before OnAdd so that redo restores the device in the same
        /// connected or disconnected state it was added with.
        /// </summary>
        private void OnAddDevice(IDevice device, bool isReversible = true)
        {
            var conn = device.IsConnected;

            OnAdd(device, conn);

            if (isReversible)
            {
                UndoStack.Commit(UndoActionTypes.AddDevice.ToAction(), () => OnRemove(device), () => OnAdd(device, conn), null, null, true);
            }
        }

        /// <summary>
        /// Assigning the collection's UndoStack makes edits recorded by the device land on the same
        /// stack as add and remove.
        /// </summary>
        private void OnAdd(IDevice device, bool isConnected)
        {
            if (isConnected)
            {
                device.Connect();
            }

            device.UndoStack = UndoStack;

            Collection.Add(device);

            NotifyCanAdd();
        }

        #endregion

        #region -- Remove Support --

        /// <summary>
        /// Hides the base member so removal by index still disconnects the device; unlike
        /// RemoveDevice it commits no undo entry.
        /// </summary>
        public new void RemoveAt(int index)
        {
            var device = this[index];
            OnRemove(device);
        }

        /// <summary>
        /// Disconnects every device before dropping them; nothing is pushed on the undo stack.
        /// </summary>
        public new void Clear()
        {
            Collection.ForEach(d => d.Disconnect());
            Collection.Clear();

            NotifyCanAdd();
        }

        public void RemoveDevice(IDevice device)
        {
            if (device is null)
            {
                return;
            }

            // Captured before OnRemove calls Disconnect, so undo can reconnect a device that was
            // connected when removed.
            var conn = device.IsConnected;

            OnRemove(device);

            UndoStack.Commit(UndoActionTypes.RemoveDevice.ToAction(), () => OnAdd(device, conn), () => OnRemove(device), null, null, true);
        }

        private void OnRemove(IDevice device)
        {
            device.Disconnect();
            Collection.Remove(device);

            NotifyCanAdd();
        }

        #endregion

        private void NotifyCanAdd()
        {
            OnPropertyChanged(nameof(CanAddMIDIDevice));
        }

        #endregion

        #region -- Public Loading Support --

        /// <summary>
        /// Only MIDI devices are accepted. A duplicate, a second MIDI device or another type throws
        /// partway, leaving earlier devices added and skipping the final notification; for example,
        /// two MIDI devices load the first and throw on the second. Loaded devices are not
        /// connected and get no UndoStack.
        /// </summary>
        public void LoadDevices(IEnumerable<IDevice> devices)
        {
            foreach (var device in devices)
            {
                if (Contains(device))
                {
                    throw new InvalidOperationException();
                }

                switch (device.Type)
                {
                    case DeviceType.MIDI:
                        if (!CanAddMIDIDevice)
                        {
                            throw new InvalidOperationException();
                        }

                        Collection.Add(device);
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }

            NotifyCanAdd();
        }

        #endregion
    }
}
