/*
 * Keeps typed child containers under map keys writable when a key may already hold something else.
 * ClassifyChild sorts what occupies a key. Repair then reuses a container of the expected kind,
 * deletes a scalar in the way, or gives null for any other occupant, and otherwise creates and
 * empties a fresh container. The AttachStaged methods and RepairFrom copy staged content into
 * those repaired children, recursing through nested maps. InsertEntriesOf, InsertNodesOf and
 * InsertElementsOf copy entries, tree nodes and list elements one by one. The removal paths empty
 * a container before deleting its key.
 */
using Pro.Common.ErrorReporting;
using Pro.Loro;

namespace Pro.Entity.Extensions
{
    /// <summary>
    /// Creates mergeable child containers by key.
    /// </summary>
    internal static partial class ChildContainerExtensions
    {
        /// <summary>
        /// Logs that a local write to key was dropped because the key holds another kind of value;
        /// the key is passed as a format argument.
        /// </summary>
        public static void ReportRefusedChild(this IErrorReporter errorReporter, string key)
        {
            errorReporter.Error(
                "CRDT key '{0}' holds a value of another kind, so the local change was not written.",
                key);
        }

        /// <summary>
        /// True only for root containers whose name starts with MergeablePrefix, compared
        /// ordinally; RemoveChild uses this to decide whether to empty a container before deleting
        /// its key.
        /// </summary>
        public static bool IsMergeable(this ContainerId id) =>
            id is ContainerId.Root { Name: string name } &&
            name.StartsWith(MergeablePrefix, StringComparison.Ordinal);

        /// <summary>
        /// Classifies whatever lives under <paramref name="key"/> against the container a writer expects, so
        /// a caller can treat a fresh key, a container of the expected kind, and anything else distinctly.
        /// </summary>
        public static ChildOccupant ClassifyChild(this ILoroMap map, string key, ContainerType kind)
        {
            using ValueOrContainer? entry = map.Get(key);
            // A missing key is vacant, so a writer may create a container there.
            if (entry is null)
            {
                return ChildOccupant.Vacant;
            }

            // A container can be bound only on an exact kind match; a map under a key that expects
            // a tree, for instance, is refused.
            ContainerType? actual = entry.ContainerType();
            if (actual is not null)
            {
                return actual == kind ? ChildOccupant.Bindable : ChildOccupant.Refused;
            }

            switch (entry.AsValue())
            {
                // An explicit null value counts as vacant, the same as a missing key.
                case null or LoroValue.Null:
                    return ChildOccupant.Vacant;
                // Plain scalars are reported as Scalar, which Repair deletes before creating the
                // container; other values, such as Binary, fall to the default and are refused.
                case LoroValue.Bool or LoroValue.I64 or LoroValue.Double or LoroValue.String:
                    return ChildOccupant.Scalar;
                default:
                    return ChildOccupant.Refused;
            }
        }

        /// <summary>
        /// Passes Repair the movable-list kind and how to ensure, bind and clear one; returns null
        /// when the key is refused.
        /// </summary>
        public static LoroMovableList? RepairMovableList(this LoroMap map, string key) =>
            map.Repair(
                key,
                new ContainerType.MovableList(),
                ensure: (m, k) => m.EnsureMergeableMovableList(k),
                bind: o => o.AsLoroMovableList(),
                empty: l => l.Clear());

        /// <summary>
        /// Same as RepairMovableList but for maps, which are emptied through
        /// RemoveAllEntriesRecursively.
        /// </summary>
        public static LoroMap? RepairMap(this LoroMap map, string key) =>
            map.Repair(
                key,
                new ContainerType.Map(),
                ensure: (m, k) => m.EnsureMergeableMap(k),
                bind: o => o.AsLoroMap(),
                empty: m => m.RemoveAllEntriesRecursively());

        /// <summary>
        /// Same pattern for trees; a tree is emptied by deleting all of its roots.
        /// </summary>
        public static LoroTree? RepairTree(this LoroMap map, string key) =>
            map.Repair(
                key,
                new ContainerType.Tree(),
                ensure: (m, k) => m.EnsureMergeableTree(k),
                bind: o => o.AsLoroTree(),
                empty: t => t.DeleteAllRoots());

