using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IKeyMappingDocument : IEntity
{
    /// <summary>
    /// A shared list, plus separate lists for macOS and Windows.
    /// </summary>
    IComplexCollection<IKeyMapping> Keymappings { get; }

    IComplexCollection<IKeyMapping> MacosKeymappings { get; }

    IComplexCollection<IKeyMapping> WindowsKeymappings { get; }

}
