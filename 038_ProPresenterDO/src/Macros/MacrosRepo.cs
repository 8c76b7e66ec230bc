/*
 * Exposes the macro collection, macro groups and macro source held by DataVault, reading them
 * again on each property access instead of caching them.
 */
namespace ProPresenter.DO.Macros;

using MacroGroups;
using Pro.Common.Components.Reversibility;
using Pro.Entity;
using ProPresenter.DO.Actions;

public class MacrosRepo : IMacrosRepo {
	public MacroCollection Macros => DataVault.Macros;
	public MacroGroupCollection MacroGroups => DataVault.MacroGroups;
	public IMacroSource MacroSource => DataVault.MacroSource;
}
