using Pro.Loro;

namespace Pro.Entity.Extensions
{
    internal static partial class ChildContainerExtensions
    {
        /// <summary>
        /// Name prefix of the root containers that stand in for a map's child created by
        /// GetOrCreate (<see cref="IsMergeable"/>): concurrent creations on several peers become one
        /// container. The value is this build's own.
        /// </summary>
        public const string MergeablePrefix = "mergeable:";

        /// <summary>The child map under <paramref name="key"/>, created if missing, that concurrent creators share.</summary>
        public static LoroMap EnsureMergeableMap(this LoroMap map, string key) =>
            map.GetOrCreateMapContainer(key, new LoroMap());

        public static LoroMovableList EnsureMergeableMovableList(this LoroMap map, string key) =>
            map.GetOrCreateMovableListContainer(key, new LoroMovableList());

        public static LoroTree EnsureMergeableTree(this LoroMap map, string key) =>
            map.GetOrCreateTreeContainer(key, new LoroTree());
    }
}
