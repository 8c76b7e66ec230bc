/*
 * Enumerations for placeholder kinds, timer kinds, access levels, date and time display formats,
 * media browser categories, clear commands and meridiem markers. Members without an explicit value
 * count up from zero in declaration order, so inserting a member shifts the number of every later
 * one.
 */
namespace ProPresenter.BO.Tools
{
    public enum RVPlaceholderType
    {
        Normal,
        Timer,
        Clock,
        Custom,
    }

    public enum RVTimerType
    {
        CountDownTimer,
        CountDownToTimer,
        ElapsedTimer
    }

    /// <summary>
    /// None is explicitly zero, so an uninitialized field of this type reads as None.
    /// </summary>
    public enum GarroNexAccessMode
    {
        None = 0,
        Observer,
        Controller,
    }

    public enum RVDateFormatType
    {
        None = 0,
        Short,
        Medium,
        Long
    }

    public enum RVTimeFormatType
    {
        HHMM = 0,
        HHMMSS,
        HHMMSSTZ,
        TimeSpanHHMMSS,
        TimeSpanHMMSS,
        TimeSpanMMSS,
        TimeSpanMSS,
        TimeSpanSS,
        TimeSpanS,
        Hours24,
    }

    public enum RVMediaBrowserMediaType
    {
        Photos,
        Audios,
        Videos
    }

    public enum RVMediaBrowserDocumentType
    {
        Movies,
        Audio,
        Photo
    }

    public enum RVNodeClearCommandsType
    {
        RVNodeActionClearAll,
        RVNodeActionClearSlides,
        RVNodeActionClearBackgrounds,
        RVNodeActionClearProps,
        RVNodeActionClearAudio,
        RVNodeActionDisplayLogo
    }

    public enum RVTimeMeridiemEnum
    {
        AM,
        PM,
        HRS
    }
}
