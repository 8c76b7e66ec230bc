/*
 * Supplies the choice lists for a communication action's dialog: channels 1 to 16, and notes and
 * intensities 0 to 127, all filled once in the constructor. Devices comes from
 * IActionDialogService at construction and is null when that lookup yields null. The selected
 * device is read and written through the current action's DeviceID rather than stored here.
 */
using Pro.Common;
using ServiceManager = Pro.Common.ServiceManager;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Communication;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class CommunicationDialogVM : ActionDialogContentVM
    {
        private readonly int[] _channels = new int[16];
        private readonly int[] _notes = new int[128];
        private const int ChannelCount = 16;
        private readonly int[] _intensity = new int[128];
        private const int NoteCount = 128;
        private const int IntensityCount = 128;
        public IEnumerable<int> Channels => _channels;
        public IEnumerable<int> Notes => _notes;
        public IEnumerable<int> Intensity => _intensity;

        public IEnumerable<IDevice> Devices { get; }
        public IDevice Device
        {
            // This is null when the action is not a CommunicationAction or no device has a
            // matching ID.
            get => Devices?.FirstOrDefault(d => d.ID == (Action as CommunicationAction)?.DeviceID);
            private set
            {
                // A change is written and raised only when the ID differs, so reselecting the
                // current device does nothing.
                if (Action is CommunicationAction ca && ca.DeviceID != value.ID)
                {
                    ca.DeviceID = value.ID;
                    OnPropertyChanged();
                }
            }
        }

        public ICommand<IDevice> SetDeviceCommand => new RelayCommand<IDevice>(d => Device = d, d => d != null);

        public CommunicationDialogVM()
        {
            Devices = ServiceManager.DependencyManager.GetInstance<IActionDialogService>()?.Devices;

            for (var i = 0; i < _channels.Length; i++)
            {
                _channels[i] = i + 1;
            }
            // One loop fills both lists because the notes and intensity arrays each have 128
            // entries.
            for (var i = 0; i < _notes.Length; i++)
            {
                _notes[i] = i;
                _intensity[i] = i;
            }
        }
    }
}
