/*
 * Holds an element's feather settings (enabled flag, radius, style), keeps them in step with an
 * entity-side feather through a two-way binder, and converts them to and from the protobuf
 * message. Edits through the IsEnabled and Radius setters commit tagged undo entries when an
 * UndoStack is attached. Changes pulled from the bound entity pass false and skip the stack. Each
 * change callback raises DataModified and VisualInvalidated. Render equality and hashing look only
 * at the three backing fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.IGraphics.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Feathers;

public class Feather : NotifyPropertyChangedBase, IFeather
{
    private bool _isEnabled = false;
    private double _radius = 0.05;
    
    private FeatherType _type = FeatherType.Inside;


    public IReadOnlyObjectBinder<IFeather, Pro.Entity.IGraphics.Types.IFeather> CreateBinder(Pro.Entity.IGraphics.Types.IFeather right)
    {
        // Each Bind pairs a left change trigger, a right change trigger, a left-to-right push and
        // a right-to-left pull. The pulls for IsEnabled and Radius write the backing field through
        // SetValue with isReversible false, so entity-driven values notify without adding undo
        // entries.
        var binder = new ObjectBinder<Feather, Pro.Entity.IGraphics.Types.IFeather>(this, right)
                    .Bind(l => l.WhenPropertyChanges(nameof(IsEnabled)),
                          r => r.Enable.WhenValueChanges,
                          (l, r) => r.Enable.Set(l.IsEnabled),
                          (r, l) => l.SetValue(nameof(IsEnabled), ref l._isEnabled, r.Enable.Value, (o, n) =>
                                                                                                     {
                                                                                                         l.OnIsEnabledChanged(o, n, false);
                                                                                                     }))
                    .Bind(l => l.WhenPropertyChanges(nameof(Radius)),
                          r => r.Radius.WhenValueChanges,
                          (l, r) => r.Radius.Set(l.Radius),
                          (r, l) => l.SetValue(nameof(Radius),
                                               ref l._radius, r.Radius.Value,
                                               (o, n) =>
                                               {
                                                   l.OnRadiusChanged(o, n, false);
                                               }))
                    .Bind(l => l.WhenPropertyChanges(nameof(Type)),
                          r => r.Style.WhenValueChanges,
                          (l, r) => r.Style.Set(l.Type.ToEntityFeatherType()),
                          (r, l) => l.Type = r.Style.Value.ToFeatherType());

        return binder;
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        // The callback keeps the default isReversible of true, so an attached UndoStack records
        // the old and new value.
        set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) => OnIsEnabledChanged(o, n));
    }

    public double Radius
    {
        get => _radius;
        set => SetValue(nameof(Radius), ref _radius, value, (o, n) => OnRadiusChanged(o, n));
    }

    public FeatherType Type
    {
        get => _type;
        // Type changes commit no undo entry.
        set => SetValue(nameof(Type), ref _type, value, (o, n) =>
                                                        {
                                                            OnDataModified();
                                                            OnVisualInvalidated();
                                                        });
    }

    public UndoStack? UndoStack { get; set; }

    public event Action? VisualInvalidated;

    public event Action<IFeather>? DataModified;

    public bool RenderEquals([NotNullWhen(true)] IFeather? other)
    {
        // Only the concrete Feather type can match, so null or another IFeather implementation is
        // never render-equal. Radius is compared with exact double equality.
        return other is Feather feather
            && _isEnabled == feather._isEnabled
            && _radius == feather._radius
            && _type == feather._type;
    }

    public int GetRenderHashCode()
    {
        // Hashes the same three fields RenderEquals compares, so render-equal feathers hash alike.
        return RenderHashCodeHelper.GenerateHashCode(
        [
            _isEnabled,
            _radius,
            _type
        ]);
    }

    public IFeather Clone()
    {
        // Assigns backing fields directly, so no setter runs. The copy commits no undo entries,
        // raises no events, and starts with no UndoStack or subscribers.
        return new Feather
        {
            _isEnabled = _isEnabled,
            _radius = _radius,
            _type = _type
        };
    }

    public void Deserialize(Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather protoFeather)
    {
        // A null message leaves the current values untouched.
        if (protoFeather is null)
            return;

        // Uses the public setters, so each value can commit an undo entry and raise both events,
        // as a user edit would.
        IsEnabled = protoFeather.Enable;
        Type = protoFeather.Style.ToFeatherType();
        Radius = protoFeather.Radius;
    }

    public Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather Serialize()
    {
        return new Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather
        {
            Enable = IsEnabled,
            Style = Type.ToProtoFeatherType(),
            Radius = Radius
        };
    }

    private void OnIsEnabledChanged(bool oldValue, bool newValue, bool isReversible = true)
    {
        // isReversible is false only on the binder's pull path.
        if (isReversible)
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementFeatherEnabled), this, 
                              nameof(IsEnabled), oldValue, newValue);

        // DataModified fires before VisualInvalidated, here and in OnRadiusChanged.
        OnDataModified();
        OnVisualInvalidated();
    }
    
    private void OnRadiusChanged(double oldValue, double newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementFeatherRadius), this, 
                              nameof(Radius), oldValue, newValue);

        OnDataModified();
        OnVisualInvalidated();
    }

    protected void OnVisualInvalidated()
    {
        VisualInvalidated?.Invoke();
    }
    
    protected void OnDataModified()
    {
        DataModified?.Invoke(this);
    }
}
