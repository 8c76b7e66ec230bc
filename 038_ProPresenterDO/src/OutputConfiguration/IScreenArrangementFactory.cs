/*
 * Builds screen arrangements either from a type, target, screens and ID, or from a merged screen
 * entity.
 */
using System;
using Pro.Entity.Merged.Entities;

namespace ProPresenter.DO.OutputConfiguration;

public interface IScreenArrangementFactory {
	ScreenArrangementBase FromArrangementType(ScreenArrangementType screenArrangementType, ScreenTargetType targetType, Screen[] screens, Guid screenID);
	ScreenArrangementBase FromEntity(IMergedScreen e);
}