        /// <summary>
        /// Resolves a key to a usable child of kind. Bindable binds the existing container, Refused
        /// yields null so the caller skips the write, Scalar deletes the value and falls through,
        /// and Vacant goes straight to creation.
        /// </summary>
        private static T? Repair<T>(
            this LoroMap map,
            string key,
            ContainerType kind,
            Func<LoroMap, string, T> ensure,
            Func<ValueOrContainer, T> bind,
            Action<T> empty) where T : class
        {
            switch (map.ClassifyChild(key, kind))
            {
                case ChildOccupant.Bindable:
                    // Get is non-null here because ClassifyChild found a container; the entry
                    // handle is disposed once bind has produced the typed container.
                    using (ValueOrContainer entry = map.Get(key)!)
                    {
                        return bind(entry);
                    }
                case ChildOccupant.Refused:
                    return null;
                case ChildOccupant.Scalar:
                    map.Delete(key);
                    break;
            }

            // Whatever content the container from ensure already holds is removed by empty, so a
            // created child always starts empty.
            T created = ensure(map, key);
            empty(created);
            return created;
        }

        /// <summary>
        /// An unattached parent takes the staged map as a new child. An attached one merges it into
        /// the existing or repaired map through RepairFrom; null when the key is refused.
        /// </summary>
        public static LoroMap? AttachStagedChildMap(this LoroMap parent, string key, LoroMap staged)
        {
            if (parent.IsAttached() == false)
            {
                return parent.InsertMapContainer(key, staged);
            }

            LoroMap? attached = parent.RepairMap(key);
            if (attached is { } attachedMap)
            {
                attachedMap.RepairFrom(staged);
            }

            return attached;
        }

        /// <summary>
        /// When attached, staged elements are inserted in their staged order ahead of the existing
        /// ones without clearing. For example, existing [a] and staged [x, y] become [x, y, a].
        /// Null when the key is refused.
        /// </summary>
        public static LoroMovableList? AttachStagedChildMovableList(
            this LoroMap parent,
            string key,
            LoroMovableList staged)
        {
            if (parent.IsAttached() == false)
            {
                return parent.InsertMovableListContainer(key, staged);
            }

            LoroMovableList? attached = parent.RepairMovableList(key);
            if (attached is { } attachedList)
            {
                attachedList.InsertElementsOf(staged);
            }

            return attached;
        }

        /// <summary>
        /// Copies staged into target key by key. Nested maps recurse through RepairMap, movable
        /// lists replace the target list's elements, trees gain the staged nodes as roots, and
        /// non-null plain values overwrite. Refused keys are skipped silently, and target keys
        /// absent from staged are left untouched.
        /// </summary>
        public static void RepairFrom(this LoroMap target, LoroMap staged)
        {
            foreach (string key in staged.Keys())
            {
                using ValueOrContainer? entry = staged.Get(key);
                if (entry is null)
                {
                    continue;
                }

                if (entry.AsLoroMap() is { } map)
                {
                    using (map)
                    using (LoroMap? repaired = target.RepairMap(key))
                    {
                        if (repaired is null)
                        {
                            continue;
                        }

                        repaired.RepairFrom(map);
                        continue;
                    }
                }

                if (entry.AsLoroMovableList() is { } list)
                {
                    using (list)
                    using (LoroMovableList? repaired = target.RepairMovableList(key))
                    {
                        if (repaired is not null)
                        {
                            // Unlike AttachStagedChildMovableList, the list is cleared first, so
                            // staged [x, y] over an existing [a] gives [x, y].
                            repaired.Clear();
                            repaired.InsertElementsOf(list);
                        }

                        continue;
                    }
                }

                if (entry.AsLoroTree() is { } tree)
                {
                    using (tree)
                    using (LoroTree? repaired = target.RepairTree(key))
                    {
                        if (repaired is null)
                        {
                            continue;
                        }

                        // Staged roots are recreated at root positions 0, 1 and so on of the
                        // repaired tree, together with their descendants and metadata.
                        repaired.InsertNodesOf(tree, tree.Roots().ToArray(), new TreeParentId.Root());
                        continue;
                    }
                }

                // A null staged value is skipped, so it never removes an existing target entry.
                if (entry.AsValue() is { } leaf && leaf is not LoroValue.Null)
                {
                    target.Insert(key, leaf.AsValueLike());
                }
            }
        }

