using System;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.Common.Interface;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;
using System.Text;


namespace ProPresenter.BO.Logging
{

    /// <summary>
    /// Static entry point for logging and crash reports; every call builds a new logger from the
    /// application configuration.
    /// </summary>
    public class RVLogManager
    {
        #region Constructors

        /// <summary>
        /// Singleton pattern creation, so no constructor is available
        /// </summary>
        private RVLogManager()
        { }

        #endregion

        #region "Logger Methods"

        /// <summary>
        /// Any type not matched, including an unrecognised one, falls back to the file logger;
        /// WEBSERVICELOGGER returns null.
        /// </summary>
        private static IRVLogger GetLoggerObject(RVLoggerType loggerType)
        {
            IRVLogger objLogger = null;
            switch (loggerType)
            {
                case RVLoggerType.FILELOGGER:
                    objLogger = new RVFileLogger();
                    break;

                case RVLoggerType.WEBSERVICELOGGER:
                    break;
                default:
                    objLogger = new RVFileLogger();
                    break;
            }
            return objLogger;
        }
        #endregion

        #region Public Functions

        public static void ShowCrashReport(string message, Exception exception)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            // Walks the inner-exception chain from outermost to innermost, and each level adds its
            // message and stack trace.
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                sb.Append(e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
            
            // exception must not be null, since its type name is read here. The report is saved
            // before the crash reporter is shown.
            SaveCrashReport(sb.ToString(), exception.GetType().ToString());

            RVUIServices.ShowCrashReporter(exception);
        }

        private static void SaveCrashReport(string errorStack, string errorType)
        {
            // An empty stack text saves nothing.
            if (string.IsNullOrEmpty(errorStack))
                return;

            RVCrashInfo info = new RVCrashInfo(errorStack);
            info.ErrorType = errorType;
            // The name has one-second resolution, so two crashes on the same machine and user
            // within one second get the same file name.
            string filename = "ProPresenter_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + "_" + Environment.MachineName + "_" +
                                Environment.UserName + ".pro4crash";
            info.Save(filename);
        }
        /// <summary>
        /// Logs the message using the configured logger
        /// <param name="ex">Exception message to be logged</param>
        /// <param name="Severity">Severity of the message</param> 
        public static void LogMessage(RVException ExceptionMessage, RVMessageType Severity)
        {
            GetLoggerObject().LogMessage(ExceptionMessage, Severity);
        }

        /// <summary>
        /// Logs the message using the configured logger
        /// <param name="ex">String Message to be logged</param>
        /// <param name="Severity">Severity of the message</param> 
        public static void LogMessage(string Message, RVMessageType Severity)
        {
            GetLoggerObject().LogMessage(Message, Severity);
        }

        /// <summary>
        /// Logs the message using the configured logger
        /// <param name="ex">Exception to be logged</param>
        /// <param name="severity">Severity of the message</param> 
        public static void LogMessage(Exception exception, RVMessageType Severity)
        {
            string logString = exception.Message + "\n" + exception.StackTrace;
            GetLoggerObject().LogMessage(logString, Severity);
        }

        /// <summary>
        /// Shows a messagebox with the given message and logs it in a file
        /// <param name="Message">Message to show</param>
        /// <param name="Severity">Severity of the message.</param>
        /// <param name="bLog">If true Message is also logged</param>
        /// </summary>
        public static void ShowMessage(string Message, RVMessageType Severity, bool bLog)
        {
            // Display failures are swallowed so that the message can still be logged below.
            try
            {
                // The UI hook takes precedence; the Windows Forms message box is used only when no
                // hook is set.
                if (RVUIServices.ShowMessage != null)
                {
                    RVUIServices.ShowMessage(Message);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Message, "ProPresenter", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
            if (bLog)
            {
                GetLoggerObject().LogMessage(Message, Severity);
            } //if (bLog)
        } //public static void ShowMessage

        /// <summary>
        /// Shows a messagebox with the given message and logs it
        /// <param name="ex">Exception which is to be shown in the message box</param>
        /// <param name="Severity">Severity of the message.</param>
        /// <param name="bLog">If true Message is also logged</param>
        /// </summary>
        public static void ShowMessage(RVException ex, RVMessageType Severity, bool bLog)
        {
            try
            {
                if (RVUIServices.ShowMessage != null)
                {
                    RVUIServices.ShowMessage(ex.Message);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ProPresenter", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
            if (bLog)
            {
                GetLoggerObject().LogMessage(ex, Severity);
            } //if (bLog)
        } //public static void ShowMessage(RVException ex, RVMessageType Severity, bool bLog)

        /// <summary>
        /// Reads "LoggerType" on every call and parses it case-insensitively. A missing key is
        /// reported as "Invalid logger type". A value that matches no enum member throws from
        /// Enum.Parse, which this catch does not handle.
        /// </summary>
        public static IRVLogger GetLoggerObject()
        {
            RVLoggerType lt;
            try
            {
                if (System.Configuration.ConfigurationSettings.AppSettings["LoggerType"] == null)
                {
                    throw new RVException("Please specify 'LoggerType'configuration keys in the application configuration file.");
                }
                lt = (RVLoggerType)Enum.Parse(typeof(RVLoggerType), System.Configuration.ConfigurationSettings.AppSettings["LoggerType"].ToString(), true);
            }
            catch (RVException)
            {
                throw new RVException("Invalid logger type.");
            }
            return GetLoggerObject(lt);
        }
        #endregion
    }
}
