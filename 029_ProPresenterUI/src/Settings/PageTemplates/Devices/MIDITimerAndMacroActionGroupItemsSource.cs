using System.Collections.Generic;
using PDOCommunicationMIDIAction = ProPresenter.DO.Communication.MIDI.MIDIAction;
using SettingsViewModel = ProPresenter.UI.ViewModels.Settings;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public class MIDITimerAndMacroActionGroupItemsSource() : IEnumerable<PDOCommunicationMIDIAction> { public IEnumerator<PDOCommunicationMIDIAction> GetEnumerator() { yield return PDOCommunicationMIDIAction.APITimer1Start; yield return PDOCommunicationMIDIAction.APITimer1Stop; yield return PDOCommunicationMIDIAction.APITimer1Reset; yield return PDOCommunicationMIDIAction.APITimer2Start; yield return PDOCommunicationMIDIAction.APITimer2Stop; } System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator(); } }