        /// <summary>
        /// Copies every staged entry without classifying the target key. Each nested container goes
        /// to the matching Insert...Container call, and the returned handle is disposed at once.
        /// Plain values, including null, are inserted as values. InsertNodesOf uses this for tree
        /// node metadata.
        /// </summary>
        public static void InsertEntriesOf(this LoroMap target, LoroMap staged)
        {
            foreach (string key in staged.Keys())
            {
                using ValueOrContainer? entry = staged.Get(key);
                if (entry is null)
                {
                    continue;
                }

                if (entry.AsLoroMap() is { } map)
                {
                    using (map)
                    using (target.InsertMapContainer(key, map))
                    {
                        continue;
                    }
                }

                if (entry.AsLoroMovableList() is { } list)
                {
                    using (list)
                    using (target.InsertMovableListContainer(key, list))
                    {
                        continue;
                    }
                }

                if (entry.AsLoroList() is { } plainList)
                {
                    using (plainList)
                    using (target.InsertListContainer(key, plainList))
                    {
                        continue;
                    }
                }

                if (entry.AsLoroTree() is { } tree)
                {
                    using (tree)
                    using (target.InsertTreeContainer(key, tree))
                    {
                        continue;
                    }
                }

                if (entry.AsValue() is { } value)
                {
                    target.Insert(key, value.AsValueLike());
                }
            }
        }

        /// <summary>
        /// Recreates stagedNodes depth-first under targetParent in their given order, copying each
        /// node's metadata before recursing into its children. For example, staged roots r1 (with
        /// child c) and r2 become target nodes at positions 0 and 1, with c created at position 0
        /// under the copy of r1.
        /// </summary>
        private static void InsertNodesOf(this LoroTree target, LoroTree staged, TreeId[] stagedNodes, TreeParentId targetParent)
        {
            uint position = 0;
            foreach (TreeId node in stagedNodes)
            {
                TreeId created = target.CreateAt(targetParent, position++);
                using (LoroMap meta = target.GetMeta(created))
                using (LoroMap stagedMeta = staged.GetMeta(node))
                {
                    meta.InsertEntriesOf(stagedMeta);
                }

                // A null children result is treated as having no children.
                target.InsertNodesOf(
                    staged,
                    staged.Children(new TreeParentId.Node(node))?.ToArray() ?? [],
                    new TreeParentId.Node(created));
            }
        }

        /// <summary>
        /// Copied elements keep their staged order. Maps are inserted as map containers and values as
        /// values; other elements are not copied.
        /// </summary>
        private static void InsertElementsOf(this LoroMovableList target, LoroMovableList staged)
        {
            // inserted counts only the elements that were copied, so an element that is neither a
            // map nor a value leaves no gap in the target indices.
            uint inserted = 0;
            for (uint position = 0; position < staged.Len(); position++)
            {
                using ValueOrContainer? element = staged.Get(position);
                using (LoroMap? map = element?.AsLoroMap())
                {
                    if (map is not null)
                    {
                        using (target.InsertMapContainer(inserted++, map))
                        {
                            continue;
                        }
                    }
                }

                if (element?.AsValue() is { } value)
                {
                    target.Insert(inserted++, value.AsValueLike());
                }
            }
        }

        /// <summary>
        /// Does nothing for a missing key. A mergeable root container under the key is emptied
        /// before the key is deleted; other containers and values are simply deleted.
        /// </summary>
        public static void RemoveChild(this LoroMap map, string key)
        {
            using (ValueOrContainer? entry = map.Get(key))
            {
                if (entry is null)
                {
                    return;
                }

                if (entry.AsContainer() is { } id && id.IsMergeable())
                {
                    entry.Empty();
                }
            }

            map.Delete(key);
        }

        /// <summary>
        /// Empties each entry's container, recursing through nested maps, and then deletes its key;
        /// plain values are just deleted.
        /// </summary>
        public static void RemoveAllEntriesRecursively(this LoroMap map)
        {
            foreach (string key in map.Keys())
            {
                using (ValueOrContainer? entry = map.Get(key))
                {
                    entry?.Empty();
                }

                map.Delete(key);
            }
        }

        /// <summary>
        /// Tries each container kind in turn and empties the first that matches: maps recursively,
        /// lists by Clear, and trees by deleting their roots. A plain value is left unchanged.
        /// </summary>
        private static void Empty(this ValueOrContainer entry)
        {
            using (LoroMap? map = entry.AsLoroMap())
            {
                if (map is not null)
                {
                    map.RemoveAllEntriesRecursively();
                    return;
                }
            }

            using (LoroMovableList? list = entry.AsLoroMovableList())
            {
                if (list is not null)
                {
                    list.Clear();
                    return;
                }
            }

            using (LoroList? list = entry.AsLoroList())
            {
                if (list is not null)
                {
                    list.Clear();
                    return;
                }
            }

            using (LoroTree? tree = entry.AsLoroTree())
            {
                tree?.DeleteAllRoots();
            }
        }

        private static void DeleteAllRoots(this LoroTree tree)
        {
            foreach (TreeId root in tree.Roots())
            {
                tree.Delete(root);
            }
        }
    }
}
