/*
 * Appends log lines to a text file, by default Log.txt beside the running executable. Each
 * LogMessage call starts its own background worker, which carries the message and severity in
 * WorkerData. The worker opens the file, seeks to its end and writes one timestamped line. A
 * static lock shared by every instance stops workers from writing at the same time. Calls return
 * at once, and lines from concurrent calls land whole but not necessarily in call order.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.IO;

using ProPresenter.BO.Common.Interface;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Enum;
using ProPresenter.Common;

namespace ProPresenter.BO.Logging
{
    class RVFileLogger : IRVLogger
    {
        #region Constructors

        public RVFileLogger()
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(System.Windows.Forms.Application.ExecutablePath);
            string currentDir = fileInfo.DirectoryName;
            this.FileLocation = currentDir;
            this.FileName = "Log.txt";
        }

        #endregion

        #region Properties
        /// <summary>
        /// Static, so the separate logger that RVLogManager creates for each call still serializes
        /// its writes with all the others.
        /// </summary>
        private static object writerLock = new object();

        public RVLoggerType Type
        {
            get { return RVLoggerType.FILELOGGER; }
        }
        string _FileName = "";
        public string FileName
        {
            get { return _FileName; }
            set
            {
                _FileName = value;
            }
        }

        string _FileLocation = "";

        public string FileLocation
        {
            get { return _FileLocation; }
            // Ensures a trailing backslash so that FileLocation + FileName forms a path: C:\App
            // becomes C:\App\. An empty value stays empty, because LastIndexOf returns -1, which
            // equals Length - 1.
            set
            {
                _FileLocation = value;
                if (_FileLocation.LastIndexOf("\\") != _FileLocation.Length - 1)
                    _FileLocation = _FileLocation + "\\";
            }
        }
        #endregion

        #region  Public Methods

        /// <summary>
        /// Logs the message 
        /// <param name="ex">Exception message to be logged</param>
        /// <param name="Severity">Severity of the message</param> 
        public void LogMessage(RVException ExceptionMessage, RVMessageType Severity)
        {
            // Flattens the exception into its message, a space and its stack, then goes through
            // the string overload.
            LogMessage(ExceptionMessage.Message + " " + ExceptionMessage.Stack, Severity);
        }

        /// <summary>
        /// Logs the message 
        /// <param name="ex">String Message to be logged</param>
        /// <param name="Severity">Severity of the message</param> 
        public void LogMessage(string Message, RVMessageType Severity)
        {
            // WorkerData order matters: the handler reads the message at index 0 and the severity
            // at index 1.
            RVBackgroundWorker loggerBackgroundWorker = new RVBackgroundWorker();
            loggerBackgroundWorker.WorkerData.Add(Message);
            loggerBackgroundWorker.WorkerData.Add(Severity);

            loggerBackgroundWorker.DoWork += new DoWorkEventHandler(loggerBackgroundWorker_DoWork);
            loggerBackgroundWorker.RunWorkerAsync();
        }

        #endregion

        void loggerBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker != null)
            {
                string message = worker.WorkerData[0] as String;
                RVMessageType severity = (RVMessageType)worker.WorkerData[1];

                StringBuilder sb = new StringBuilder();
                lock (writerLock)
                {
                    // OpenOrCreate together with the seek to End appends. Without the seek, a new
                    // line would overwrite the start of an existing file.
                    using (FileStream fs = new FileStream(_FileLocation + _FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                    {
                        using (StreamWriter sw = new StreamWriter(fs))
                        {
                            sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                            // A line is the local time as formatted by the current culture, a
                            // comma, then the message.
                            sb.Append(DateTime.Now.ToString()).Append(",").Append(message);
                            sw.WriteLine(sb.ToString());
                            sw.Flush();
                        }
                    }
                } //lock (writerLock)
            }
        }

    }

}
