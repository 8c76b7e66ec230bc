/*
 * Names the four sides of a rectangular edge, plus an unset value.
 */
namespace ProPresenter.DO.OutputConfiguration
{
    public enum BlendEdge
    {
        /// <summary>
        /// Being first, this is zero and the default for uninitialized fields.
        /// </summary>
        Unknown,
        Left,
        Right,
        Top,
        Bottom
    }
}
