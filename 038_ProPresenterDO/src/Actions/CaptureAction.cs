/*
 * Holds a single capture operation (start or stop) that a factory builds, and keeps it in step
 * with an entity-model action through object binders. CreateBinder binds the Capture property to
 * the CaptureAction value inside the entity's capture case in both directions. Each direction
 * builds a sub-binder for that kind: the preset identifier for start, the alert flag for stop.
 * Setting CaptureType swaps in a fresh capture object, rewires its events and undo stack, and
 * commits an undo entry. Clone, Serialize and Deserialize pass the capture-specific data to the
 * current capture object.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Capture;
using static Pro.Entity.IAction.Types;
using ActionType = Pro.DO.Triggering.ActionType;

namespace ProPresenter.DO.Actions;

public class CaptureAction : ActionBase, IScrimSource, IActionDataIdentifier
{
    public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, CaptureAction left, Pro.Entity.IAction right)
    {
        // The entity's action type data is given a capture case made by the factory before
        // binding, because both callbacks below return early when that case is missing.
        ActionShape.Seed<IActionTypeData.ICapture>(right, () => entityFactory.Create<IActionTypeData.ICapture>());
        var binder = new ObjectBinder<CaptureAction, Pro.Entity.IAction>(left, right);
        // The right-side trigger follows the CaptureAction value of whichever capture case
        // ActionTypeData currently holds, so swapping the case also re-raises the binding.
        binder.Bind(l => l.WhenPropertyChanges(nameof(CaptureAction.Capture)),
            r => r.ActionTypeData.WhenCaseChanges(d => (d as IActionTypeData.ICapture)?.Value.CaptureAction.WhenValueChanges),
            (l, action) =>
            {
                var captureData = CaptureData(action);
                if (captureData is null)
                {
                    return;
                }
                // Left to right: a brand-new entity value is built for the current kind and filled
                // from the object. A capture of any other kind writes nothing.
                switch (l.Capture)
                {
                    case CaptureStart captureStart:
                        var captureStartE = entityFactory.Create<ICaptureType.Types.ICaptureAction.IStart>();
                        var captureStartBinder = CreateCaptureStartBinder(scheduler, entityFactory, captureStart, captureStartE);
                        captureStartBinder.InitializeRightFromLeft();
                        // The sub-binder's disposal is linked to the new entity value, so one
                        // binder lives per value rather than per CaptureAction.
                        captureStartE.Value.RegisterLinkedDisposable(captureStartBinder);
                        captureData.CaptureAction.Set(captureStartE);
                        break;
                    case CaptureStop captureStop:
                        var captureStopE = entityFactory.Create<ICaptureType.Types.ICaptureAction.IStop>();
                        var captureStopBinder = CreateCaptureStopBinder(captureStop, captureStopE);
                        captureStopBinder.InitializeRightFromLeft();
                        captureStopE.Value.RegisterLinkedDisposable(captureStopBinder);
                        captureData.CaptureAction.Set(captureStopE);
                        break;
                }
            },
            (action, l) =>
            {
                var captureData = CaptureData(action);
                if (captureData is null)
                {
                    return;
                }
                // Right to left: rather than reusing the current capture, the factory builds a new
                // one, assigns it to Capture (which cleans up the old one), and then fills it from
                // the entity.
                switch (captureData.CaptureAction.Value)
                {
                    case ICaptureType.Types.ICaptureAction.IStart captureStartE:
                        // If the factory returns an object of an unexpected type, Capture and the
                        // entity stay as they were.
                        if (l._captureFactory.Create(CaptureType.Start) is CaptureStart captureStart)
                        {
                            l.Capture = captureStart;
                            var captureStartBinder = CreateCaptureStartBinder(scheduler, entityFactory, captureStart, captureStartE);
                            captureStartBinder.InitializeLeftFromRight();
                            captureStartE.Value.RegisterLinkedDisposable(captureStartBinder);
                        }
                        break;
                    case ICaptureType.Types.ICaptureAction.IStop captureStopE:
                        if (l._captureFactory.Create(CaptureType.Stop) is CaptureStop captureStop)
                        {
                            l.Capture = captureStop;
                            var captureStopBinder = CreateCaptureStopBinder(captureStop, captureStopE);
                            captureStopBinder.InitializeLeftFromRight();
                            captureStopE.Value.RegisterLinkedDisposable(captureStopBinder);
                        }
                        break;
                }
            }
        );
        return left.Bind(scheduler, entityFactory, right, binder);
    }

    private static ObjectBinder<CaptureStart, ICaptureType.Types.ICaptureAction.IStart> CreateCaptureStartBinder(IUiScheduler scheduler, IEntityFactory entityFactory, CaptureStart captureStart, ICaptureType.Types.ICaptureAction.IStart entityStart)
    {
        var binder = new ObjectBinder<CaptureStart, ICaptureType.Types.ICaptureAction.IStart>(captureStart, entityStart);
        binder.Bind(l => l.WhenPropertyChanges(nameof(CaptureStart.PresetIdentifier)),
               r => r.Value.PresetIdentification.WhenAnyValueChanges,
               (l, r) =>
               {
                   // An empty identifier is stored as a null preset. The reverse direction reads a
                   // null preset as Guid.Empty with an empty name.
                   if (l.PresetIdentifier == Identifier.Empty)
                   {
                       r.Value.PresetIdentification.Set(null);
                   }
                   else
                   {
                       var e = entityFactory.Create<ICollectionElementType>();
                       e.ParameterUuid.Set(l.PresetIdentifier.ID);
                       e.ParameterName.Set(l.PresetIdentifier.Name);
                       r.Value.PresetIdentification.Set(e);
                   }
               },
               (r, l) =>
               {
                   var p = r.Value.PresetIdentification.Value;
                   var id = p?.ParameterUuid.Value ?? Guid.Empty;
                   var name = p?.ParameterName.Value ?? string.Empty;
                   l.SetPresetIdentifier(new Identifier(id, name), false);
               },
               scheduler.Scheduler
            );
        return binder;
    }
    private static ObjectBinder<CaptureStop, ICaptureType.Types.ICaptureAction.IStop> CreateCaptureStopBinder(CaptureStop captureStop, ICaptureType.Types.ICaptureAction.IStop entityStop)
    {
        var binder = new ObjectBinder<CaptureStop, ICaptureType.Types.ICaptureAction.IStop>(captureStop, entityStop);
        binder.Bind(l => l.WhenPropertyChanges(nameof(CaptureStop.ShowAlertBeforeStopping)),
               r => r.Value.ShowsAlertBeforeStopping.WhenValueChanges,
               (l, r) => r.Value.ShowsAlertBeforeStopping.Set(l.ShowAlertBeforeStopping),
               (r, l) => l.SetShowAlertBeforeStopping(r.Value.ShowsAlertBeforeStopping.Value, false)
            );
        return binder;
    }

    /// <summary>
    /// Returns null when the action's type data holds some case other than capture.
    /// </summary>
    private static ICaptureType? CaptureData(Pro.Entity.IAction action)
    {
        return (action.ActionTypeData.Value as IActionTypeData.ICapture)?.Value;
    }

    public override ActionType ActionType => ActionType.Capture;


    public CaptureType CaptureType
    {
        get => _capture.CaptureType;
        // Even setting the same type builds a new capture object, which drops the old one's state,
        // such as its preset identifier. The old type is read first so the undo entry can record
        // it.
        set
        {
            var oldValue = CaptureType;
            Capture = _captureFactory.Create(value);
            OnPropertyChanged(nameof(CaptureType));
            OnPropertyChanged(nameof(IsValid));
            OnPropertyChanged(nameof(Name));
            UndoStack?.Commit(UndoActionTypes.ActionCaptureType.ToAction(), this, nameof(CaptureType), oldValue, value);
        }
    }

    /// <summary>
    /// The name always comes from the localized capture type, and renaming is turned off.
    /// </summary>
    protected override string DefaultName => LocalizedStrings.Get(CaptureType);

    protected override bool CanRename => false;

    public ICapture Capture
    {
        get => _capture;
        // MemberNotNull lets the constructor's assignment through this setter satisfy the
        // non-nullable _capture field.
        [MemberNotNull(nameof(_capture))]
        private set => SetValue(nameof(Capture), ref _capture, value, OnCaptureChanged);
    }

    /// <summary>
    /// The old capture is detached and cleaned up before the new one is hooked up. The new one
    /// inherits this action's UndoStack, so its own edits go to the same history.
    /// </summary>
    private void OnCaptureChanged(ICapture? o, ICapture n)
    {
        OnDataModified();
        if (o is not null)
        {
            o.DataModified -= OnDataModified;
            o.PropertyChanged -= RaiseLinkedValues;
            o.Cleanup();
        }
        if (n is not null)
        {
            n.DataModified += OnDataModified;
            n.PropertyChanged += RaiseLinkedValues;
            n.UndoStack = UndoStack;
        }
        OnPropertyChanged(nameof(CaptureType));
        OnPropertyChanged(nameof(IsValid));
    }

    /// <summary>
    /// Validity is forwarded from the current capture. The constructor links IsValid, so changes
    /// inside the capture are reported here.
    /// </summary>
    public override bool IsValid => Capture.IsValid;

    /// <summary>
    /// These IScrimSource members are fixed values that do not depend on the capture.
    /// </summary>
    public ScrimPosition Position => ScrimPosition.TopLeft;
    public DisplayMode DisplayMode => DisplayMode.Label;
    public bool IsEditable => true;
    public ListViewType ListViewType => ListViewType.Content;

    private ICapture _capture;

    private readonly ICaptureFactory _captureFactory;
    /// <summary>
    /// Convenience constructor that builds its own CaptureFactory from the settings document, the
    /// service and the validator.
    /// </summary>
    public CaptureAction(ICaptureSettingsDocument captureSettingsDocument, IResiService resiService, ICaptureValidator captureValidator) : this(new CaptureFactory(captureSettingsDocument, resiService, captureValidator))
    {
    }
    public CaptureAction(ICaptureFactory captureFactory)
    {
        _captureFactory = captureFactory;
        LinkProperties(nameof(IsValid), nameof(IsValid));
        // Every new action starts as a Start capture, and this assignment wires up its events.
        Capture = _captureFactory.Create(CaptureType.Start);
    }

    public override Pro.DO.Triggering.IAction Clone()
    {
        // CaptureType must be set before the capture properties are copied, because setting it
        // replaces the clone's capture object. Copying first would lose the data.
        var clone = new CaptureAction(_captureFactory)
        {
            CaptureType = CaptureType,
        };
        CopyProperties(clone);
        Capture.CopyProperties(clone.Capture);
        return clone;
    }
    public override Pro.SerializationInterop.RVProtoData.Action Serialize()
    {
        var data = base.Serialize();
        // A fresh capture message is attached to the serialized action, and the current capture
        // fills it in.
        data.Capture = new Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType();
        Capture.Serialize(data.Capture);
        return data;
    }
    public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
    {
        base.Deserialize(data, applicationData);
        // The factory picks and builds the capture kind from the serialized data, and the Capture
        // setter rewires events and the undo stack.
        Capture = _captureFactory.Create(data.Capture);
    }
    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        // Keeps the capture object's undo stack matched to the action's when the stack changes.
        Capture.UndoStack = undoStack;
    }

    public void SetIdentifier(Guid id, string name)
    {
        // Forcing Start replaces the capture even if it was already a start. The preset is then
        // set on the new object, provided the factory returned a CaptureStart.
        CaptureType = CaptureType.Start;
        if (Capture is CaptureStart captureStart)
        {
            captureStart.PresetIdentifier = new(id, name);
        }
    }
}
