namespace Pro.Common.Components.Reversibility;

/// <summary>An undo entry labelled by a tag (usually an enum member with a localized name).</summary>
public class TaggedUndoAction<T> : UndoAction
{
    public TaggedUndoAction(T tag, bool consecutive = true, bool autoFinalize = true, bool isSaveRelevant = true) : base(consecutive, autoFinalize, isSaveRelevant)
    {
        Tag = tag;
    }

    public T Tag { get; }

    internal override Enum EventTag => Tag as Enum;

    private protected override bool IsSameKind(UndoAction other)
        => other is TaggedUndoAction<T> tagged && EqualityComparer<T>.Default.Equals(Tag, tagged.Tag);

    public override string ToString() => Tag?.ToString();
}
