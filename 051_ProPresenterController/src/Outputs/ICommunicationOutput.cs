/*
 * Communication output with change notification that also acts as a document and device provider,
 * holding devices and MIDI mappings.
 */
using System.ComponentModel;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using ProPresenter.DO.Communication.MIDI;

namespace ProPresenter.Controller.Outputs;

public interface ICommunicationOutput : INotifyPropertyChanged,
                              IDocumentProvider,
                              ICommunicationDeviceProvider
{
	/// <summary>
	/// The manager and the MIDI action handler are assigned through methods rather than through
	/// setters.
	/// </summary>
	void          AssignManager ( ICoreManager manager );
	void          AssignActionHandler              ( IMIDIActionHandler midiActionHandler );
	Communication.DeviceCollection    Devices       { get; }
	IMIDIActionMap   MIDIMappings  { get; }

	/// <summary>
	/// The last note and intensity are nullable ints, so each may hold no value.
	/// </summary>
	int?  LastMIDINote       { get; }
	int?  LastMIDIIntensity  { get; }

}
