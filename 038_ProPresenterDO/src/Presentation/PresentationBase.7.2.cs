/*
 * Keeps one placement binder for each cue group, keyed by the group node's Uuid, linking a
 * CueGroup model to its ICueGroupPlacementNode entity. Bind creates or replaces the binder for one
 * group. Retain disposes and drops every binder whose id is no longer wanted, and Dispose releases
 * them all.
 */
using System.Collections;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Nito.AsyncEx;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using CueGroup = ProPresenter.DO.Arrangements.CueGroup;
using ICueGroupPlacementNode = Pro.Entity.IPresentation.Types.ICueGroupPlacementNode;
using IMMKScale = Pro.Entity.IMusicKeyScale;
using MKey = Pro.Entity.IMusicKeyScale.Types.MusicKey;
using MScale = Pro.Entity.IMusicKeyScale.Types.MusicScale;

namespace ProPresenter.DO.Presentation
{
    /// <summary>
    /// Represents a presentation file
    /// </summary>
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation, ISizeableTarget
    {
        private sealed partial class PlacementGroupBinderRegistry : IDisposable
        {
            public void Retain(IEnumerable<Guid> groupIds)
            {
                // The set gives constant-time membership tests, and duplicate ids in groupIds
                // collapse into one.
                var retained = new HashSet<Guid>(groupIds);
                // ToList snapshots the ids to drop, because removing from _entries while
                // enumerating its Keys would throw.
                foreach (var groupId in _entries.Keys.Where(id => !retained.Contains(id)).ToList())
                {
                    // The binder is disposed before its entry is removed, so no dropped entry
                    // leaves a live binder behind.
                    _entries[groupId].Binder.Dispose();
                    _entries.Remove(groupId);
                }
            }

            /// <summary>
            /// An empty set retains no id, so every binder is disposed and the map ends up empty.
            /// </summary>
            public void Dispose() => Retain([]);

            private void Bind(CueGroup group, ICueGroupPlacementNode node, bool initializeEntityFromModel)
            {
                var groupId = node.Uuid.Value;
                // If the same group and node instances are already bound, the existing binder is
                // kept instead of being disposed and rebuilt.
                if (_entries.TryGetValue(groupId, out var existing) &&
                    ReferenceEquals(existing.Group, group) &&
                    ReferenceEquals(existing.Node, node))
                    return;

                // existing is null for a new id; for a known id with a different group or node,
                // the old binder is released before it is replaced.
                existing?.Binder.Dispose();
                var binder = CueGroup.CreatePlacementBinder(_factoryProvider, group, node);
                // The flag picks the first copy direction: true calls InitializeRightFromLeft,
                // false calls InitializeLeftFromRight.
                if (initializeEntityFromModel)
                    binder.InitializeRightFromLeft();
                else
                    binder.InitializeLeftFromRight();
                _entries[groupId] = new Entry(group, node, binder);
            }

            private sealed record Entry(CueGroup Group, ICueGroupPlacementNode Node, IDisposable Binder);
        }
    }
}
