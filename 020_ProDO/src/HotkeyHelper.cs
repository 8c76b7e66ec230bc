using System.Windows.Input;
using Pro.Entity.Properties;
using EntityKeyCode = Pro.Entity.KeyCode;
using ProtoKeyCode = Pro.SerializationInterop.RVProtoData.KeyCode;

namespace Pro.DO;

/// <summary>
/// Hot key codes as stored in files and entities: the code is the key's number (the schema's
/// KeyCode names no keys). Key.None, an unset shortcut, has no code.
/// </summary>
public static class HotkeyHelper
{
    public static ProtoKeyCode? ToProtoKeyCode(Key key) => key == Key.None ? null : (ProtoKeyCode)(int)key;

    public static EntityKeyCode? ToEntityKeyCode(Key key) => key == Key.None ? null : (EntityKeyCode)(int)key;

    public static Key? ToKey(ProtoKeyCode code) => code == default ? null : (Key)(int)code;

    public static Key? ToKey(IObservableProperty<EntityKeyCode> code) => code.Value == default ? null : (Key)(int)code.Value;
}
