/*
 * An input action tied to one prop. SetPropId stores the prop's identifier and copies its name
 * into the label. GetTargetIdentifier builds the mapping target from that ID and the current
 * label.
 */
using System.Collections.Generic;
using Pro.Entity;
using Pro.UI.InputActions;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.InputActionMap;

public class PropInputAction : InputAction
{
    public override InputActionType Type => InputActionType.Prop;
    public Identifier PropId { get; private set; }
    protected override bool RequireModifiers => false;

    internal PropInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures, PropGroup parentGroup) : 
        base(identifier, label, defaultGestures, parentGroup)
    {
    }

    public void SetPropId(Identifier propId)
    {
        PropId = propId;
        Label = propId?.Name;
        OnPropertyChanged(nameof(PropId));
    }

    /// <summary>
    /// A null PropId yields a null ID.
    /// </summary>
    public override IKeyMapping.Types.TargetIdentifier GetTargetIdentifier() => new IKeyMapping.Types.TargetIdentifier.PropIdentifier(new IKeyMapping.Types.CollectionElementTypeKey(PropId?.ID, Label));
}
