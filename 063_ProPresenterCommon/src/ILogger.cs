using System;

namespace ProPresenter.Common
{
    /// <summary>
    /// The program's log: one line per message, with its level.
    /// </summary>
    public interface ILogger
    {
        void Debug(string message);
        void Info(string message);
        void Warning(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }
}
