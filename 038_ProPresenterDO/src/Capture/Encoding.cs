/*
 * Lists the recording encoding presets, each tied through its LocalizedString attribute to the
 * resource key for its displayed title.
 */
using Pro.Localization;

namespace ProPresenter.DO.Capture
{
    /// <summary>
    /// Values follow declaration order starting at zero, so reordering or inserting members changes
    /// the number each name maps to.
    /// </summary>
    public enum Encoding
    {
        /// <summary>
        /// The leading underscore lets a name begin with a digit; the name then keeps resolution,
        /// frame rate and a suffix apart with underscores.
        /// </summary>
        [LocalizedString("RECORDING_WINDOW_ENCODING_360P301_title")]
        _360P30_1,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_480P302_title")]
        _480P30_2,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_720P30125_title")]
        _720P30_125,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_720P3025_title")]
        _720P30_25,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_720P304_title")]
        _720P30_4,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_720P606_title")]
        _720P60_6,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_1080P306_title")]
        _1080P30_6,
        
        [LocalizedString("RECORDING_WINDOW_ENCODING_1080P609_title")]
        _1080P60_9
    }
}
