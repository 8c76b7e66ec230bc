/*
 * Stores a hot key binding as an entity with two fields: a KeyCode enum, read and written through
 * the enum helpers, and a control identifier string. "Code" pairs with "code__1", and
 * "ControlIdentifier" pairs with "control_identifier__2".
 */
namespace Pro.EntityModels.Impl;

internal class HotKey : Pro.EntityFramework.Impl.EntityBase, IHotKey
{
    public KeyCode Code
    {
        get
        {
            return GetEnum<KeyCode>("Code");
        }
        set
        {
            SetEnum("Code", value);
        }
    }

    public string ControlIdentifier
    {
        get
        {
            return GetString("ControlIdentifier");
        }
        set
        {
            SetValue("ControlIdentifier", value);
        }
    }

    public HotKey(bool enableCRDT)
        : base(enableCRDT)
    {
    }

    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Code" => "code__1",
            "ControlIdentifier" => "control_identifier__2",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };
    }

    /// <summary>
    /// Unknown keys return null here, whereas an unknown name in PropNameToKey throws.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "code__1" => "Code",
            "control_identifier__2" => "ControlIdentifier",
            _ => null,
        };
    }
}
