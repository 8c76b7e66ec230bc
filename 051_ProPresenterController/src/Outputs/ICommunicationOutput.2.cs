/*
 * A communication output with devices, MIDI action mappings, the last MIDI note and intensity as
 * nullable values, and property-change notification.
 */
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Workspaces;
using System.ComponentModel;

namespace ProPresenter.Controller.Outputs;

public interface ICommunicationOutput : INotifyPropertyChanged, IDocumentProvider
{
	DeviceCollection Devices { get; }

	IMIDIActionMap MIDIMappings { get; }

	int? LastMIDINote { get; }

	int? LastMIDIIntensity { get; }

	/// <summary>
	/// The manager and the MIDI action handler are assigned after construction through these
	/// methods.
	/// </summary>
	void AssignManager(ICoreManager manager);

	void AssignActionHandler(IMIDIActionHandler midiActionHandler);
}
