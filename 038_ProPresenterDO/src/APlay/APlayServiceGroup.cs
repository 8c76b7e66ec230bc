/*
 * Describes one catalog folder with its own services and optional nested folders; a null folder
 * list reads as empty, and AllServices lists its own services before those of its subfolders,
 * depth-first.
 */
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.APlay;

public sealed record APlayServiceGroup(string Name, IReadOnlyList<APlayService> Services, IReadOnlyList<APlayServiceGroup>? Folders = null, string Id = "") : IAPlayCatalogNode
{
	public IReadOnlyList<APlayServiceGroup> Subfolders => Folders ?? [];
	public IEnumerable<IAPlayCatalogNode> Children => Subfolders.Concat<IAPlayCatalogNode>(Services);
	public IEnumerable<APlayService> AllServices => Services.Concat(Subfolders.SelectMany(f => f.AllServices));
}
