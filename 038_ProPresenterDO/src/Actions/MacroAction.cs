/*
 * Models an action that triggers a macro, identified by macro id, name, parent collection id and
 * parent collection name, all held in one Identification record. The static CreateBinder overloads
 * keep that record in sync in both directions with entity-model macro data on the UI scheduler.
 * Serialize and Deserialize move the record to and from the protobuf form. The macro source comes
 * from a factory and is attached lazily, once. Its events re-raise IsValid and MacroColor, and
 * update the stored name when the referenced macro is renamed. SetIdentifier records undoable
 * changes, and each record change raises notifications for every derived property.
 */
namespace ProPresenter.DO.Actions;

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Threading;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Presentation;
using Color = System.Windows.Media.Color;
using Entity = Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

/// <summary>
/// Represents an action that triggers a macro.
/// </summary>
public class MacroAction : ActionBase, IScrimSource, IActionDataIdentifier, ITimelineItem
{
    /// <summary>
    /// Factory for the macro source. Attach keeps calling it until it returns non-null. Clone
    /// passes it on, so copies look up macros in the same way.
    /// </summary>
    private readonly Func<IMacroSource> _getMacroSource;
    private Identification _macroIdentification;
    /// <summary>
    /// Stays null until the factory yields a source, then is set once by Attach.
    /// </summary>
    private IMacroSource _macroSource;

