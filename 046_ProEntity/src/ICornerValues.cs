/*
 * Holds four points, one for each corner from top-left to bottom-right, and each can be observed
 * on its own.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ICornerValues : IEntity
{
    IObservableProperty<IGraphics.Types.Point> TopLeft { get; }

    IObservableProperty<IGraphics.Types.Point> TopRight { get; }

    IObservableProperty<IGraphics.Types.Point> BottomLeft { get; }

    IObservableProperty<IGraphics.Types.Point> BottomRight { get; }

}
