/*
 * Wraps a native entry that is either a plain value or a container, as returned by the list and
 * map Get methods. The constructor records the container kind only when the entry is a container.
 * The As methods unwrap the entry into the matching managed wrapper, and each gives null when the
 * native conversion returns null.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroValueOrContainer : DisposableBase
{
    internal Pro.Loro.ValueOrContainer InternalValue { get; }

    public enum ContainerType
    {
        Counter,
        List,
        Map,
        MovableList,
        Text,
        Tree,
        Unknown
    }

    public bool IsContainer => InternalValue.IsContainer();
    public bool IsValue => InternalValue.IsValue();
    /// <summary>
    /// Unknown is the default, so a plain value and an unrecognized container kind both report
    /// Unknown; use IsContainer to tell them apart.
    /// </summary>
    public ContainerType Type { get; } = ContainerType.Unknown;

    internal LoroValueOrContainer(Pro.Loro.ValueOrContainer value)
    {
        InternalValue = value;
        // IsContainer reads InternalValue, which is why InternalValue has to be assigned first.
        if (IsContainer)
        {
            Type = value.ContainerType() switch
            {
                Pro.Loro.ContainerType.Counter => ContainerType.Counter,
                Pro.Loro.ContainerType.List => ContainerType.List,
                Pro.Loro.ContainerType.Map => ContainerType.Map,
                Pro.Loro.ContainerType.MovableList => ContainerType.MovableList,
                Pro.Loro.ContainerType.Text => ContainerType.Text,
                Pro.Loro.ContainerType.Tree => ContainerType.Tree,
                _ => ContainerType.Unknown
            };
        }
    }

    internal static LoroValueOrContainer? FromNullable(Pro.Loro.ValueOrContainer? value)
    {
        if (value == null) return null;
        return new LoroValueOrContainer(value);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            InternalValue.Dispose();
        }
    }

    public LoroValue? AsValue() => LoroValue.FromNullable(InternalValue.AsValue());

    public LoroCounter? AsCounter() => LoroCounter.FromNullable(InternalValue.AsLoroCounter());

    public LoroList? AsList() => LoroList.FromNullable(InternalValue.AsLoroList());

    public LoroMap? AsMap() => LoroMap.FromNullable(InternalValue.AsLoroMap());

    public LoroMovableList? AsMovableList() => LoroMovableList.FromNullable(InternalValue.AsLoroMovableList());

    public LoroText? AsText() => LoroText.FromNullable(InternalValue.AsLoroText());

    public LoroTree? AsTree() => LoroTree.FromNullable(InternalValue.AsLoroTree());
}
