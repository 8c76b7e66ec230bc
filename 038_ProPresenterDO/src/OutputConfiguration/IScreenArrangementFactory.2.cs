/*
 * Builds ScreenArrangementBase objects from an arrangement type, target, screens and ID, or from a
 * merged screen entity.
 */
using Pro.Entity.Merged.Entities;

namespace ProPresenter.DO.OutputConfiguration;

public interface IScreenArrangementFactory {

	ScreenArrangementBase FromArrangementType(ScreenArrangementType screenArrangementType, ScreenTargetType targetType, Screen[] screens, System.Guid screenID);
	ScreenArrangementBase FromEntity(IMergedScreen e);
}
