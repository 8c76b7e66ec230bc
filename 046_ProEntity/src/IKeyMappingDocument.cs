using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IKeyMappingDocument : IEntity
{
    /// <summary>
    /// A shared list, plus separate lists for macOS and Windows.
    /// </summary>
#if LEGACY_ENTITY_GENERATION // older member type; the built KeyMappingDocument exposes the one below
    IComplexCollection<IKeyMapping> Keymappings { get; }
#else
    IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping> Keymappings { get; }
#endif

#if LEGACY_ENTITY_GENERATION // older member; the built KeyMappingDocument has no such field
    IComplexCollection<IKeyMapping> MacosKeymappings { get; }
#endif

#if LEGACY_ENTITY_GENERATION // older member; the built KeyMappingDocument has no such field
    IComplexCollection<IKeyMapping> WindowsKeymappings { get; }
#endif

}
