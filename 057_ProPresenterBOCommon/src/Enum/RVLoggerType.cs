namespace ProPresenter.BO.Common.Enum
{
    /// <summary>
    /// Where log messages go: a file beside the program, or a web service.
    /// </summary>
    public enum RVLoggerType
    {
        FILELOGGER,
        WEBSERVICELOGGER
    }
}
