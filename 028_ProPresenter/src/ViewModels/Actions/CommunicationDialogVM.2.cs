/*
 * Supplies the choice lists for a communication action dialog: fixed number lists for channels,
 * notes and intensity, plus the device list passed in. The selected device is not kept here; it is
 * read from and written to the current CommunicationAction as a device ID.
 */
using Pro.UI.Components;
using System.Collections.Generic;
using System.Linq;

using CommunicationActionType = ProPresenter.DO.Actions.CommunicationAction;
using CommunicationDO = ProPresenter.DO.Communication;
using DeviceType = ProPresenter.DO.Communication.IDevice;

namespace ProPresenter.ViewModels.Actions;
public class CommunicationDialogVM : ActionDialogContentVM
{
  private const int ChannelCount = 16;
  private const int NoteCount = 128;
  private const int IntensityCount = 128;

  /// <summary>
  /// The constructor fills these once: channels hold 1 to 16, and notes and intensity hold 0 to
  /// 127.
  /// </summary>
  private readonly int[] _channels = new int[ChannelCount];
  private readonly int[] _notes = new int[NoteCount];
  private readonly int[] _intensity = new int[IntensityCount];

  public IEnumerable<int> Channels => _channels;
  public IEnumerable<int> Notes => _notes;
  public IEnumerable<int> Intensity => _intensity;

  public IEnumerable<DeviceType> Devices { get; }

  public DeviceType Device
  {
    get
    {
      // Returns the device whose ID matches the action's DeviceID, or null when Action is not a
      // CommunicationAction or no device matches.
      var action = Action as CommunicationActionType;
      return action is null
        ? null
        : Devices.FirstOrDefault(d => d.ID == action.DeviceID);
    }
    private set
    {
      // Only a changed ID is written, so choosing the device already set raises no
      // PropertyChanged.
      if (Action is CommunicationActionType action &&
          action.DeviceID != value?.ID)
      {
        action.DeviceID = value?.ID;
        OnPropertyChanged();
      }
    }
  }

  public ICommand<DeviceType> SetDeviceCommand => new RelayCommand<DeviceType>(d => Device = d, d => d is not null);

  public CommunicationDialogVM(IEnumerable<DeviceType> devices)
  {
    Devices = devices;

    for (var i = 0; i < _channels.Length; i++)
      _channels[i] = i + 1;

    // One loop fills both arrays, which works because NoteCount and IntensityCount are equal.
    for (var i = 0; i < _notes.Length; i++)
      _notes[i] = _intensity[i] = i;
  }
}
