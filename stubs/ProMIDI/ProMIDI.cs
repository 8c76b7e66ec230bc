// Stand-in for Pro.MIDI, the MIDI device library the program opens its MIDI ports with (it is not in
// the tree and binds the system MIDI driver). No system devices are listed: DeviceList starts empty,
// so a MIDI device keeps its chosen ports and connects none of them. Pitches and note messages are
// plain values.
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Subjects;

namespace Pro.MIDI;

/// <summary>
/// Identifies a MIDI port the way the driver describes it; equal descriptions name the same port.
/// </summary>
public record DeviceInfo(string Name, ushort ManufacturerID, ushort ProductID, uint DriverVersion);

/// <summary>
/// A received note-on: the note number and its velocity.
/// </summary>
public record NoteMessage(int NoteValue, int Intensity);

/// <summary>
/// The pitch of a MIDI note number, named with its octave (note 60 is C4, or C3 with an octave offset of -1).
/// </summary>
public readonly struct Pitch(int noteValue, int octaveOffset = -1)
{
    private static readonly string[] Names = ["C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B"];

    public int NoteValue { get; } = noteValue;

    public override string ToString() => $"{Names[((NoteValue % 12) + 12) % 12]}{(int)Math.Floor(NoteValue / 12.0) + octaveOffset}";
}

/// <summary>
/// The ports of one direction the system offers.
/// </summary>
public class DeviceCollection<TPort> where TPort : IDisposable
{
    private readonly List<(DeviceInfo Info, Func<DeviceInfo, TPort> Open)> _devices = [];

    public IEnumerable<DeviceInfo> Devices => _devices.Select(d => d.Info);

    public bool TryFindMatchingDevice(DeviceInfo deviceInfo, [NotNullWhen(true)] out Device<TPort>? match)
    {
        var found = _devices.FirstOrDefault(d => d.Info == deviceInfo);
        match = found.Info is null ? null : new Device<TPort>(found.Info, found.Open);
        return match is not null;
    }
}

/// <summary>
/// A port found in the device list, ready to be opened.
/// </summary>
public class Device<TPort>(DeviceInfo info, Func<DeviceInfo, TPort> open)
{
    public DeviceInfo Info { get; } = info;

    public TPort Open() => open(Info);
}

public static class DeviceList
{
    public static DeviceCollection<Input> InputDevices { get; } = new();

    public static DeviceCollection<Output> OutputDevices { get; } = new();
}

/// <summary>
/// An open input port: reports received notes and its closing.
/// </summary>
public sealed class Input(DeviceInfo deviceInfo) : IDisposable
{
    private readonly Subject<Input> _closed = new();
    private readonly Subject<NoteMessage> _noteOn = new();

    public DeviceInfo DeviceInfo { get; } = deviceInfo;
    public IObservable<Input> Closed => _closed;
    public IObservable<NoteMessage> NoteOn => _noteOn;

    public void Dispose()
    {
        _noteOn.OnCompleted();
        _closed.OnCompleted();
    }
}

/// <summary>
/// An open output port: sends notes and reports its closing.
/// </summary>
public sealed class Output(DeviceInfo deviceInfo) : IDisposable
{
    private readonly Subject<Output> _closed = new();

    public DeviceInfo DeviceInfo { get; } = deviceInfo;
    public IObservable<Output> Closed => _closed;

    // No system port stands behind the stand-in's outputs, so a sent note goes nowhere.
    public void SendNoteOn(int channel, int note, int intensity) { }

    public void SendNoteOff(int channel, int note, int intensity) { }

    public void Dispose() => _closed.OnCompleted();
}
