/*
 * Ties one clear group to a key-mappable action. The group's ID and name are stored both for the
 * label and for the target identifier that saved mappings are matched against.
 */
using ProPresenter.DO.Actions;
using Pro.UI.InputActions;
using System.Collections.Generic;
using Pro.Entity;

namespace ProPresenter.DO.InputActionMap;

public class ClearGroupInputAction : InputAction
{
    public override InputActionType Type => InputActionType.ClearGroupGroup;

    public Identifier ClearGroupId { get; private set; }

    public ClearGroupInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures,
        ClearGroupGroup parentGroup)
        : base(identifier, label, defaultGestures, parentGroup)
    {
    }

    public void SetClearGroupId(Identifier clearGroupId)
    {
        ClearGroupId = clearGroupId;
        // A null identifier gives an empty label rather than a null one.
        Label = clearGroupId?.Name ?? string.Empty;
        OnPropertyChanged(nameof(ClearGroupId));
    }

    public override IKeyMapping.Types.TargetIdentifier GetTargetIdentifier() =>
        new IKeyMapping.Types.TargetIdentifier.ClearGroupIdentifier(
            new IKeyMapping.Types.CollectionElementTypeKey(ClearGroupId?.ID, ClearGroupId?.Name));
}
