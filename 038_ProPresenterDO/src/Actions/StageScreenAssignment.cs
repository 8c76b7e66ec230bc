/*
 * Pairs a stage screen with a stage layout, each held as an Identifier, and raises property-change
 * notifications and a DataModified event when either is set. Each setter's SetValue callback moves
 * the DataModified subscription from the old Identifier to the new one and then raises
 * DataModified itself. Only Layout changes go to the optional UndoStack. Serialize and Deserialize
 * map to the ScreenAssignment message, where Layout may be absent.
 */
using System;

using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Actions;

public class StageScreenAssignment : NotifyPropertyChangedBase, ICloneable<StageScreenAssignment>
{
    private Identifier _screen = null!;
    private Identifier _layout = null!;

    public Identifier Screen
    {
        get => _screen;
        set =>
            SetValue(
            nameof(Screen),
            ref _screen,
            value,
            (o, n) =>
            {
                if (o != null)
                    o.DataModified -= OnDataModified;

                if (n != null)
                    n.DataModified += OnDataModified;

                OnDataModified();
            });
    }

    public Identifier Layout
    {
        get => _layout;
        set =>
            SetValue(
            nameof(Layout),
            ref _layout,
            value,
            (o, n) =>
            {
                // The old and new layouts are committed before the event handlers are rewired, so
                // undo can restore the previous layout.
                UndoStack?.Commit(UndoActionTypes.ActionSetStageLayout.ToAction(), this, nameof(Layout), o, n);

                if (o != null)
                    o.DataModified -= OnDataModified;

                if (n != null)
                    n.DataModified += OnDataModified;

                OnDataModified();
            });
    }

    public bool CanAssign
    {
        get => _canAssign;
        set => SetValue(nameof(CanAssign), ref _canAssign, value);
    }

    private bool _canAssign = true;

    public bool IsValid
    {
        get => _isValid;
        set => SetValue(nameof(IsValid), ref _isValid, value);
    }

    private bool _isValid = true;

    public UndoStack? UndoStack { get; set; }

    public event Action? DataModified;

    public StageScreenAssignment(ScreenArrangementBase screen, SlideCue slide)
    : this(screen.ID, screen.Name, slide.ID, slide.Name)
    {

    }

    public StageScreenAssignment(Guid screenId, string screenName, Guid layoutId, string layoutName)
    : this(new Identifier(screenId, screenName), new Identifier(layoutId, layoutName))
    {

    }

    /// <summary>
    /// Fields are assigned directly, so no handlers are attached here; changes inside these
    /// Identifiers are forwarded only after they are set through the properties.
    /// </summary>
    public StageScreenAssignment(Identifier screen, Identifier layout)
    {
        _screen = screen;
        _layout = layout;
    }

    public ScreenAssignment Serialize()
    {
        return new ScreenAssignment
        {
            Screen = Screen.Serialize(),
            Layout = Layout?.Serialize()
        };
    }

    public void Deserialize(ScreenAssignment protoStageScreenAssignment)
    {
        Screen = new Identifier(protoStageScreenAssignment.Screen);
        // A missing Layout becomes null despite the non-nullable type, which is why Serialize and
        // Clone use ?. on Layout.
        Layout = protoStageScreenAssignment.Layout != null ? new Identifier(protoStageScreenAssignment.Layout) : null!;
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// The copy starts with no UndoStack or subscribers, and with CanAssign and IsValid at their
    /// default true.
    /// </summary>
    public StageScreenAssignment Clone() => new StageScreenAssignment(Screen.Clone(), Layout?.Clone());
}
