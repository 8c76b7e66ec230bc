/*
 * Holds a macro: an ordered ActionCollection plus name, colour, image and start-up settings.
 * Property setters and the action list's DataModified event all lead to OnDataModified, which
 * raises DataModified, and Name and Color also commit entries to the optional UndoStack.
 * InsertActions and RemoveActions wrap each batch in one undo group whose undo and redo steps call
 * each other. Serialize and Deserialize map to the protobuf MacrosDocument form, while
 * CreateBinder keeps the macro in step with an entity document without recording undo entries.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Reversibility;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using ICloneable = Pro.Common.Components.ICloneable<Pro.DO.Triggering.IMacro>;
using Action = System.Action;
using Color = System.Windows.Media.Color;

namespace Pro.DO.Triggering
{
    /// <summary>
    /// Encapsulates a discreet ordered collection of Actions to be executed.
    /// </summary>
    public class Macro : LinkedNotifyPropertyChangedBase, IMacro, ICloneable
    {
        #region Fields

        /// <summary>
        /// Starts as a fresh Guid; Deserialize and the entity binder replace it with the stored
        /// uuid.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private string _name = string.Empty;
        private Guid _parentCollectionID = Guid.Empty;
        private string _parentCollectionName = string.Empty;
        private UndoStack? _undoStack;
        private Color _color;
        private bool _triggerOnStartup;
        private ImageType _imageType;
        private BitmapSource? _icon;

        #endregion

        #region Entity binding

        /// <summary>
        /// Binds the macro to its document entry: uuid, name, colour, start-up flag, and its
        /// actions (a child binder initialized and disposed with this one). Values from the entity
        /// are applied without undo entries.
        /// </summary>
        public static ObjectBinder<Macro, Pro.Entity.IMacrosDocument.Types.IMacro> CreateBinder(
            IUiScheduler scheduler,
            IActionBinderFactory actionBinderFactory,
            Pro.Entity.IEntityFactory entityFactory,
            Macro left,
            Pro.Entity.IMacrosDocument.Types.IMacro right)
        {
            // The actions child binder is built first so its initialize steps can be chained into
            // this binder and disposed with it.
            var actions = ActionCollection.CreateBinder(scheduler, entityFactory, actionBinderFactory, left.Actions, right.Actions);
            // Each binding writes the macro value into the entity one way and the entity value
            // into the macro the other way; a null entity name becomes an empty string, and
            // ImageType and Icon are not bound.
            return new ObjectBinder<Macro, Pro.Entity.IMacrosDocument.Types.IMacro>(left, right)
                .Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
                      (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value, undoable: false)
                .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                      (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value ?? string.Empty, undoable: false)
                .Bind(l => l.WhenPropertyChanges(nameof(Color)), r => r.Color.WhenValueChanges,
                      (l, r) => r.Color.Set(Pro.Entity.ColorExtensions.ToEntityColor(l.Color)),
                      (r, l) =>
                      {
                          // A missing entity colour leaves the macro's current colour unchanged.
                          if (r.Color.Value is { } color)
                              l.Color = Pro.Entity.ColorExtensions.ToColor(color);
                      }, undoable: false)
                .Bind(l => l.WhenPropertyChanges(nameof(TriggerOnStartup)), r => r.TriggerOnStartup.WhenValueChanges,
                      (l, r) => r.TriggerOnStartup.Set(l.TriggerOnStartup), (r, l) => l.TriggerOnStartup = r.TriggerOnStartup.Value, undoable: false)
                .DoOnInitializeRightFromLeft(actions.InitializeRightFromLeft)
                .DoBeforeInitializeLeftFromRight(actions.InitializeLeftFromRight)
                .RegisterChildDisposable(actions);
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get => _id;
            // Changing the ID raises DataModified but records no undo entry, unlike Name and
            // Color.
            protected set => this.SetValue(ref _id, value, OnDataModified);
        }

        public string Name
        {
            get => _name;
            set => SetValue(ref _name, value, (o, n) =>
            {
                // The undo entry carries the old and new names so the stack can restore either; it
                // is skipped while no UndoStack is set.
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MacroName, false), this, nameof(Name), o, n,
                    null, null);
                OnDataModified();
            });
        }

        public Guid ParentCollectionID
        {
            get => _parentCollectionID;
            // The parent collection fields, like ImageType and Icon, only raise DataModified and
            // are never undoable.
            set => SetValue(ref _parentCollectionID, value, OnDataModified);
        }

        public string ParentCollectionName
        {
            get => _parentCollectionName;
            set => SetValue(ref _parentCollectionName, value, OnDataModified);
        }

        public Color Color
        {
            get => _color;
            set => SetValue(ref _color, value, (o, n) =>
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MacroColor, false), this, nameof(Color), o, n,
                    null, null);
                OnDataModified();
            });
        }

        public bool TriggerOnStartup
        {
            get => _triggerOnStartup;
            protected set => SetValue(ref _triggerOnStartup, value, OnDataModified);
        }

        public ActionCollection Actions { get; }

        public ImageType ImageType
        {
            get => _imageType;
            set => SetValue(ref _imageType, value, OnDataModified);
        }

        public BitmapSource? Icon
        {
            get => _icon;
            set => SetValue(ref _icon, value, OnDataModified);
        }

        public UndoStack? UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;
                // Passing the stack down lets the action list record its edits there too; a null
                // value is not passed on, so Actions keeps any earlier stack.
                if (value is not null)
                {
                    Actions.UndoStack = value;
                }
            }
        }

        /// <summary>
        /// True for a macro with no actions, since All over an empty list is true.
        /// </summary>
        public bool IsValid => Actions.All(a => a.IsValid);

        #endregion

        public event Action DataModified;

        public Macro()
        {
            Actions = new ActionCollection();
            Actions.DataModified += OnDataModified;
            // Runs before any UndoStack is assigned, even in the UndoStack constructor, which
            // calls this one first, so the default name records no undo entry.
            Name = LocalizedStrings.Get("MACROS_WINDOW_NEW_MACRO_name");

            // Registers IsValid and ImageType as linked names so RaiseLinkedValues, attached to
            // each action's PropertyChanged, can raise them on the macro.
            LinkProperties(nameof(IsValid), nameof(IsValid));
            LinkProperties(nameof(ImageType), nameof(ImageType));

            Actions.CollectionChanged += Actions_CollectionChanged;
            // Hooks actions already in the list; later ones are hooked in
            // Actions_CollectionChanged.
            Actions.ForEach(a => a.PropertyChanged += RaiseLinkedValues);
        }

        public Macro(UndoStack undoStack) : this()
        {
            UndoStack = undoStack;
        }

        private void Actions_CollectionChanged(object? sender,
            NotifyCollectionChangedEventArgs e)
        {
            // Removed actions are unhooked so they stop raising the macro's linked properties;
            // IsValid is raised because adding or removing actions can change it.
            e.OldItems?.OfType<IAction>().ForEach(a => a.PropertyChanged -= RaiseLinkedValues);
            e.NewItems?.OfType<IAction>().ForEach(a => a.PropertyChanged += RaiseLinkedValues);
            OnPropertyChanged(nameof(IsValid));
        }

        #region Actions

        public void AddAction(IAction action, bool addMediaReferences = false)
        {
            AddActions(action.ToEnumerable(), addMediaReferences);
        }

        public void AddActions(IEnumerable<IAction> actions, bool addMediaReferences = false)
        {
            InsertActions(actions, Actions.Count, addMediaReferences);
        }

        public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false)
        {
            // Opens one undo group so a batch insert undoes as a single step.
            UndoStack?.BeginCommit(UndoActionTypes.AddAction.ToAction(false));

            // Nulls are dropped and the sequence is fixed in an array, so the undo and redo
            // closures replay exactly these actions.
            actions = actions.NonNull().ToArray();
            var i = index;

            foreach (var action in actions)
            {
                // Each action goes to the next slot, so two actions inserted at index 1 land at 1
                // and 2.
                Actions.Insert(action, Actions.ClampIndexExclusive(i++));
                OnInsertAction(action, addMediaReferences);
            }

            // Undo removes the batch; redo inserts it again at the same index, without media
            // references.
            UndoStack?.Commit(() => RemoveActions(actions),
                () => InsertActions(actions, index));

            UndoStack?.EndCommit();
        }

        /// <summary>
        /// Called after each single insertion so subclasses can react; does nothing here.
        /// </summary>
        protected virtual void OnInsertAction(IAction action, bool addMediaReferences = false)
        {
            /*Empty*/
        }

        public void RemoveAction(IAction action)
        {
            RemoveActions(action.ToEnumerable());
        }

        public void RemoveActions(IEnumerable<IAction> actions)
        {
            // An empty request returns before opening an undo group.
            if (actions.Empty())
            {
                return;
            }

            UndoStack?.BeginCommit(UndoActionTypes.RemoveAction.ToAction(false));

            // Positions are taken before anything is removed and sorted ascending, so undo
            // reinserts in order: items removed from 1 and 3 go back to 1, then 3, rebuilding the
            // original layout.
            var originalValues = (from a in actions
                                  select new
                                  {
                                      Action = a,
                                      Index = Actions.IndexOf(a)
                                  }).OrderBy(v => v.Index).ToArray();

            foreach (var action in actions)
            {
                // OnRemoveAction runs only for actions that were actually in the list.
                if (Actions.Remove(action))
                {
                    OnRemoveAction(action);
                }
            }

            UndoStack?.Commit(() =>
                            {
                                originalValues.ForEach(v => InsertActions(v.Action.ToEnumerable(),
                                    v.Index));
                            },
                            () => RemoveActions(actions));

            UndoStack?.EndCommit();
        }

        protected virtual void OnRemoveAction(IAction action)
        {
            /*Empty*/
        }

        #endregion

        #region ICanSerialize

        /// <summary>
        /// A null Icon is written as an empty ByteString; actions are serialized in list order.
        /// </summary>
        public MacrosDocument.Types.Macro Serialize()
        {
            var protoParent = new MacrosDocument.Types.Macro
            {
                Uuid = ID.ToUUID(),
                Name = Name,
                Color = Color.ToProtoColor(),
                TriggerOnStartup = TriggerOnStartup,
                ImageType = ImageType.ToProtoImageType(),
                ImageData = Icon?.ToByteString() ?? ByteString.Empty
            };

            protoParent.Actions.AddRange(Actions.Select(a => a.Serialize()));

            return protoParent;
        }

        /// <summary>
        /// Values go through the property setters, so DataModified fires and, with an UndoStack
        /// set, Name and Color commit undo entries.
        /// </summary>
        public void Deserialize(MacrosDocument.Types.Macro protoMacro, ApplicationData applicationData)
        {
            ID = protoMacro.Uuid.ToGuid();
            Name = protoMacro.Name;
            Color = protoMacro.Color.ToColor();
            TriggerOnStartup = protoMacro.TriggerOnStartup;
            Actions.Deserialize(protoMacro.Actions, applicationData);
            ImageType = protoMacro.ImageType.ToImageType();
            Icon = protoMacro.ImageData.ToBitmapSource();
        }

        #endregion

        private void OnDataModified()
        {
            // Raised by the property setters and by the action list's own DataModified.
            DataModified?.Invoke();
        }

        #region ICloneable

        public virtual IMacro Clone()
        {
            // The copy is a new Macro, so it gets a fresh ID and no UndoStack.
            return CopyProperties(new Macro());
        }

        /// <summary>
        /// Virtual so subclasses can copy their own state; TriggerOnStartup, Icon and the parent
        /// collection fields are not copied, and actions are cloned rather than shared.
        /// </summary>
        protected virtual Macro CopyProperties(Macro macro)
        {
            macro.Name = Name;
            macro.Color = Color;
            macro.ImageType = ImageType;
            Actions.CloneItems().ForEach(macro.Actions.Add);
            return macro;
        }

        #endregion
    }
}
