/*
 * Holds a keyboard key and its display color, raising change notifications through SetValue
 * whenever either is set. Equality and hashing use only the key, so two hotkeys that differ just
 * in color are equal. Serialize and Deserialize convert the key to and from a proto HotKey code
 * through HotkeyHelper; the color is not carried.
 */
using System;
using System.Windows.Input;
using System.Windows.Media;

using Pro.Common.Components;
using Pro.Common.Utility;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace Pro.DO;

public class Hotkey : NotifyPropertyChangedBase, IEquatable<Hotkey>, ICloneable<Hotkey>
{
    private Key _key;
    public Key Key
    {
        get => _key;
        set => SetValue(nameof(Key), ref _key, value, null, null, false);
    }

    public Color Color
    {
        get => _color;
        set => SetValue(nameof(Color), ref _color, value, null, null, false);
    }
    private Color _color = Colors.Orange;

    public Hotkey(Key key) { _key = key; }
    public Hotkey(Key key, Color color) : this(key) { _color = color; }

    public bool IsValid() => Key != Key.None;
    public Hotkey Clone() => new(_key, _color);
    public override bool Equals(object obj) => obj is Hotkey && Equals((Hotkey)obj);
    public bool Equals(Hotkey other) => _key == other?._key;
    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_key);

    public RVProtoData.HotKey Serialize()
    {
        var code = HotkeyHelper.ToProtoKeyCode(Key);
        // A key with no proto code yields no message at all, so callers must handle a null result.
        if (code == null) return null;
        return new RVProtoData.HotKey() { Code = code.Value };
    }

    public void Deserialize(RVProtoData.HotKey protoHotkey)
    {
        // A null message or an unmapped code falls back to default, which is Key.None, so IsValid
        // then returns false.
        Key = (protoHotkey == null ? null : HotkeyHelper.ToKey(protoHotkey.Code)) ?? default;
    }

    public static bool operator ==(Hotkey lhs, Hotkey rhs) => lhs.NullableEquals(rhs);
    public static bool operator !=(Hotkey lhs, Hotkey rhs) => !lhs.NullableEquals(rhs);
}
