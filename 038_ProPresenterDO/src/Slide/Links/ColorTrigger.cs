/*
 * Stores a colour and a time for a timer text. Edits are recorded on an optional undo stack and
 * followed by DataModified. The pair converts to settings text and to the proto form. It defaults
 * to red at zero time, and a proto without a colour also gives red.
 */
using System;
using System.Globalization;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using ProtoColor = Pro.SerializationInterop.RVProtoData.Color;
using ProtoColorTrigger = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.ColorTrigger;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A colour a timer text takes once its time is at or below <see cref="Time"/>.
/// </summary>
public class ColorTrigger : NotifyPropertyChangedBase, IColorTrigger
{
    private Color _color = Colors.Red;
    private TimeSlice _time = TimeSlice.Zero;

    public Color Color
    {
        get => _color;
        // Each change is committed to UndoStack when one is set and then announced through
        // DataModified. Clone, Decode and Deserialize write the fields directly and raise neither.
        set => SetValue(nameof(Color), ref _color, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.ColorTriggerColor.ToAction(), this, nameof(Color), o, n);
            DataModified?.Invoke();
        });
    }

    public TimeSlice Time
    {
        get => _time;
        set => SetValue(nameof(Time), ref _time, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.ColorTriggerTime.ToAction(), this, nameof(Time), o, n);
            DataModified?.Invoke();
        });
    }

    public UndoStack? UndoStack { get; set; }

    public event Action? DataModified;

    public IColorTrigger Clone() => new ColorTrigger { _color = _color, _time = _time };

    /// <summary>
    /// The trigger as settings text: its time in seconds and its colour, e.g. "30;#FFFF0000".
    /// </summary>
    public string Encode() => string.Create(CultureInfo.InvariantCulture, $"{_time.TotalSeconds};{_color}");

    public static IColorTrigger Decode(string value)
    {
        // Expects the Encode format: parts[0] is parsed as invariant seconds and parts[1] by
        // ColorConverter. Text without ';' has no parts[1] and throws.
        var parts = value.Split(';');
        return new ColorTrigger
        {
            _time = TimeSlice.FromSeconds(double.Parse(parts[0], CultureInfo.InvariantCulture)),
            _color = (Color)ColorConverter.ConvertFromString(parts[1])
        };
    }

    public ProtoColorTrigger Serialize() => new()
    {
        Time = _time.TotalSeconds,
        Color = new ProtoColor { Alpha = _color.A / 255f, Red = _color.R / 255f, Green = _color.G / 255f, Blue = _color.B / 255f }
    };

    public static IColorTrigger Deserialize(ProtoColorTrigger protoColorTrigger) => new ColorTrigger
    {
        _time = TimeSlice.FromSeconds(protoColorTrigger.Time),
        _color = protoColorTrigger.Color is { } c ? Color.FromArgb(ToByte(c.Alpha), ToByte(c.Red), ToByte(c.Green), ToByte(c.Blue)) : Colors.Red
    };

    /// <summary>
    /// Clamps to 0..1 before scaling. Math.Round sends halves to the even value, so 0.5 gives
    /// 127.5, which becomes 128. Serialize writes 128/255, and reading that back gives 128 again.
    /// </summary>
    private static byte ToByte(float component) => (byte)Math.Round(Math.Clamp(component, 0f, 1f) * 255);
}
