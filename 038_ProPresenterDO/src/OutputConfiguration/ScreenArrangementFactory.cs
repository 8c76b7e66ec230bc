/*
 * Builds concrete screen arrangement objects in two ways: from an arrangement type with given
 * screens and ID, or from a merged screen entity, where only its target type and arrangement kind
 * are used and no screens or ID are passed.
 */
using System;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using static Pro.Entity.IProPresenterScreen.Types;

namespace ProPresenter.DO.OutputConfiguration
{
    public class ScreenArrangementFactory : IScreenArrangementFactory
    {
        public ScreenArrangementBase FromArrangementType(ScreenArrangementType screenArrangementType, ScreenTargetType targetType, Screen[] screens, Guid screenID)
        {
            // Mirror is a SingleScreenArrangement whose count is at least 2 (one screen gives 2,
            // three give 3), while Single always uses 1; an unknown type throws
            // NotSupportedException.
            return screenArrangementType switch
            {
                ScreenArrangementType.Single => new SingleScreenArrangement(targetType, screens, 1, screenID),
                ScreenArrangementType.Mirror => new SingleScreenArrangement(targetType, screens, Math.Max(screens.Length, 2), screenID),
                ScreenArrangementType.Group => new CombinedScreenArrangement(targetType, screens, screenID),
                ScreenArrangementType.EdgeBlend => new EdgeBlendScreenArrangement(targetType, screens, screenID),
                _ => throw new NotSupportedException("Unknown arrangement type")
            };
        }

        public ScreenArrangementBase FromEntity(IMergedScreen e)
        {
            var target = e.ScreenType.Value.ToScreenTargetType();
            // Unlike FromArrangementType, an arrangement case outside the three known ones falls
            // back to a single arrangement with count 1 instead of throwing.
            return e.Arrangement.Value switch
            {
                IArrangement.IArrangementSingle => new SingleScreenArrangement(target, null, 1),
                IArrangement.IArrangementCombined => new CombinedScreenArrangement(target, null),
                IArrangement.IArrangementEdgeBlend => new EdgeBlendScreenArrangement(target, null),
                _ => new SingleScreenArrangement(target, null, 1)
            };
        }
    }
}