    public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler uiScheduler, IEntityFactory entityFactory, MacroAction left, Entity.IAction right)
    {
        right.Seed(() => entityFactory.Create<Entity.IAction.Types.IActionTypeData.IMacro>());
        var binder = new ObjectBinder<MacroAction, Entity.IAction>(left, right);
        // Watches MacroIdentification on this side and, on the entity side, the identification
        // inside whichever case ActionTypeData currently holds. Both callbacks do nothing when
        // that case is not a macro, because MacroData then returns null.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(MacroIdentification)),
            r => r.ActionTypeData.WhenCaseChanges(static d => (d as Entity.IAction.Types.IActionTypeData.IMacro)?.Value.Identification.WhenAnyValueChanges),
            (l, r) =>
            {
                var macro = MacroData(r);
                if (macro is not null)
                {
                    WriteIdentification(l, macro, entityFactory);
                }
            },
            (r, l) =>
            {
                var macro = MacroData(r);
                if (macro is not null)
                {
                    ReadIdentification(macro, l);
                }
            },
            null,
            uiScheduler.Scheduler);
        return left.Bind(uiScheduler, entityFactory, right, binder);
    }

    public static ObjectBinder<MacroAction, Entity.IAction.Types.IActionTypeData.IMacro> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, MacroAction left, Entity.IAction.Types.IActionTypeData.IMacro entityActionData)
    {
        var binder = new ObjectBinder<MacroAction, Entity.IAction.Types.IActionTypeData.IMacro>(left, entityActionData);
        var macroActionBinder = CreateBinder(scheduler, entityFactory, left, entityActionData.Value);
        // Registers the binder for the wrapped macro value as a child disposable of the outer
        // binder, tying its lifetime to the outer one.
        binder.RegisterChildDisposable(() => macroActionBinder);
        return binder;
    }

    private static ObjectBinder<MacroAction, Entity.IAction.Types.IMacroType> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, MacroAction left, Entity.IAction.Types.IMacroType macro)
    {
        var binder = new ObjectBinder<MacroAction, Entity.IAction.Types.IMacroType>(left, macro);
        binder.Bind(l => l.WhenPropertyChanges(nameof(MacroIdentification)), r => r.Identification.WhenAnyValueChanges, (l, r) => WriteIdentification(l, r, entityFactory), ReadIdentification, null, scheduler.Scheduler);
        return binder;
    }

    private static void WriteIdentification(MacroAction left, Entity.IAction.Types.IMacroType macro, IEntityFactory entityFactory)
    {
        // An empty Guid is stored as null. ReadIdentification maps it back to Guid.Empty through
        // ToGuidOrEmpty, so an unset id round-trips.
        macro.Identification.Value.ParameterUuid.Set(left.MacroID.NullIfEmpty());
        macro.Identification.Value.ParameterName.Set(left.MacroName);
        // A fresh parent collection element is built on every write and replaces the previous one.
        var parent = entityFactory.Create<Entity.ICollectionElementType>();
        parent.ParameterUuid.Set(left.MacroParentCollectionID.NullIfEmpty());
        parent.ParameterName.Set(left.MacroParentCollectionName);
        macro.Identification.Value.ParentCollection.Set(parent);
    }

    private static void ReadIdentification(Entity.IAction.Types.IMacroType macro, MacroAction left)
    {
        // A missing uuid, name or parent collection becomes Guid.Empty or an empty string, so this
        // path never puts null into the record.
        left.MacroIdentification = new Identification(
            macro.Identification.Value.ParameterUuid.ToGuidOrEmpty(),
            macro.Identification.Value.ParameterName.Value ?? string.Empty,
            macro.Identification.Value.ParentCollection.Value?.ParameterUuid.ToGuidOrEmpty() ?? Guid.Empty,
            macro.Identification.Value.ParentCollection.Value?.ParameterName.Value ?? string.Empty);
    }

    /// <summary>
    /// Returns null when the action's type data is a case other than macro.
    /// </summary>
    private static Entity.IAction.Types.IMacroType MacroData(Entity.IAction action) => (action.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.IMacro)?.Value;

    public override ActionType ActionType => ActionType.Macro;
    public Guid MacroID => this.MacroIdentification.Id;
    public string MacroName => this.MacroIdentification.Name;
    public Guid MacroParentCollectionID => this.MacroIdentification.ParentId;
    public string MacroParentCollectionName => this.MacroIdentification.ParentName;
    /// <summary>
    /// True only when a source is attached and FindMacro matches the four stored parts. The lookup
    /// runs again on every read, as it does for MacroColor.
    /// </summary>
    public override bool IsValid => this.MacroSource?.FindMacro(this.MacroID, this.MacroName, this.MacroParentCollectionID, this.MacroParentCollectionName) != null;
    public Color? MacroColor => this.MacroSource?.FindMacro(this.MacroID, this.MacroName, this.MacroParentCollectionID, this.MacroParentCollectionName)?.Color;

    public ScrimPosition Position => ScrimPosition.TopLeft;
    public DisplayMode DisplayMode => DisplayMode.Label;
    public bool IsEditable => true;
    public ListViewType ListViewType => ListViewType.Content;

    protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_MACRO_title");
    public TimelineItemType TimelineItemType => TimelineItemType.Actions;

    /// <summary>
    /// Every read retries Attach, so a source that was unavailable at construction is picked up
    /// later.
    /// </summary>
    private IMacroSource MacroSource
    {
        get
        {
            this.Attach();
            return this._macroSource;
        }
    }

    private Identification MacroIdentification
    {
        get => this._macroIdentification;
        // The change callback copies the macro name into Name, raises change notifications for
        // every property derived from the record, and then marks the data modified.
        set => this.SetValue(
            nameof(this.MacroIdentification),
            ref this._macroIdentification,
            value,
            (_, n) =>
            {
                this.Name = n.Name;
                this.OnPropertyChanged(nameof(this.MacroID));
                this.OnPropertyChanged(nameof(this.MacroName));
                this.OnPropertyChanged(nameof(this.MacroParentCollectionID));
                this.OnPropertyChanged(nameof(this.MacroParentCollectionName));
                this.OnPropertyChanged(nameof(this.IsValid));
                this.OnPropertyChanged(nameof(this.MacroColor));
                this.OnDataModified();
            });
    }

    public MacroAction(IMacroSource macroSource, Guid? id = null)
        : this(getMacroSource: () => macroSource, id: id)
    {
    }

    public MacroAction(Func<IMacroSource> getMacroSource, Guid? id = null)
    {
        // Starts from an empty record so the derived properties have values before any binding or
        // deserialization.
        this._macroIdentification = Identification.Empty();
        // A null id keeps the ID the base class already assigned.
        this.ID = id ?? this.ID;
        this._getMacroSource = getMacroSource;
        this.Attach();

        this.LinkProperties("Color", nameof(this.MacroColor));
        this.LinkProperties("Name", nameof(IsValid));
    }

    private void Attach()
    {
        if (this._macroSource is null)
        {
            var macroSource = this._getMacroSource();
            if (macroSource is not null)
            {
                // Only the caller that actually stores the source subscribes to its events.
                // Concurrent Attach calls therefore cannot attach the handlers twice.
                if (Interlocked.CompareExchange(ref this._macroSource, macroSource, null) is null)
                {
                    macroSource.MacroCollectionsChanged += this.MacroCollections_Changed;
                    macroSource.MacroPropertyChanged += this.Macro_PropertyChanged;
                }
            }
        }
    }

    private void MacroCollections_Changed(object sender, NotifyCollectionChangedEventArgs e)
    {
        this.OnPropertyChanged(nameof(IsValid));
        this.OnPropertyChanged(nameof(MacroColor));
    }

    private void Macro_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Reacts only when the macro with this id changes its Name. The with-copy keeps the id and
        // parent collection. For example, a rename from "Intro" to "Opening" updates the stored
        // name and, through the setter, this action's Name. This path does not touch the undo
        // stack.
        if (sender is Macros.ProPresenterMacro m && m.ID == MacroID && e.PropertyName == nameof(Macros.ProPresenterMacro.Name))
        {
            this.MacroIdentification = this.MacroIdentification with { Name = m.Name };
        }

        // Passes the event on so that linked properties, such as Color to MacroColor, raise their
        // own notifications.
        this.RaiseLinkedValues(sender, e);
    }

    void IActionDataIdentifier.SetIdentifier(Guid id, string name)
    {
        // The two-part interface form clears the parent collection to Guid.Empty and an empty
        // name.
        this.SetIdentifier(id, name, Guid.Empty, string.Empty);
    }

    public void SetIdentifier(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
    {
        // When all four parts already match, nothing happens: no undo entry is recorded and no
        // notification is raised.
        if (this.MacroID == id && this.MacroName == name && this.MacroParentCollectionID == parentCollectionID && this.MacroParentCollectionName == parentCollectionName)
        {
            return;
        }

        var oldId = MacroID;
        var oldName = MacroName;
        var oldParentCollectionID = MacroParentCollectionID;
        var oldParentCollectionName = MacroParentCollectionName;
        // The old values are captured before the change, so undo restores them and redo reapplies
        // the new ones. When there is no undo stack, the change below is still applied.
        base.UndoStack?.Commit(UndoActionTypes.ActionSetMacro.ToAction(), () => SetIdentifierInternal(oldId, oldName, oldParentCollectionID, oldParentCollectionName), () => SetIdentifierInternal(id, name, parentCollectionID, parentCollectionName), null, null);
        SetIdentifierInternal(id, name, parentCollectionID, parentCollectionName);
        return;

        void SetIdentifierInternal(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
        {
            this.MacroIdentification = new(id, name, parentCollectionID, parentCollectionName);
        }
    }

    /// <summary>
    /// The clone gets a new ID from the base class and receives the identification through
    /// SetIdentifier in CopyProperties.
    /// </summary>
    public override IAction Clone() => this.CopyProperties(new MacroAction(this._getMacroSource));
    protected override T CopyProperties<T>(T action)
    {
        if (action is MacroAction a)
        {
            a.SetIdentifier(this.MacroID, this.MacroName, this.MacroParentCollectionID, this.MacroParentCollectionName);
        }

        return base.CopyProperties(action);
    }

    public override RVProtoData.Action Serialize()
    {
        var result = base.Serialize();
        // The parent collection is always written, even when it holds Guid.Empty and an empty
        // name.
        result.Macro = new RVProtoData.Action.Types.MacroType
        {
            Identification = new RVProtoData.CollectionElementType
            {
                ParameterUuid = this.MacroID.ToUUID(),
                ParameterName = this.MacroName ?? string.Empty,
                ParentCollection = new RVProtoData.CollectionElementType
                {
                    ParameterUuid = this.MacroParentCollectionID.ToUUID(),
                    ParameterName = this.MacroParentCollectionName,
                },
            },
        };
        return result;
    }

    public override void Deserialize(RVProtoData.Action data, ApplicationData applicationData)
    {
        // Data without a macro part leaves the current identification unchanged.
        if (data?.Macro is null)
        {
            return;
        }

        // Every missing level falls back to Guid.Empty or an empty string, mirroring
        // ReadIdentification.
        this.MacroIdentification = new Identification(
            data.Macro.Identification?.ParameterUuid.ToGuid() ?? Guid.Empty,
            data.Macro.Identification?.ParameterName ?? string.Empty,
            data.Macro.Identification?.ParentCollection?.ParameterUuid.ToGuid() ?? Guid.Empty,
            data.Macro.Identification?.ParentCollection?.ParameterName ?? string.Empty);
    }
}
