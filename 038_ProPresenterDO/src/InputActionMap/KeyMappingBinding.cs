/*
 * Keeps a keyed collection of key mappings in step, in both directions, with the customized input
 * actions an owner exposes. Create builds an object binder with the owner on the left and the
 * collection on the right. When the owner's actions change, each customized action gets an entry
 * bound to it, and any key not backed by a customized action is removed. When the collection
 * changes, customized actions without an entry fall back to their default gesture, and each entry
 * is bound to its matching action.
 */
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using ProPresenter.DO.InputActionMap;
using Pro.UI.InputActions;
using System.Runtime.CompilerServices;
using System.Reactive;

namespace ProPresenter.DO.InputActionMap;

public static class KeyMappingBinding
{
    public static ObjectBinder<TOwner, IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping>> Create<TOwner>(TOwner owner,
        Func<TOwner, IObservable<Unit>> whenActionsChange,
        Func<TOwner, IEnumerable<InputAction>> actionsOf,
        IEntityFactory entityFactory,
        IUiScheduler scheduler,
        IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping> keymappings) where TOwner : class
    {
        var retVal = new ObjectBinder<TOwner, IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping>>(owner, keymappings);
        // Weak keys let actions be collected while still recording which entry each action is
        // bound to. The right-to-left handler reads this to skip rebinding an action already bound
        // to the same entry.
        var boundEntries = new ConditionalWeakTable<InputAction, IKeyMapping>();

        retVal.Bind(whenActionsChange, (IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping> r) => r.WhenCollectionChanges, 
            (l, r) =>
            {
                // Group label actions are excluded in both directions, so they never get or keep
                // an entry.
                var actions = actionsOf(l).Where((action) => action is not GroupLabelInputAction);
                var desiredKeys = new List<IKeyMapping.Types.TargetIdentifier>();

                foreach (var action in actions.Where(action => action.IsCustomized))
                {
                    var key = action.GetTargetIdentifier();

                    // An existing entry for the key is left untouched. Only a missing key gets a
                    // new entry, which is filled from the action's current state before it is
                    // added.
                    if (!r.ContainsKey(key))
                    {
                        var entry = entityFactory.Create<IKeyMapping>();
                        var binder = action.Bind(entry, scheduler);
                        binder.InitializeRightFromLeft();
                        // Ties the binder to the entry through RegisterLinkedDisposable.
                        entry.RegisterLinkedDisposable(binder);

                        boundEntries.AddOrUpdate(action, entry);

                        entry.TargetIdentifier.Set(key);
                        r.Add(key, entry);
                    }

                    desiredKeys.Add(key);
                }

                // The keys are copied with ToArray before removing, because r is changed inside
                // the loop. Example: the customized actions are A and B and the collection holds
                // A, B and C, so only C is removed.
                foreach (var key in r.Keys.Where(key => !desiredKeys.Contains(key)).ToArray())
                {
                    r.Remove(key);
                }
            },
            (r, l) =>
            {
                var actions = actionsOf(l).Where((action) => action is not GroupLabelInputAction).ToArray();

                // A customized action whose key has no entry in the collection is reset to its
                // default gesture.
                foreach (var action in actions.Where(action => action.IsCustomized && !r.ContainsKey(action.GetTargetIdentifier())))
                {
                    action.KeyboardGesture = action.DefaultKeyboardGesture;
                }

                foreach (var (key, value) in r)
                {
                    var entry = value;
                    var matchingAction = actions.FirstOrDefault(a => a.GetTargetIdentifier().Equals(key));

                    // Rebinds only when no binding is recorded or a different entry instance now
                    // sits under the key. Here the entry's values are pushed into the action, the
                    // reverse of the left-to-right handler. Entries with no matching action are
                    // left alone.
                    if (matchingAction is not null && (!boundEntries.TryGetValue(matchingAction, out var boundEntry) || !ReferenceEquals(boundEntry, entry)))
                    {
                        var binder = matchingAction.Bind(entry, scheduler);
                        binder.InitializeLeftFromRight();
                        entry.RegisterLinkedDisposable(binder);
                        boundEntries.AddOrUpdate(matchingAction, entry);
                    }
                }
            },
            scheduler: scheduler.Scheduler);

        return retVal;
    }
}
