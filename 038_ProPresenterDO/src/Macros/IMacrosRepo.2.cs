/*
 * Gives access to the macro collection, the macro group collection and the IMacroSource.
 */
using ProPresenter.DO.MacroGroups;

namespace ProPresenter.DO.Macros;

public interface IMacrosRepo
{
	MacroCollection Macros
	{
		get;
	}

	MacroGroupCollection MacroGroups
	{
		get;
	}

	IMacroSource MacroSource
	{
		get;
	}
}
