/*
 * Passes messages at four levels to one log4net logger named after this class, behind the ILogger
 * interface. The private constructor runs once, for the static instance, and configures log4net
 * before any message is logged.
 */
using System;
using log4net;
using ProPresenter.Common;

namespace CloudSyncApp
{
    /// <summary>
    /// The sync app's log, over log4net (configured from the application's config file).
    /// </summary>
    public sealed class Logger : ILogger
    {
        private static readonly Logger _instance = new Logger();
        private readonly ILog _log = log4net.LogManager.GetLogger(typeof(Logger));

        private Logger()
        {
            log4net.Config.XmlConfigurator.Configure();
        }

        public static Logger Instance
        {
            get { return _instance; }
        }

        public void Debug(string message)
        {
            _log.Debug(message);
        }

        public void Info(string message)
        {
            _log.Info(message);
        }

        public void Warning(string message)
        {
            _log.Warn(message);
        }

        public void Error(string message)
        {
            _log.Error(message);
        }

        /// <summary>
        /// The exception goes to log4net as its own argument rather than inside the message text.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            _log.Error(message, exception);
        }
    }
}
