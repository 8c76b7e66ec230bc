/*
 * Builds screen arrangement objects, either from a chosen arrangement type plus existing screens
 * or from a stored screen entity. Both paths pick among the single/mirror, combined and edge-blend
 * arrangements, passing the target type along.
 */
using System;
using Pro.Entity;
using Pro.Entity.Merged.Entities;

namespace ProPresenter.DO.OutputConfiguration;

public class ScreenArrangementFactory : IScreenArrangementFactory
{
    public ScreenArrangementBase FromArrangementType(ScreenArrangementType screenArrangementType, ScreenTargetType targetType, Screen[] screens, Guid screenID)
    {
        // Single always asks for one screen, while Mirror asks for at least two: with 1 existing
        // screen it requests 2, with 3 it requests 3. SingleScreenArrangement then clamps the
        // count to 1..MaxMirroredScreens. Any other arrangement type throws.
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
        // Entity arrangements are built with only the target type; no screens or screen ID are
        // passed here.
        ScreenTargetType targetType = e.ScreenType.Value.ToScreenTargetType();
        if (e.Arrangement.Value is IProPresenterScreen.Types.IArrangement.IArrangementCombined)
        {
            return new CombinedScreenArrangement(targetType);
        }
        if (e.Arrangement.Value is IProPresenterScreen.Types.IArrangement.IArrangementEdgeBlend)
        {
            return new EdgeBlendScreenArrangement(targetType);
        }

        // Any arrangement that is neither combined nor edge-blend, including none, falls back to a
        // single-screen arrangement.
        return new SingleScreenArrangement(targetType);
    }
}
