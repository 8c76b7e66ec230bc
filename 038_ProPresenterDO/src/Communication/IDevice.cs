/*
 * Contracts for external control devices such as MIDI: a device has an identity, a label and a
 * connection state, connects and disconnects on command, and binds to a merged communication
 * device entity.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Localization;

namespace ProPresenter.DO.Communication
{
    /// <summary>
    /// Unknown has ordinal 0, so it is the value of an unset DeviceType.
    /// </summary>
    public enum DeviceType
    {
        Unknown,
        MIDI
    }

    public enum MIDICommand {
        [LocalizedString("ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title")]
        NoteOn,
        [LocalizedString("ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title")]
        NoteOff,
        [LocalizedString("ACTION_PALETTE_MIDI_COMMAND_PROGRAM_CHANGE_title")] ProgramChange
    }
    
    public interface IDevice : INotifyPropertyChanged
    {
        DeviceType Type { get; }
        Guid ID { get; }
        string Status { get; }
        string Label { get; set; }
        string DisplayLabel { get; }
        bool IsConnected { get; }
        UndoStack UndoStack { get; set; }
        void Connect();
        void Disconnect();
        IReadOnlyObjectBinder Bind(IMergedCommunicationDevice device, IEntityFactory entityFactory);
    }

}
