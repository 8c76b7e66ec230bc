/*
 * Nine screen anchors numbered 1 to 9 row by row from top-left, with None as 0.
 */
namespace ProPresenter.DO.Migration.TorneLix;

public enum ScreenPosition
{
    None = 0,
    TopLeft = 1,
    TopCenter = 2,
    TopRight = 3,
    MidLeft = 4,
    MidCenter = 5,
    MidRight = 6,
    BottomLeft = 7,
    BottomCenter = 8,
    BottomRight = 9,
}
