/*
 * Keeps a list of models and a keyed list of entities in step by Guid key, binding each matched
 * pair through a disposable binder. Model-side changes come in through Write, Rebind and
 * BindRebuilt, which create, remove, move and bind entities. ApplyDocument goes the other way:
 * through the caller's callbacks it creates, removes, moves and inserts models so their order
 * follows the entities. Once RunOn has handed over the lists, these calls run inside Run on the
 * entity list's scheduler, and the outermost Run ends by applying the entities to the models.
 * _bound records which entity each key is bound to, and _applyingOn marks the applying thread so
 * the binding's own model edits are not written back.
 */
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using System.Collections;
using System.Collections.Specialized;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Pro.DO.Utility
{
    /// <summary>
    /// The two key functions must give a model and its entity the same Guid, since every lookup and
    /// _bound entry depends on it. When a null change compares whole lists, entities matching
    /// ignored are left out. If fits refuses a model, that model is removed and made anew.
    /// retriesRefusedRemoves repeats remove calls for models still in the list after applying.
    /// </summary>
    public sealed class KeyedListBinding<TModel, TEntity>(
        Func<TModel, Guid> keyOfModel,
        Func<TEntity, Guid> keyOfEntity,
        Func<TModel, TEntity, Action<IReadOnlyObjectBinder>, IDisposable> bind,
        Func<TModel, TEntity> createEntity,
        Func<TEntity, TModel?> createModel,
        Action<TModel, int> insert,
        Action<int, int> move,
        Action<TModel> remove,
        Predicate<TEntity>? ignored = null,
        Func<TModel, TEntity, bool>? fits = null,
        bool retriesRefusedRemoves = false) : IDisposable
        where TModel : class
        where TEntity : class, IEntity
    {
        public KeyedListBinding(
            Func<TModel, Guid> keyOfModel,
            Func<TEntity, Guid> keyOfEntity,
            Func<TModel, TEntity, IReadOnlyObjectBinder> bind,
            Func<TModel, TEntity> createEntity,
            Func<TEntity, TModel?> createModel,
            Action<TModel, int> insert,
            Action<int, int> move,
            Action<TModel> remove)
            : this(keyOfModel, keyOfEntity, (model, entity, initialize) =>
            {
                IReadOnlyObjectBinder binder = bind(model, entity);
                // Initializing before the binder is returned and registered means the first copy
                // of values runs in the direction BindReading or BindWriting chose.
                initialize(binder);
                return binder;
            }, createEntity, createModel, insert, move, remove)
        {
        }

        /// <summary>
        /// Relates each model and entity BY THE CONTAINER THAT OWNS THE ENTITY. A model and a
        /// container each get a key the first time they are seen; an entity made from a model,
        /// or a model made from an entity, takes over the other side's key, so the pair keeps
        /// matching whichever side created it.
        /// </summary>
        /// <param name="containerOf">The object whose identity keys an entity; the entity
        /// itself when omitted.</param>
        public static KeyedListBinding<TModel, TEntity> ByContainer(
            Func<TModel, TEntity, IReadOnlyObjectBinder> bind,
            Func<TModel, TEntity> createEntity,
            Func<TEntity, TModel?> createModel,
            Action<TModel, int> insert,
            Action<int, int> move,
            Action<TModel> remove,
            Func<TEntity, object>? containerOf = null)
        {
            // Without a container function an entity keys itself, so each entity object gets its
            // own key.
            containerOf ??= e => e;
            // Weak tables key by object identity and do not keep models or containers alive; a key
            // is minted lazily the first time an object is asked for.
            ConditionalWeakTable<TModel, StrongBox<Guid>> modelKeys = new();
            ConditionalWeakTable<object, StrongBox<Guid>> containerKeys = new();
            return new(
                model => modelKeys.GetValue(model, _ => new(Guid.NewGuid())).Value,
                entity => containerKeys.GetValue(containerOf(entity), _ => new(Guid.NewGuid())).Value,
                bind,
                model =>
                {
                    TEntity entity = createEntity(model);
                    // The container takes the model's key, replacing any key it had, so
                    // keyOfEntity for the new entity equals keyOfModel for the model it came from.
                    containerKeys.AddOrUpdate(containerOf(entity), new(modelKeys.GetValue(model, _ =>
                        new(Guid.NewGuid())).Value));
                    return entity;
                },
                entity =>
                {
                    TModel? model = createModel(entity);
                    if (model != null)
                    {
                        // A null model gets no key; otherwise the model takes the container's key,
                        // minting one for the container first if it had none.
                        modelKeys.AddOrUpdate(model, new(containerKeys.GetValue(containerOf(entity),
                            _ => new(Guid.NewGuid())).Value));
                    }
                    return model;
                },
                insert,
                move,
                remove);
        }

        /// <summary>
        /// Maps each key to the entity currently bound and the disposable registered for that
        /// binding; a key missing here counts as unbound in Place and ApplyDocument.
        /// </summary>
        private readonly Dictionary<Guid, (TEntity entity, IDisposable binder)> _bound = [];
        /// <summary>
        /// Holds every binding disposable; Unbind removes one, which disposes it, and Dispose
        /// disposes the rest.
        /// </summary>
        private readonly CompositeDisposable _registrations = [];
        /// <summary>
        /// Null until RunOn; while null, Run executes bodies directly and Apply applies at once.
        /// </summary>
        private (IKeyedList<TEntity> entities, IReadOnlyList<TModel> models)? _lists;
        private Action<Action> _applying = body => body();
        /// <summary>
        /// Managed thread id while ApplyAsOwnChanges runs, saved and restored so nested
        /// applications keep the outer value; Write and Rebind return early when it matches the
        /// current thread.
        /// </summary>
        private int _applyingOn;
        /// <summary>
        /// Thread id of the innermost Run in progress; Write compares it with the current thread to
        /// tell change events raised inside a run from those raised elsewhere.
        /// </summary>
        private int _runningOn;
        /// <summary>
        /// Nesting depth of Run; only depth zero catches the body's failure and applies entities to
        /// models.
        /// </summary>
        private int _depth;

        /// <summary>
        /// Hands the binding the lists it relates and the action that wraps the final
        /// application of the entities to the models. Returns the binding's run, which queues
        /// a body on the entity list's scheduler and, at its outermost level, applies the
        /// entities to the models afterwards.
        /// </summary>
        /// <param name="applying">Wraps each application of the entities to the models.</param>
        public Action<Action> RunOn(IKeyedList<TEntity> entities, IReadOnlyList<TModel> models, Action<Action> applying)
        {
            _lists = (entities, models);
            _applying = applying;
            return Run;
        }

        /// <summary>Writes model changes into the entities. <paramref name="change"/> is the
        /// collection event that announced them, or null to compare the whole lists. Ignored
        /// while the binding itself applies the entities to the models on this thread; a
        /// change event arriving outside the binding's run is reported.</summary>
        public void Write(IReadOnlyList<TModel> models, NotifyCollectionChangedEventArgs? change, IKeyedList<TEntity> entities)
        {
            // Model edits made by ApplyDocument's insert, move and remove callbacks reach here on
            // the applying thread; returning keeps them from being written back into the entities
            // they came from.
            if (_applyingOn == Environment.CurrentManagedThreadId)
            {
                return;
            }
            // Only a real change event counts: a null change is a whole-list comparison, and
            // before RunOn there is no run to be inside. After being reported, the change is still
            // written.
            if (_lists != null && change != null && _runningOn != Environment.CurrentManagedThreadId)
            {
                ReportChangeOutsideRun();
            }
            Run(() => WriteChange(models, change, entities));
        }

        /// <summary>Binds a rebuilt model to its entity within the binding's run, reading the
        /// entity's fields into the model.</summary>
        public void BindRebuilt(TModel model, TEntity entity) => Run(() => BindReading(model, entity));

        /// <summary>Applies the entities to the models: directly when no lists were handed
        /// over, otherwise through an empty run, which applies them as it finishes.</summary>
        public void Apply(IKeyedList<TEntity> entities, IReadOnlyList<TModel> models)
        {
            if (_lists == null)
            {
                ApplyAsOwnChanges(entities, models);
                return;
            }
            // An empty body is enough, because the outermost run applies the entities as it
            // finishes; inside an enclosing run this does nothing and the enclosing run applies at
            // its end.
            Run(() => { });
        }

        private void Run(Action body)
        {
            // Without lists there is no scheduler and no final application, so the body simply
            // runs.
            if (_lists is not { } lists)
            {
                body();
                return;
            }
            lists.entities.Scheduler.Invoke(() =>
            {
                bool outermost = _depth == 0;
                int previous = _runningOn;
                _runningOn = Environment.CurrentManagedThreadId;
                _depth++;
                List<Exception> failures = [];
                try
                {
                    body();
                }
                catch (Exception error) when (outermost)
                {
                    // Only the outermost run catches here; a nested run's failure is left to
                    // propagate out of its body.
                    failures.Add(error);
                }
                finally
                {
                    try
                    {
                        // The application runs even when the body failed, so the models follow
                        // whatever the entities became; its failure is collected beside the
                        // body's.
                        if (outermost)
                        {
                            try
                            {
                                _applying(() => ApplyAsOwnChanges(lists.entities, lists.models));
                            }
                            catch (Exception error)
                            {
                                failures.Add(error);
                            }
                        }
                    }
                    finally
                    {
                        // Restored in a finally so a failing application cannot leave the depth
                        // raised, which would stop every later run from applying.
                        _depth--;
                        _runningOn = previous;
                    }
                }
                // Thrown only after depth and thread are restored, so a caller that catches it can
                // start a new outermost run.
                ThrowIfAny(failures);
            });
        }

        private void ApplyAsOwnChanges(IKeyedList<TEntity> entities, IReadOnlyList<TModel> models)
        {
            int previous = _applyingOn;
            _applyingOn = Environment.CurrentManagedThreadId;
            try
            {
                ApplyDocument(entities, models);
            }
            finally
            {
                _applyingOn = previous;
            }
        }

        /// <summary>
        /// Logs rather than throws.
        /// </summary>
        private static void ReportChangeOutsideRun() =>
            Log.Error(new InvalidOperationException("A keyed list changed outside its binding's run. " +
                "Its binder hands the list the binding's run (RunOn) before it binds."));

        /// <summary>Binds a model to the entity with its key, writing the model's values into
        /// the entity. Ignored while the binding itself applies the entities to the models on
        /// this thread.</summary>
        public void Rebind(TModel model, IKeyedList<TEntity> entities)
        {
            if (_applyingOn == Environment.CurrentManagedThreadId)
            {
                return;
            }
            Run(() =>
            {
                Guid key = keyOfModel(model);
                // Only the first entity with the model's key is rebound, with the model's values
                // written into it; a model with no entity is left unbound here rather than
                // inserted.
                if (entities.Items.FirstOrDefault(entity => keyOfEntity(entity) == key) is TEntity entity)
                {
                    BindWriting(model, entity);
                }
            });
        }

        private void WriteChange(IReadOnlyList<TModel> models, NotifyCollectionChangedEventArgs? change, IKeyedList<TEntity> entities)
        {
            List<Exception> failures = [];
            switch (change)
            {
                case null:
                    // With no event, each entity key that lacks a model is removed, except for
                    // entities the ignored predicate selects; then every model is placed, and an
                    // unbound model that finds its entity pushes its values into it.
                    Remove(models, entities, [.. entities.Items
                        .Where(entity => ignored?.Invoke(entity) != true).Select(keyOfEntity)], failures);
                    WriteEach<TModel>([.. models], model => Place(models, entities, model, true), failures);
                    break;
                case { Action: NotifyCollectionChangedAction.Reset }:
                    // A reset compares against the keys bound so far rather than the entity list,
                    // and a newly found entity is read into its model rather than written from it.
                    Remove(models, entities, [.. _bound.Keys], failures);
                    WriteEach<TModel>([.. models], model => Place(models, entities, model, false), failures);
                    break;
                default:
                    // Old items are removed only when no model with the same key remains, so a
                    // Move or Replace that keeps the key keeps its entity.
                    Remove(models, entities, [.. Changed(change.OldItems).Select(keyOfModel)], failures);
                    List<TModel> pushed = [];
                    // New items are placed only while the list still holds them by reference.
                    pushed.AddRange(Changed(change.NewItems).Where(model => Holds(models, model)));
                    WriteEach(pushed, model => Place(models, entities, model, false), failures);
                    break;
            }
            ThrowIfAny(failures);
        }

        private static void ThrowIfAny(List<Exception> failures)
        {
            // A single failure is rethrown with its original stack trace; two or more go into one
            // AggregateException.
            if (failures is [var only])
            {
                ExceptionDispatchInfo.Throw(only);
            }
            if (failures.Count > 0)
            {
                throw new AggregateException(failures);
            }
        }

        private void ApplyDocument(IKeyedList<TEntity> entities, IReadOnlyList<TModel> models)
        {
            List<Guid> keys = [];
            HashSet<Guid> described = [];
            // Models created for entities that had none, by key.
            Dictionary<Guid, TModel> byKey = [];
            List<(TModel model, TEntity entity)> fresh = [];
            HashSet<TEntity> present = new(ReferenceEqualityComparer.Instance);
            // Models that do not fit their entity; they are removed and made anew.
            HashSet<TModel> unfit = new(ReferenceEqualityComparer.Instance);
            HashSet<Guid> occurrences = [];
            HashSet<TModel> copies = new(ReferenceEqualityComparer.Instance);
            HashSet<Guid> duplicatedKeys = [];
            // Each occurrence of a key after the first marks that model as a copy; copies are
            // removed below and the first model with the key stays.
            foreach (TModel model in models)
            {
                Guid key = keyOfModel(model);
                if (!occurrences.Add(key))
                {
                    copies.Add(model);
                    duplicatedKeys.Add(key);
                }
            }
            foreach (TEntity entity in entities.Items.ToList())
            {
                Guid key = keyOfEntity(entity);
                present.Add(entity);
                // For a repeated entity key only the first entity is used; later ones get no model
                // and no binding.
                if (!described.Add(key))
                {
                    continue;
                }
                int existing = IndexOf(models, key);
                // fits is asked only about the first model with the key; a refusal treats the key
                // as having no model, so a new one is created.
                if (existing >= 0 && fits?.Invoke(models[existing], entity) == false)
                {
                    unfit.Add(models[existing]);
                    existing = -1;
                }
                if (existing < 0)
                {
                    // When createModel returns null the key stays out of keys, so the entity gets
                    // no model.
                    if (createModel(entity) is not TModel created)
                    {
                        continue;
                    }
                    byKey[key] = created;
                    fresh.Add((created, entity));
                }
                else if (duplicatedKeys.Contains(key)
                    || !_bound.TryGetValue(key, out var bound) || bound.entity != entity)
                {
                    // An existing model is rebound when its key is duplicated, unbound, or bound
                    // to a different entity object; a model already bound to this same entity
                    // keeps its binding.
                    fresh.Add((models[existing], entity));
                }
                keys.Add(key);
            }
            // Listed before any remove call, so the callbacks cannot change which models count as
            // departing. Example: models A, A', B with entity keys A and C: A' is a copy and B has
            // no entity, so both go, and C's created model is inserted later.
            var removed = models.Select(model => (model, key: keyOfModel(model)))
                .Where(pair => copies.Contains(pair.model) || !keys.Contains(pair.key) || unfit.Contains(pair.model))
                .ToList();
            foreach (var departing in removed)
            {
                // A copy shares its key with the kept model, so unbinding it would drop the kept
                // model's binding.
                if (!copies.Contains(departing.model))
                {
                    Unbind(departing.key);
                }
                remove(departing.model);
            }
            // An entity still in the list whose binding is replaced releases its binders first.
            foreach (var pair in fresh)
            {
                Guid key = keyOfEntity(pair.entity);
                // The old entity must be in the list by reference and still report the same key;
                // otherwise ReleaseBinders is not called.
                if (_bound.TryGetValue(key, out var replaced) && present.Contains(replaced.entity)
                    && keyOfEntity(replaced.entity) == key)
                {
                    replaced.entity.ReleaseBinders();
                }
                // Each fresh pair reads the entity into the model, replacing any earlier binding
                // for the key.
                BindReading(pair.model, pair.entity);
            }
            // at is the model index of the last key already in order; each later key in entity
            // order must land after it.
            int at = -1;
            foreach (Guid key in keys)
            {
                int current = IndexOf(models, key);
                // Example, with move taking the item out at its first index and placing it at its
                // second: models B, A and keys A, B. A is at 1, so at becomes 1. B is at 0, not
                // past 1, so move(0, 1) gives A, B, and index 1 now holds B.
                if (current > at)
                {
                    at = current;
                    continue;
                }
                if (current >= 0)
                {
                    move(current, at);
                }
                else if (byKey.TryGetValue(key, out TModel? fresh1))
                {
                    // A created model goes right after the last placed one; a key with neither a
                    // model nor a created model is skipped.
                    insert(fresh1, ++at);
                }
            }
            if (retriesRefusedRemoves)
            {
                // Only models still held by reference are removed again, so the second call skips
                // those the first call did take out.
                foreach (var departing in removed.Where(pair => Holds(models, pair.model)))
                {
                    remove(departing.model);
                }
            }
        }

        private void Place(IReadOnlyList<TModel> models, IKeyedList<TEntity> entities, TModel model, bool isPush)
        {
            Guid key = keyOfModel(model);
            // before holds the keys of models ahead of this one by reference, leaving out its own
            // key in case a copy comes earlier.
            List<Guid> before = models.TakeWhile(other => other != model).Select(keyOfModel)
                .Where(other => other != key).ToList();
            List<TEntity> items = entities.Items.ToList();
            if (items.FirstOrDefault(entity => keyOfEntity(entity) == key) is not TEntity entity)
            {
                // A key that is bound but has no entity is left alone rather than inserted again.
                if (!_bound.ContainsKey(key))
                {
                    Insert(models, entities, model, key, before);
                }
                return;
            }
            if (!_bound.ContainsKey(key))
            {
                // isPush picks the direction: a whole-list write pushes the model into the entity,
                // and other changes read the entity into the model.
                if (isPush)
                {
                    BindWriting(model, entity);
                }
                else
                {
                    BindReading(model, entity);
                }
            }
            // Already bound entities are checked too, so an entity out of place moves even when
            // its binding is unchanged.
            if (!IsInOrder(items, models, key, before))
            {
                entities.Move(key, before, keyOfEntity);
            }
        }

        private void Insert(IReadOnlyList<TModel> models, IKeyedList<TEntity> entities, TModel model, Guid key,
            List<Guid> before)
        {
            // The entity is made and written from the model before it enters the list, so the list
            // receives it already filled.
            TEntity prepared = createEntity(model);
            try
            {
                BindWriting(model, prepared);
            }
            catch
            {
                // A failed bind unbinds the key and disposes the unused entity before the failure
                // goes on.
                Unbind(key);
                prepared.Dispose();
                throw;
            }
            TEntity? inserted = null;
            // inserted stays null unless the list calls the factory.
            entities.Insert(key, before, keyOfEntity, () => inserted = prepared);
            if (inserted != null)
            {
                return;
            }
            // When the list did not take the entity, the prepared one is unbound and disposed, and
            // the model reads from whatever entity now has the key, if any.
            Unbind(key);
            prepared.Dispose();
            if (entities.Items.FirstOrDefault(entity => keyOfEntity(entity) == key) is TEntity existing)
            {
                BindReading(model, existing);
            }
        }

        private void Remove(IReadOnlyList<TModel> models, IKeyedList<TEntity> entities, List<Guid> keys,
            List<Exception> failures)
        {
            List<Guid> gone = [];
            // Keys are deduplicated, and a key that some model still has is kept, so a model moved
            // or replaced under the same key keeps its entity.
            gone.AddRange(keys.Distinct().Where(key => IndexOf(models, key) < 0));
            WriteEach(gone, key =>
            {
                try
                {
                    entities.Remove(key, keyOfEntity);
                }
                finally
                {
                    // Unbinding sits in finally so the binding is dropped even when removal
                    // throws; WriteEach still collects the failure.
                    Unbind(key);
                }
            }, failures);
        }

        // Applies each item's write and collects its failure, so one failing write does not
        // stop the ones after it.
        private static void WriteEach<T>(IEnumerable<T> items, Action<T> write, List<Exception> failures)
        {
            foreach (T item in items)
            {
                try
                {
                    write(item);
                }
                catch (Exception error)
                {
                    failures.Add(error);
                }
            }
        }

        private bool IsInOrder(List<TEntity> items, IReadOnlyList<TModel> models, Guid key, List<Guid> before)
        {
            // Only entities that have a model count, in entity order, so unmatched entities in
            // between do not make a model look out of place.
            HashSet<Guid> placed = models.Select(keyOfModel).ToHashSet();
            List<Guid> order = items.Select(keyOfEntity).Where(placed.Contains).Distinct().ToList();
            int after = -1;
            // Walks before from its last key backward to find the nearest earlier model that has
            // an entity. Example: models A, B, C and entities A, C, B, placing C: before is A, B
            // and order is A, C, B. after becomes 2, C's index 1 is not 3, so C is moved.
            for (int i = before.Count - 1; i >= 0 && after < 0; i--)
            {
                after = order.IndexOf(before[i]);
            }
            // If no earlier key is found, after stays -1 and the key must come first.
            return order.IndexOf(key) == after + 1;
        }

        /// <summary>
        /// Initializes with InitializeLeftFromRight and keys by the entity's key; BindWriting
        /// initializes the other way and keys by the model's key.
        /// </summary>
        private TEntity BindReading(TModel model, TEntity entity) =>
            Bind(keyOfEntity(entity), model, entity, binder => binder.InitializeLeftFromRight());

        private TEntity BindWriting(TModel model, TEntity entity) =>
            Bind(keyOfModel(model), model, entity, binder => binder.InitializeRightFromLeft());

        private TEntity Bind(Guid key, TModel model, TEntity entity, Action<IReadOnlyObjectBinder> initialize)
        {
            // Unbinding first disposes any earlier binding for the key, so a key never holds two
            // registered binders.
            Unbind(key);
            // The binder's disposable goes through the entity's RegisterLinkedDisposable, and the
            // result is what Unbind and Dispose later dispose.
            IDisposable binding = entity.RegisterLinkedDisposable(bind(model, entity, initialize));
            _registrations.Add(binding);
            _bound[key] = (entity, binding);
            return entity;
        }

        private void Unbind(Guid key)
        {
            if (_bound.Remove(key, out var bound))
            {
                _registrations.Remove(bound.binder);
            }
        }

        /// <summary>
        /// A linear scan that returns the first model with the key, or -1 if none; when copies
        /// exist, only the first is found.
        /// </summary>
        private int IndexOf(IReadOnlyList<TModel> models, Guid key)
        {
            for (int i = 0; i < models.Count; i++)
            {
                if (keyOfModel(models[i]) == key)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Compares by reference, since TModel is constrained only to a class.
        /// </summary>
        private static bool Holds(IReadOnlyList<TModel> models, TModel model)
        {
            foreach (TModel other in models)
            {
                if (other == model)
                {
                    return true;
                }
            }
            return false;
        }

        public void Dispose() => _registrations.Dispose();

        /// <summary>
        /// A null item list, as events without old or new items carry, yields nothing; items that
        /// are not TModel are skipped.
        /// </summary>
        private static IEnumerable<TModel> Changed(IList? items) => items?.OfType<TModel>() ?? [];
    }
}
