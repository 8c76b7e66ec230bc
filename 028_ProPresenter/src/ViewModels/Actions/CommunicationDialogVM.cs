/*
 * Backs the communication action dialog with the device list passed in and fixed value lists:
 * channels 1 to 16, and notes and intensity values 0 to 127. Device maps the action's stored
 * DeviceID to and from a device object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using Pro.UI.Components;
using ProPresenter.DO.Communication;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Actions
{
    /// <summary>
    /// View model for the actions dialog of the communication action type.
    /// </summary>
    public class CommunicationDialogVM : ActionDialogContentVM
    {
        #region Const

        private const int ChannelCount = 16;
        private const int NoteCount = 128;
        private const int IntensityCount = 128;

        #endregion

        #region Fields

        private readonly int[] _channels = new int[ChannelCount];
        private readonly int[] _notes = new int[NoteCount];
        private readonly int[] _intensity = new int[IntensityCount];

        #endregion

        #region Properties

        public IEnumerable<int> Channels => _channels;

        public IEnumerable<int> Notes => _notes;

        public IEnumerable<int> Intensity => _intensity;

        public IEnumerable<IDevice> Devices { get; }

        public IDevice Device
        {
            get
            {
                IAction currentAction = Action;
                CommunicationAction action = currentAction as CommunicationAction;

                if (action is null)
                {
                    return null;
                }

                // Returns null when no device's ID matches the stored DeviceID, for example when
                // that device is not in the list.
                return Devices.FirstOrDefault(d => d.ID == action.DeviceID);
            }
            private set
            {
                // Skips both the write and the notification when the ID is unchanged; a null value
                // would clear DeviceID.
                if (Action is CommunicationAction action && action.DeviceID != value?.ID)
                {
                    action.DeviceID = value?.ID;
                    OnPropertyChanged(nameof(Device));
                }
            }
        }

        /// <summary>
        /// Null devices fail can-execute, so this command never clears the device.
        /// </summary>
        public ICommand<IDevice> SetDeviceCommand => new RelayCommand<IDevice>(d => Device = d, d => d != null);

        #endregion

        #region Constructors

        public CommunicationDialogVM(IEnumerable<IDevice> devices)
        {
            Devices = devices;

            for (var i = 0; i < _channels.Length; i++)
            {
                _channels[i] = i + 1; // Channels are one based and not zero based.
            }

            // One loop fills both notes and intensity because both arrays hold 128 entries. If
            // either count changed, this loop would overrun one array or leave entries at zero.
            for (var i = 0; i < _notes.Length; i++)
            {
                _notes[i] = i;
                _intensity[i] = i;
            }
        }

        #endregion
    }
}
