namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Determines how the media presented in media cue should be scaled to fit the
    /// destination rectangle
    /// </summary>
    public enum RVScaleBehaviour
    {
        /// <summary>
        /// Uniform scaling with the minimum of X depth and Y depth scale factors.
        /// </summary>
        ScaleToFit,

        /// <summary>
        /// Scale to fill with the maximum of X depth and Y depth scale factors.
        /// </summary>
        ScaleToFill,

        /// <summary>
        /// The media presented in media cue should be scaled to fit the destination rectangle height and width, crop as
        /// necessary to preserve the source media aspect ratio.
        /// </summary>
        CustomFit,

        /// <summary>
        /// The media presented in media cue should be scaled to fit the destination rectangle exactly (height and
        /// width), without preserving the source media aspect ratio.
        /// </summary>
        StretchToFill,
    }
}
