using ProPresenter.BO.Common.Enum;
using ProPresenter.Common;

namespace ProPresenter.BO.Common.Interface
{
    /// <summary>
    /// A destination of log messages, with the severity of each.
    /// </summary>
    public interface IRVLogger
    {
        RVLoggerType Type { get; }

        void LogMessage(RVException ExceptionMessage, RVMessageType Severity);

        void LogMessage(string Message, RVMessageType Severity);
    }
}
