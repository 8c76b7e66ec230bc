/*
 * A bit mask describing what a slide carries or triggers, and a plain enumeration of remote clear
 * targets.
 */
namespace ProPresenter.BO.Tools.ProRemote
{
    /// <summary>
    /// Each member after None owns a single bit, so values combine with bitwise OR and are tested
    /// with AND; for example, background media plus clear audio is 1 | 32 = 33.
    /// </summary>
    public enum RVSlideAttachmentMask
    {
        RVSlideAttachmentMaskNone                   = 0,
        RVSlideAttachmentMaskBackgroundMedia        = 1 << 0,
        RVSlideAttachmentMaskForegroundMedia        = 1 << 1,
        RVSlideAttachmentMaskClearAll               = 1 << 2,
        RVSlideAttachmentMaskClearBackgrounds       = 1 << 3,
        RVSlideAttachmentMaskClearSlides            = 1 << 4,
        RVSlideAttachmentMaskClearAudio             = 1 << 5,
        RVSlideAttachmentMaskClearProps             = 1 << 6,
        RVSlideAttachmentMaskClearLiveVideo         = 1 << 7,
        RVSlideAttachmentMaskGoToNextTimer          = 1 << 8,
        RVSlideAttachmentMaskLoopToFirstSlide       = 1 << 9,
        RVSlideAttachmentMaskLiveVideoCue           = 1 << 10,
        RVSlideAttachmentMaskDVDClip                = 1 << 11,
        RVSlideAttachmentMaskAudio                  = 1 << 12,
        RVSlideAttachmentMaskMultiscreen            = 1 << 13,
        RVSlideAttachmentMaskSlideHasTransition     = 1 << 14,
    }

	/// <summary>
	/// These count up from zero, so Logo is 5; unlike the slide mask, these values are not separate
	/// bits and do not combine.
	/// </summary>
	public enum RVRemoteClearMode
	{
		ALL = 0,
		Background,
		Slide,
		Props,
		Audio,
		Logo
	}
}
