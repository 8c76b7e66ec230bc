using System.Collections.Generic;
using PDOCommunicationMIDIAction = ProPresenter.DO.Communication.MIDI.MIDIAction;
using SettingsViewModel = ProPresenter.UI.ViewModels.Settings;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public class MIDIPropActionGroupItemSource() : IEnumerable<PDOCommunicationMIDIAction> { public IEnumerator<PDOCommunicationMIDIAction> GetEnumerator() { yield return PDOCommunicationMIDIAction.APIStatusMessage; yield return PDOCommunicationMIDIAction.APITimers; } System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator(); } }
