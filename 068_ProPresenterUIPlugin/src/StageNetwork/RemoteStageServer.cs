using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Timers;
using System.Web;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.HTTPServer;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.Common;
using ProPresenter.UI.Plugin.ProNetwork;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;

using Newtonsoft.Json;

namespace ProPresenter.UI.Plugin.StageNetwork
{
    // Server for building and serving out information for the ProPresenter Remoter apps.
    internal class RemoteStageServer : AsyncListener   // A Singleton class that listens for requests and returns what is asked.
    {
        #region Fields

        private static string _stageServerImagePath = GarroNexDataFolders.Instance.RemoteStageDisplayPath;

        private const int timerDelay = 500;
        static RemoteStageServer _instance = null;  // The reference to the instance of this class used by the singleton.
        static object _syncLock = new object();     // A static object used to insure that there is only one instance of this server. 

        int screenWidth;
        int screenHeight;
        System.Timers.Timer _systemTimer;
        bool _timerIsRunning;
        bool _authenticationComplete;
        bool _isBeingCustomized;
        bool waitForClock = false;
        int dataPropCount = 0;
        object dataPropLock = new object();

        QuickPDFDLL0815.PDFLibrary quickPDFLibrary = new QuickPDFDLL0815.PDFLibrary("QuickPDFDLL0815.dll");
        #endregion

        #region "Singleton"
        /// <summary>
        /// This is used to enforce that their is only one instance of the object needed.
        /// </summary>
        public static RemoteStageServer GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both passed the outer test from each creating
            // a server.
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RemoteStageServer();
                    }
                }
            }
            return _instance;
        }
        #endregion

        #region "Construction"
        /// <summary>
        /// Create a Remote Stage server.
        /// This is private to enforce the singleton nature of this class.
        /// </summary>
        private RemoteStageServer()
        {
            quickPDFLibrary.UnlockKey("YOUR_QUICKPDF_LICENSE_KEY");
            RVPreferencesDisplay preferences = RVPreferencesDisplay.GetInstance();
            screenWidth = preferences.ScreenWidth;
            screenHeight = preferences.ScreenHeight;
            try
            {
                RVBOHelper.DispatchIfRequiredAsync(() =>
                {
                    // Clears the rendered slide and chord chart images left in the stage image
                    // folder, so the folder starts empty each time the server is created. This
                    // runs through the dispatcher without waiting, so the constructor can return
                    // before the files are gone.
                    if (Directory.Exists(_stageServerImagePath))
                    {
                        DirectoryInfo dir = new DirectoryInfo(_stageServerImagePath);
                        // Lists are materialised before deleting so the directory is not changed
                        // while it is being enumerated.
                        dir.EnumerateFiles().ToList().ForEach(f => f.Delete());
                        dir.EnumerateDirectories().ToList().ForEach(d => d.Delete(true));
                    }
                }, false);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region "Server Control"
        public override bool Start(ref int port)
        {
            bool connected = false;
            // Property handlers are attached only after the listener has started, so no push
            // updates are built while there is no server to send them.
            if (base.Start(ref port))
            {
                AddPropertyEvntHandlers();
                connected = true;
            }
            return connected;
        }

        public override bool Stop()
        {
            bool connected = false;
            // Handlers are detached only when the base stop succeeds, which mirrors Start and
            // keeps each Start paired with one Stop.
            if (base.Stop())
            {
                RemovePropertyEvntHandlers();
                connected = true;
            }
            return connected;
        }
        #endregion

        #region "Client Handler"
        /// <summary>
        /// Handle a new connection.
        /// </summary>
        public override void ProcessConnection(Socket sock)
        {
            try
            {
                RemoteStageClient client = new RemoteStageClient(sock, this);
                client.RequestData += new RemoteStageClient.RequestEventHandler(Client_RequestData);
                client.StartReceive();
                // Set after receiving has started. SendTimerData checks this flag before it pushes
                // clock and timer updates to websocket clients.
                _authenticationComplete = true;
            }
            catch (Exception)
            {
            }
        }        
        public void Client_RequestData(AsyncClientConnection client)
        {
            // A socket client's request is answered with two XML documents in sequence: the
            // layouts, then the field data. Each one ends with CRLF so the client can split them.
            string info = BuildDisplayLayouts(screenWidth, screenHeight);
            info += BuildDisplayData();
            client.Send(info);
        }
        #endregion

        #region "Generate XML for Stage Display"
        /// <summary>
        /// Build the XML document used to specify the size of each layout and the 
        /// size of each frame that is in that layout.
        /// </summary>
        /// <param name="width">screen width</param>
        /// <param name="height">screen height</param>
        /// <returns>returns the XML document used to specify the size and 
        /// content it contains.</returns>
        private string BuildDisplayLayouts(double width, double height)
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();
            string info = "";
            RVObservableCollection<RVStageDisplaySettings> layouts = model.LayoutTemplates;
            // The selected attribute carries the current layout's name, which must match one of
            // the identifiers written by BuildALayout below.
            info = string.Format("<?xml version=\"1.0\"?><DisplayLayouts selected=\"{0}\">", model.CurrentLayout.LayoutName);
            foreach (RVStageDisplaySettings setting in layouts)
            {
                info += BuildALayout(setting, width, height);
            }
            info += "</DisplayLayouts>\r\n";
            return info;
        }

        /// <summary>
        /// Build information about a specific layout.
        /// </summary>
        /// <param name="setting">setting that contains the layout information.</param>
        /// <param name="width">width of the current display on the computer.</param>
        /// <param name="height">height of the current display on the computer</param>
        /// <returns>string value that represents the layout.</returns>
        private string BuildALayout(RVStageDisplaySettings setting, double width, double height)
        {
            string info = string.Format("<DisplayLayout showBorder=\"{0}\" width=\"{1}\" identifier=\"{2}\" height=\"{3}\">",
                setting.IsFrameVisible ? 1 : 0, width, setting.LayoutName, height);
            info += BuildALayoutFrame(setting.ClockItem, "Clock", width, height);
            info += BuildALayoutFrame(setting.TimeElapsedItem, "ElapsedTime", width, height);
            // build the timer frames
            for (int i = 0; i < setting.TimerItems.Length; i++)
            {
                // Timer frames are numbered from one ("Timer1", "Timer2", ...) to match the
                // identifiers that BuildDataFields gives the timer fields.
                info += BuildALayoutFrame(setting.TimerItems[i], "Timer" + (i + 1).ToString(), width, height);
            }

            info += BuildALayoutFrame(setting.CurrentSlideItem, "CurrentSlide", width, height);
            info += BuildALayoutFrame(setting.NextSlideItem, "NextSlide", width, height);
            info += BuildALayoutFrame(setting.CurrentSlideNotesItem, "CurrentSlideNotes", width, height);
            info += BuildALayoutFrame(setting.NextSlideNotesItem, "NextSlideNotes", width, height);
            info += BuildALayoutFrame(setting.MessageItem, "Message", width, height);
            info += BuildALayoutFrame(setting.VideoCountdownItem, "VideoCounter", width, height);
            info += BuildALayoutFrame(setting.ChordChartItem, "ChordChart", width, height);
            info += "</DisplayLayout>";
            return info;
        }

        /// <summary>
        /// Create a custom frame with the information.
        /// </summary>
        /// <param name="detail">container that has frame information.</param>
        /// <param name="name">The identifier of the container.</param>
        /// <param name="width">width of the computer display.</param>
        /// <param name="height">height of the computer display.</param>
        /// <returns>string that represents a frame.</returns>
        private string BuildALayoutFrame(RVStageDisplayItemDetails detail, string name, double width, double height)
        {
            string info = "";
            // Invisible items produce no Frame element at all. The client only sees frames that
            // are shown.
            if (detail.IsVisible)
            {
                // Item geometry is stored as fractions of the screen, so it is scaled to pixels
                // here and truncated. For example, Width 0.5 on a 1920-wide screen gives 960, and
                // Left 0.25 gives 480.
                int frameWidth = (int)(detail.Width * width);
                int frameHeight = (int)(detail.Height * height);
                int frameX = (int)(detail.Left * width);
                int frameY = (int)(detail.Top * height);
                info = string.Format("<Frame height=\"{0}\" width =\"{1}\" xAxis=\"{2}\" isVisible=\"{3}\" identifier=\"{4}\" yAxis=\"{5}\" fontSize=\"{6}\" />",
                    frameHeight, frameWidth, frameX, "YES", name, frameY, detail.FontSize);
            }
            return info;
        }

        /// <summary>
        /// Build the XML document of data to be used by the Stage Display
        /// </summary>
        /// <returns>returns the XML document containing the date to be shown.</returns>
        private string BuildDisplayData()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();
            string info = "";

            RVObservableCollection<RVStageDisplaySettings> layouts = RVPro6StageDisplayViewModel.Layouts;
            info = "<?xml version=\"1.0\"?><StageDisplayData><Fields>";
            info += BuildDataFields(model);
            info += "</Fields></StageDisplayData>\r\n";
            return info;
        }

        /// <summary>
        /// Build a Text representation of the data fields.
        /// </summary>
        /// <param name="model">The model that contains the field data.</param>
        /// <returns>A string that represents the fields.</returns>
        private string BuildDataFields(RVPro6StageDisplayViewModel model)
        {
            string info = "";
            string csText = " ";
            string nsText = " ";
            string csNotes = " ";
            string nsNotes = " ";
            int clockFormat = 0;
            string clockData = " ";
            string messageData = " ";
            GetSlideText(model.CurrentSlide, ref csText, ref csNotes);
            GetSlideText(model.NextSlide, ref nsText, ref nsNotes);
            // Empty text is turned into a single space because BuildField emits nothing for empty
            // data. Without this, an empty slide would drop its field instead of clearing it on
            // the client.
            csText = csText == "" ? " " : csText;
            csNotes = csNotes == "" ? " " : csNotes;
            nsText = nsText == "" ? " " : nsText;
            nsNotes = nsNotes == "" ? " " : nsNotes;
            RVTimerControlDocument timeControlDoc = RVTimerControlDocument.GetInstance();
            // 3 marks a 24-hour clock and 1 marks a 12-hour clock in the clockFormat attribute.
            if (timeControlDoc.TimeFormat == RVTimeFormatType.Hours24)
            {
                clockFormat = 3;
            }
            else
            {
                clockFormat = 1;
            }
            if(model.Clock != null)
            {
                // Keeps only the text after the first space of the clock string, for example "Mon
                // 10:30" becomes "10:30". If there is no space, IndexOf gives -1, index becomes 0,
                // and clockData stays a single space.
                int index = model.Clock.IndexOf(' ') + 1;
                if (index > 0)
                {
                    clockData = model.Clock.Substring(index, model.Clock.Length - index);
                }
            }
            string elapsedTimeData = model.ElapsedTime.ToString();

            if (model.Message != null && model.Message != "")
            {
                messageData = model.Message;
            }

            info = string.Format("<Field type=\"clock\" clockFormat=\"{0}\" label=\"Clock\" identifier=\"Clock\">{1}</Field>", clockFormat, clockData);

            // build the timers
            if (model.TimerPlaceholders != null)
            {
                // Only the first three timer placeholders are sent in the XML feed; any further
                // ones are ignored here.
                if (model.TimerPlaceholders.Count() >= 1 && model.TimerPlaceholders[0] != null)
                {
                    info += BuildTimerField(model.TimerPlaceholders[0], model.TimerPlaceholders[0].FieldName, "Timer1");
                }
                if (model.TimerPlaceholders.Count() >= 2 && model.TimerPlaceholders[1] != null)
                {
                    info += BuildTimerField(model.TimerPlaceholders[1], model.TimerPlaceholders[1].FieldName, "Timer2");
                }
                if (model.TimerPlaceholders.Count() >= 3 && model.TimerPlaceholders[2] != null)
                {
                    info += BuildTimerField(model.TimerPlaceholders[2], model.TimerPlaceholders[2].FieldName, "Timer3");
                }
            }

            // build the current slide frames
            info += BuildField("Current Slide", "CurrentSlide", "slide", csText);
            info += BuildField("Next Slide", "NextSlide", "slide", nsText);
            info += BuildField("Current Slide Notes", "CurrentSlideNotes", "slideNotes", csNotes);
            info += BuildField("Next Slide Notes", "NextSlideNotes", "slideNotes", nsNotes);
            info += BuildField("Message", "Message", "message", messageData);
            info += string.Format("<Field type=\"countdown\" running=\"1\" label=\"Video Counter\" identifier=\"VideoCounter\">{0}</Field>", model.VideoCountdown);
            info += string.Format("<Field label=\"Chord Chart\" identifier=\"ChordChart\" type=\"chordChart\">{0}</Field>", model.ChortChartBase64String);

            return info;
        }

        /// <summary>
        /// Grab the text from a slide.
        /// </summary>
        /// <param name="slide">the slide that contains the text.</param>
        /// <returns>A string representation of the slides text.</returns>
        private void GetSlideText(IRVDisplaySlide slide, ref string slideText, ref string slideNotes)
        {
            slideText = "";
            slideNotes = "";
            if (slide != null)
            {
                foreach (RVDisplayElement element in slide.DisplayElements)
                {
                    if (element.Type == RVDisplayElementType.Text)
                    {
                        RVText text = element as RVText;
                        // Every text element adds a line, including editor-only text, which adds
                        // an empty one. The number of lines therefore follows the number of text
                        // elements.
                        slideText += (text.IsEditorOnlyText ? "" : text.PlainText) + "\n";
                    }
                }
                // Null notes become empty, and the caller then turns them into a single space.
                slideNotes = slide.Notes ?? String.Empty;
            }
        }

        /// <summary>
        /// Build the text representation of a timer.
        /// </summary>
        /// <param name="timer">the clock to process.</param>
        /// <param name="label">The label of the clock.</param>
        /// <param name="id">The id of the clock.</param>
        /// <returns>A string that represents the timer.</returns>
        private string BuildTimerField(RVTimerPlaceholder timer, string label, string id)
        {
            string info;
            string clockContent = "";
            string timerType = "countdown";
            int countdownState = 0;
            if (timer != null)
            {
                clockContent = timer.CountDown.ToString();
                countdownState = timer.IsRunning ? 1 : 0;
                switch (timer.TimerType)
                {
                    case RVTimerType.CountDownTimer:
                        timerType = "countdown";
                        break;
                    case RVTimerType.CountDownToTimer:
                        timerType = "countdownToTime";
                        break;
                }
            }
            info = string.Format("<Field type=\"{0}\" running=\"{1}\" overrun=\"{5}\" label=\"{2}\" identifier=\"{3}\">{4}</Field>", timerType, countdownState, label, id, clockContent,
                timer.OverRun ? "1" : "0");
            return info;
        }

        /// <summary>
        /// Build the text representation of a field.
        /// </summary>
        /// <param name="label">Label of the field.</param>
        /// <param name="id">Id of the field.</param>
        /// <param name="type">The type of the field.</param>
        /// <param name="data">The data in the field.</param>
        /// <returns>string that represents the field.</returns>
        private string BuildField(string label, string id, string type, string data)
        {
            string info = string.Empty;
            if (!string.IsNullOrEmpty(data))
            {
                // Line endings are normalised to LF so both platforms' text reach the client in
                // one form.
                data = data.Replace("\r\n", "\n");
                try
                {
                    info = string.Format("<Field label=\"{0}\" identifier=\"{1}\" type=\"{2}\">{3}</Field>", label, id, type, System.Security.SecurityElement.Escape(data));
                }
                catch
                {
                }
            }
            return info;
        }
        #endregion
        /// <summary>
        /// Sends the specified information to all of the connected clients.
        /// </summary>
        private void SendToClients(string s)
        {
            List<AsyncClientConnection> badClients = new List<AsyncClientConnection>();
            // Disconnected clients are gathered during the loop and removed afterwards, because
            // removing them from clientList while enumerating it would throw.
            lock(clientListLock)
            {
                foreach (AsyncClientConnection client in clientList)
                {
                    if (client.IsConnected)
                        client.Send(s);
                    else
                    {
                        // This means the connection has stopped, but has not been disposed yet.
                        badClients.Add(client);
                        int index = clientList.IndexOf(client);
                    }
                }
                if (badClients.Count > 0)
                {
                    foreach (AsyncClientConnection client in badClients)
                    {
                        client.Close();
                        int index = clientList.IndexOf(client);
                        clientList.Remove(client);
                    }
                    badClients.Clear();
                }
            }

            // Every push also goes to the websocket stage display service, whether or not any
            // socket clients remain.
            RVProNetwork.GetInstance().SendServiceMessage(RVWebSocketServiceType.StageDisplay, s);
        }

        /// <summary>
        /// Handle a new websocket connection.
        /// </summary>
        public void Client_RequestData(RVStageDisplayWebSocketServiceHandler client)
        {
            client.Send(BuildDisplayLayoutsJson());
            // A new websocket client gets the layouts first, then the selected layout, then the
            // field data. The selected layout id refers to a layout from the first message.
            client.Send(BuildSelectedLayoutJson());
            client.Send(BuildDisplayDataJson());
            _authenticationComplete = true;
        }

        #region "Stage Display Data Updates"
        /// <summary>
        /// If something changes that affects the display send new data.
        /// Adds the event handlers to the objects that need monitoring.
        /// </summary>
        private void AddPropertyEvntHandlers()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();

            model.AttachStageDisplayInfoEvent();

            RVTimerControlDocument timerDoc = RVTimerControlDocument.GetInstance();

            model.PropertyChanged += new PropertyChangedEventHandler(RVPro6StageDisplayViewModel_PropertyChanged);
            timerDoc.PropertyChanged += new PropertyChangedEventHandler(TimerDoc_PropertyChanged);
            foreach (RVTimerPlaceholder timer in timerDoc.CountdownTimers)
            {
                ((RVPlaceholder)timer).PropertyChanged -= Timer_PropertyChanged;
                ((RVPlaceholder)timer).PropertyChanged += Timer_PropertyChanged;
            }
        }

        /// <summary>
        /// Remove the event handlers in their objects.
        /// </summary>
        private void RemovePropertyEvntHandlers()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();

            model.RemoveStageDisplayInfoEvent();

            RVTimerControlDocument timerDoc = RVTimerControlDocument.GetInstance();

            model.PropertyChanged -= new PropertyChangedEventHandler(RVPro6StageDisplayViewModel_PropertyChanged);
            timerDoc.PropertyChanged -= new PropertyChangedEventHandler(TimerDoc_PropertyChanged);
            foreach (RVTimerPlaceholder timer in timerDoc.CountdownTimers)
            {
                ((RVPlaceholder)timer).PropertyChanged -= Timer_PropertyChanged;
            }
        }

        /// <summary>
        /// Handle changes that happen in the TimerControlDocument
        /// </summary>
        private void TimerDoc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TimeFormat":
                    break;
            }
        }
        /// <summary>
        /// handle changes that happen in the RVPro6StageDisplayViewModel
        /// </summary>
        private void RVPro6StageDisplayViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Message":                    
                case "NextSlide":                    
                case "CurrentSlide":
                    {
                        // Slide and message changes go straight to websocket clients. Socket
                        // clients only receive data through the timer path or on request.
                        if(RVProNetwork.GetInstance().GetServiceCount(RVWebSocketServiceType.StageDisplay) > 0)
                        {
                            string displayData = BuildDisplayDataJson();
                            RVProNetwork.GetInstance().SendServiceMessage(RVWebSocketServiceType.StageDisplay, displayData);
                        }
                    }
                    break;
                case "Clock":
                case "VideoDuration":
                case "VideoCountdown":
                    {
                        // While a send is already scheduled, the pending elapsed handler will
                        // build fresh data, so no second send is queued.
                        if (!_timerIsRunning)
                        {
                            SendTimerData();
                        }
                    }
                    break;
                case "IsBeingCustomized":
                    {
                        // send the updated layouts and current layout, delete then parse
                        if (RVProNetwork.GetInstance().GetServiceCount(RVWebSocketServiceType.StageDisplay) > 0)
                        {
                            // The layouts are resent before the selected layout, so the client can
                            // resolve the selected uid.
                            RVProNetwork.GetInstance().SendServiceMessage(RVWebSocketServiceType.StageDisplay, BuildDisplayLayoutsJson());
                            RVProNetwork.GetInstance().SendServiceMessage(RVWebSocketServiceType.StageDisplay, BuildSelectedLayoutJson());
                        }
                        int cnt = clientList.Count();
                        if (cnt > 0)
                        {
                            // Socket clients get the layouts on the next timer tick, which sends
                            // layouts together with data while this flag is set.
                            _isBeingCustomized = true;
                        }
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// When a placeholder changes send out a request.
        /// </summary>
        private void Timer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CountDownState" ||
                e.PropertyName == "TimerType" ||
                e.PropertyName == "CountDown")
            {
                if (!_timerIsRunning)
                {
                    SendTimerData();
                }
            }
        }
        #region "TIMER HANDLING"
        private void SendTimerData()
        {
            // A send is scheduled only when there is someone to receive it. Websocket clients
            // count only after a client has completed its handshake here.
            if (clientList.Count() > 0 || (RVProNetwork.GetInstance().GetServiceCount(RVWebSocketServiceType.StageDisplay) > 0 && _authenticationComplete))
            {
                StartTimer();
            }
        }

        /// <summary>
        /// Stop the timer.
        /// </summary>
        private void StopTimer()
        {
            if (_systemTimer != null)
            {
                _systemTimer.Stop();
                _timerIsRunning = false;
            }
        }

        /// <summary>
        /// Start the timer.
        /// </summary>
        /// <returns></returns>
        private bool StartTimer()
        {
            if (_systemTimer != null)
            {
                // While the one-shot timer is pending, further requests are only counted and
                // return false, so a burst of changes within timerDelay produces one send.
                if (_systemTimer.Enabled)
                {
                    lock (dataPropLock)
                    {
                        dataPropCount++;
                    }
                    return false;
                }
            }
            _systemTimer = new System.Timers.Timer();
            _systemTimer.Interval = timerDelay;
            // The timer fires once, 500 ms after the first change. Later changes inside that
            // window are folded into that single send.
            _systemTimer.AutoReset = false;
            _systemTimer.Elapsed += new ElapsedEventHandler(_clockTimer_Elapsed);
            _systemTimer.Start();
            _timerIsRunning = true;
            return true;
        }

        /// <summary>
        /// Run through what need to be sent in the timer
        /// </summary>
        private void _clockTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (dataPropLock)
            {
                // Resets the count of requests folded into this tick.
                int cnt = dataPropCount;
                dataPropCount = 0;
            }
            if (clientList.Count() > 0)
            {
                if (_isBeingCustomized)
                {
                    // During customisation the layouts go out with the data, and the flag is
                    // cleared so later ticks send data only.
                    string info = BuildDisplayLayouts(screenWidth, screenHeight);
                    info += BuildDisplayData();
                    SendToClients(info);
                    _isBeingCustomized = false;
                }
                else
                {
                    string data = BuildDisplayData();
                    SendToClients(data);
                }
            }
            if (RVProNetwork.GetInstance().GetServiceCount(RVWebSocketServiceType.StageDisplay) > 0)
            {
                RVProNetwork.GetInstance().SendServiceMessage(RVWebSocketServiceType.StageDisplay, BuildDisplayDataJsonClockAndTimers());
            }

            // Stopping clears _timerIsRunning, so the next property change schedules a new send
            // instead of being skipped.
            StopTimer();
        }

        #endregion

        #region "Json Stage Display Communication"

        private string BuildSelectedLayoutJson()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();
            Dictionary<object, object> selectedLayout = new Dictionary<object, object>();

            selectedLayout["acn"] = "psl"; //Action Name
            // The uid is empty when there are no layout templates.
            selectedLayout["uid"] = model.LayoutTemplates != null ? model.CurrentLayout.ID.ToString() : ""; //UID

            return JsonConvert.SerializeObject(selectedLayout);
        }

        /// <summary>
        /// Build the serialized Json data that specifies each layout and the
        /// frames that are in that layout.
        /// </summary>
        /// <returns>json compliant data serialized</returns>
        private string BuildDisplayLayoutsJson()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();
            RVObservableCollection<RVStageDisplaySettings> layouts = model.LayoutTemplates;
            Dictionary<object, object> stageLayouts = new Dictionary<object, object>();

            stageLayouts["acn"] = "asl"; //Action Name
            List<object> layoutList = new List<object>();
            foreach (var layout in layouts)
            {
                layoutList.Add(BuildALayoutJson(layout));
            }

            stageLayouts["ary"] = layoutList;

            return JsonConvert.SerializeObject(stageLayouts);
        }

        /// <summary>
        /// Build information about a specific layout.
        /// </summary>
        /// <param name="setting">setting that contains the layout information.</param>
        /// <returns>json compliant data serialized</returns>
        private object BuildALayoutJson(RVStageDisplaySettings setting)
        {
            Dictionary<object, object> layout = new Dictionary<object, object>();

            layout["brd"] = setting.IsFrameVisible ? true : false; // Frame visible
            layout["uid"] = setting.ID;
            // Maps the leading-zero option to 0 (show all), 1 (hours), 2 (minutes) or 3 (seconds).
            // Any unrecognised value falls back to 0.
            switch (setting.StripLeadingZero)
            {
                case "ShowAllZeros":
                default:
                    layout["zro"] = Convert.ToInt32(0);
                    break;
                case "RemoveHourZeros":
                    layout["zro"] = Convert.ToInt32(1);
                    break;
                case "RemoveMinuteZeros":
                    layout["zro"] = Convert.ToInt32(2);
                    break;
                case "RemoveSecondZeros":
                    layout["zro"] = Convert.ToInt32(3);
                    break;
            }
            // oCl is the colour used when a timer runs negative. The layout sends it together with
            // the ovr flag below.
            layout["oCl"] = RVSerializerHelper.Serialize(setting.NegativeForeground);

            List<object> layoutFrameList = new List<object>();

            layoutFrameList.Add(BuildLayoutFrameJson(setting.ClockItem, FrameType.Clock, "Clock", setting, true));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.CurrentSlideItem, FrameType.CurrentSlide, "Current Slide", setting));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.NextSlideItem, FrameType.NextSlide, "Next Slide", setting));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.CurrentSlideNotesItem, FrameType.CurrentSlideNotes, "Current Slide Notes", setting));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.NextSlideNotesItem, FrameType.NextSlideNotes, "Next Slide Notes", setting));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.MessageItem, FrameType.Message, "Message", setting));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.VideoCountdownItem, FrameType.VideoCountDown, "Video Count Down", setting, true));
            layoutFrameList.Add(BuildLayoutFrameJson(setting.ChordChartItem, FrameType.ChordChart, "Chord Chart", setting));

            // build the timer frames
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();
            List<object> timerList = new List<object>();

            // TimerPlaceholders is indexed with the same i as TimerItems, so it must hold at least
            // as many entries as the layout has timer items.
            for (int i = 0; i < setting.TimerItems.Length; i++)
            {
                if (setting.TimerItems[i] != null && viewModel.TimerPlaceholders[i] != null)
                {
                    string name = viewModel.TimerPlaceholders[i].FieldId.ToString();
                    Dictionary<object, object> timer = new Dictionary<object, object>();
                    timer = BuildLayoutFrameJson(setting.TimerItems[i], FrameType.Timer, viewModel.TimerPlaceholders[i].FieldName, setting, true) as Dictionary<object, object>;
                    if (timer != null)
                    {
                        // A timer frame's uid is the placeholder's FieldId, which is the same uid
                        // that BuildTimerFieldJson puts on the timer's values. This lets the
                        // client match values to frames.
                        timer["uid"] = viewModel.TimerPlaceholders[i].FieldId;
                        layoutFrameList.Add(timer);
                    }
                }
            }

            // Invisible items come back as null from BuildLayoutFrameJson and are dropped here, so
            // the fme array only lists frames that are shown.
            layoutFrameList.RemoveAll(x => x == null);

            layout["fme"] = layoutFrameList;

            layout["ovr"] = setting.UseNegative ? true : false;
            layout["acn"] = "sl"; // Action Name
            layout["nme"] = setting.LayoutName;

            return layout;
        }

        /// <summary>
        /// Create the text representation of a unit frame.
        /// </summary>
        /// <param name="left">left position of the frame.</param>
        /// <param name="top">top position of the frame.</param>
        /// <param name="width">width of the frame.</param>
        /// <param name="height">height of the frame.</param>
        /// <returns>string that represents the unit frame.</returns>
        private string CreateUnitFrame(double left, double top, double width, double height)
        {
            // Unit frame text in the form {{left, y}, {width, height}}. The numbers are
            // concatenated with the invariant culture's formatting. For example, 0.1, 0.6, 0.5, 0.3
            // gives "{{0.1, 0.6}, {0.5, 0.3}}".
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            var unitFrame = "{{" + left.ToString(inv) + ", " + top.ToString(inv) + "}, {" + width.ToString(inv) + ", " + height.ToString(inv) + "}}";
            return unitFrame;
        }

        /// <summary>
        /// Create a custom frame with the information.
        /// </summary>
        /// <param name="detail">container that has frame information.</param>
        /// <param name="name">The identifier of the container.</param>
        /// <returns>dictionary that represents a frame.</returns>
        private object BuildLayoutFrameJson(RVStageDisplayItemDetails detail, FrameType fieldType, string name, RVStageDisplaySettings setting, bool stretchToFit = false)
        {
            if (!detail.IsVisible)
            {
                return null;
            }
            
            var frame = new Dictionary<object, object>();
            // The y value is measured from the bottom edge, while Top is measured from the top.
            // For example, Top 0.1 with Height 0.3 gives y = 1 - 0.4 = 0.6. The result is clamped
            // to the 0..1 range.
            double y = 1 - (detail.Top + detail.Height);
            if (y > 1)
            {
                y = 1;
            }
            else if (y < 0)
            {
                y = 0;
            }

            frame["ufr"] = CreateUnitFrame(detail.Left, y, detail.Width, detail.Height);
            frame["nme"] = name;

            // mde is 0 for slide only, 1 for full slide and 2 for slide plus render border. Other
            // display types leave mde unset.
            switch (detail.SlideDisplayType)
            {
                case RVSlideDisplayType.FullSlide:
                    frame["mde"] = Convert.ToInt32("1");
                    break;
                case RVSlideDisplayType.SlideOnly:
                    frame["mde"] = Convert.ToInt32("0");
                    break;
                case RVSlideDisplayType.SlidePlusRenderBorder:
                    frame["mde"] = Convert.ToInt32("2");
                    break;
            }
            TextAlignment TextAlignment = detail.Alignment;
            var type = (int)fieldType;
            // Chord chart and PCOLive frames carry no text alignment, size or colour.
            bool isReqdVariable = fieldType != FrameType.ChordChart && fieldType != FrameType.PCOLive;

            // These four have text alignment "Hard-Coded" to center on client:
            if (fieldType == FrameType.Message || fieldType == FrameType.Clock || fieldType == FrameType.Timer || fieldType == FrameType.VideoCountDown)
            {
                // The client centres these four frame types itself, so alignment is forced to
                // Center to match.
                TextAlignment = TextAlignment.Center;
            }
            frame["typ"] = type;
            if (isReqdVariable)
            {
                switch (TextAlignment)
                {
                    case TextAlignment.Left:
                        frame["tAl"] = Convert.ToInt32("0");
                        break;
                    case TextAlignment.Right:
                        frame["tAl"] = Convert.ToInt32("1");
                        break;
                    case TextAlignment.Center:
                        frame["tAl"] = Convert.ToInt32("2");
                        break;
                    case TextAlignment.Justify:
                        frame["tAl"] = Convert.ToInt32("3");
                        break;
                    default:
                        frame["tAl"] = Convert.ToInt32("2");
                        break;
                }
                // Clock, video countdown and timer frames ask for stretch to fit and get a fixed
                // size of 60 instead of the configured font size.
                frame["tSz"] = stretchToFit ? 60 : detail.FontSize;
                frame["tCl"] = RVSerializerHelper.Serialize(detail.Foreground);
            }

            return frame;
        }

        /// <summary>
        /// Build the Json-compliant serialized data to be used by the Stage Display
        /// </summary>
        /// <returns>serialized data containing the data to be shown.</returns>
        private string BuildDisplayDataJson()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();
            RVTimerControlDocument timeControlDoc = RVTimerControlDocument.GetInstance();
            Dictionary<object, object> displayData = new Dictionary<object, object>();
            List<object> dataFields = new List<object>();

            displayData["acn"] = "fv"; // Action Name: Field Values

            string csPath = string.Empty;
            if (model.CurrentSlide != null && model.CurrentSlide.ChordChartPath != null)
            {
                csPath = model.CurrentSlide.ChordChartPath;
            }
            if(csPath != string.Empty)
            {
                Guid chordChartGUID = model.CurrentSlide.ID;
                // The chord chart uid is the slide ID string with its first five characters
                // replaced by a fixed prefix. The image file is saved under the same name so the
                // client can request it by uid.
                string myGUID = "edcba" + chordChartGUID.ToString().Substring(5);
                if (RVFilterString.IsPDFFile(csPath))
                {
                    Guid chordChartPathGUID = model.CurrentSlide.ID;
                    string theGUID = "edcba" + chordChartPathGUID.ToString().Substring(5);
                    string chordChartDir = _stageServerImagePath;
                    string chordChartImagefilePath = chordChartDir + "\\" + theGUID;
                    try
                    {
                        CreateBitmapFromPDF(csPath, chordChartImagefilePath);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    myGUID = "edcba" + chordChartGUID.ToString().Substring(5);
                    string chordChartDir = _stageServerImagePath;
                    string chordChartImagefilePath = chordChartDir + "\\" + myGUID;
                    try
                    {
                        if (!System.IO.Directory.Exists(chordChartDir))
                        {
                            System.IO.Directory.CreateDirectory(chordChartDir);
                        }
                        // The copy overwrites, so a changed chart replaces the file from a
                        // previous send.
                        File.Copy(csPath, chordChartImagefilePath, true);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The cc entry is added whenever the slide has a chord chart path, even if
                // rendering or copying failed above.
                dataFields.Add(new Dictionary<object, object>()
                {
                    {"acn", "cc" },
                    {"uid", myGUID}
                });
            }

            //Add current slide.
            {
                string currentSlideNotes = "";
                string nextSlideNotes = "";
                string currentSlideText = "";
                // GetSlideTextJson also exports the slide image, so the current slide is rendered
                // before its field is added.
                GetSlideTextJson(model.CurrentSlide, ref currentSlideText, ref currentSlideNotes);
                // The current slide field's uid becomes the slide ID when a slide is present. The
                // client can use it to fetch the exported image.
                dataFields.Add(BuildFieldJson(model.CurrentSlide, FrameType.CurrentSlide, "currentSlide", "slide", currentSlideText));

                // add next slide
                {
                    string nextSlideText = "";
                    GetSlideTextJson(model.NextSlide, ref nextSlideText, ref nextSlideNotes);
                    dataFields.Add(BuildFieldJson(model.NextSlide, FrameType.NextSlide, "nextSlide", "slide", nextSlideText));
                    // add slide notes
                    dataFields.Add(BuildFieldJson(null, FrameType.CurrentSlideNotes, "currentSlideNotes", "slideNotes", currentSlideNotes));
                    // add next slide notes
                    dataFields.Add(BuildFieldJson(null, FrameType.NextSlideNotes, "nextSlideNotes", "slideNotes", nextSlideNotes));

                    // add message
                    string messageData = "";
                    if (model.Message != null)
                    {
                        messageData = model.Message;
                    }
                    dataFields.Add(BuildFieldJson(null, FrameType.Message, "message", "message", messageData));

                    displayData["ary"] = dataFields;
                    return JsonConvert.SerializeObject(displayData);
                }
            }
        }

        /// <summary>
        /// Render the first page of the PDF file to a png so the chord chart
        /// can be shown on the remote stage display.  The page is rendered
        /// with the QuickPDF dll and scaled down when it is wider than the
        /// maximum width.
        /// </summary>
        /// <param name="chordChartPath"> the original chordChart path</param>
        /// <param name="thePath"> the exported chord chart png file path</param>
        private void CreateBitmapFromPDF(string chordChartPath, string thePath)
        {
            string chordChartExportFileName = string.Empty;
            // Use 90dpi as the base rendering quality, however adjust to make
            // the width no larger than maxWidthPx.
            const int resolution = 90;
            // The width limit reuses timerDelay, so it is 500 px. Changing the timer delay also
            // changes this width.
            const int maxWidthPx = timerDelay;

            // Make sure the library is unlocked
            if (quickPDFLibrary.Unlocked() == 1)
            {
                int fileID = quickPDFLibrary.LoadFromFile(chordChartPath, "");
                // Select the first page
                quickPDFLibrary.SelectPage(1);

                // Get the width and height of the page in points
                double pageWidthPoints = quickPDFLibrary.PageWidth();
                double pageHeightPoints = quickPDFLibrary.PageHeight();

                // Calculate the initial width and height based on the default resolution
                double renderScale = 1.0;
                // PDF points are 1/72 inch, so pixels = points / 72 * 90. A 612 × 792 pt page
                // gives 765 × 990, which is over the 500 px limit, so the scale is 500/765 ≈ 0.654
                // and the size becomes 500 × 647.
                var initialWidth = Convert.ToInt32((pageWidthPoints / 72.0) * resolution);
                var initialHeight = Convert.ToInt32((pageHeightPoints / 72.0) * resolution);

                // Make sure the width is no greater than maxWidthPx
                if (initialWidth > maxWidthPx)
                {
                    // Otherwise change the scale so that the page fits in the desired width
                    renderScale = maxWidthPx / (double)initialWidth;

                    initialWidth = maxWidthPx;
                    initialHeight = Convert.ToInt32(initialHeight * renderScale);
                }

                string bitmapName = thePath;

                // Create the GDI+ bitmap at the desired width and height
                // The scale is assigned, so the page is rendered with
                // the proper aspect ratio as well.
                using (var pdfRenderBitmap = new System.Drawing.Bitmap(initialWidth, initialHeight))
                {
                    using (var g = System.Drawing.Graphics.FromImage(pdfRenderBitmap))
                    {
                        // Get the HDC of the graphics object
                        IntPtr hdc = g.GetHdc();

                        // Set the render scale
                        quickPDFLibrary.SetRenderScale(renderScale);

                        // Render the page into it
                        quickPDFLibrary.RenderPageToDC(resolution, 1, hdc);

                        // Release the HDC
                        g.ReleaseHdc(hdc);
                    }

                    // The loaded document is removed before the bitmap is saved, so the library
                    // does not keep the PDF open between sends.
                    quickPDFLibrary.RemoveDocument(fileID);

                    pdfRenderBitmap.Save(bitmapName, System.Drawing.Imaging.ImageFormat.Png);
                }

            }
        }

        /// <summary>
        /// Build the Json-compliant serialized data of data to be used by the Stage Display
        /// </summary>
        /// <returns>serialized data containing the field data to be updated on clients.</returns>
        private string BuildDisplayDataJsonClockAndTimers()
        {
            RVPro6StageDisplayViewModel model = RVPro6StageDisplayViewModel.GetInstance();
            RVTimerControlDocument timeControlDoc = RVTimerControlDocument.GetInstance();
            List<object> dataFields = new List<object>();
            Dictionary<object, object> displayData = new Dictionary<object, object>();
            displayData["acn"] = "fv"; // Action Name: Field Values

            string clockData = "";
            // build the clock
            if (model.Clock != null)
            {
                clockData = model.Clock;
            }
            // The sys entry carries the full clock string. Unlike the XML feed, it is not cut at
            // the first space.
            dataFields.Add(new Dictionary<object, object>()
            {
                {"acn", "sys" },
                {"txt", clockData }
            });

            int i = -1;
            if (model.TimerPlaceholders != null)
            {
                foreach (var timer in model.TimerPlaceholders)
                {
                    i++;
                    if (model.TimerPlaceholders.Count() >= 1 && model.TimerPlaceholders[i] != null)
                    {
                        var timerData = new Dictionary<object, object>();
                        timerData = BuildTimerFieldJson(model.TimerPlaceholders[i], model.TimerPlaceholders[i].FieldName) as Dictionary<object, object>;
                        dataFields.Add(timerData);
                    }
                }
            }
            // build the video countdown
            dataFields.Add(new Dictionary<object, object>()
            {
                { "acn", "vid"},
                {"txt", model.VideoCountdown}
            });

            displayData["ary"] = dataFields;

            return JsonConvert.SerializeObject(displayData);
        }

        public void ExportSlideAsImage(RVDisplaySlide slide)
        {
            // The aspect-ratio size is computed against a 900 × 900 box from the presentation's
            // dimensions, so the image stays within that bound.
            int _slideQuality = 900;

            try
            {
                // Rendering uses WPF visuals, so it runs on the dispatcher thread. Any exception
                // there is swallowed so the JSON build still completes.
                RVBOHelper.DispatchIfRequired(() =>
                {
                    RVSlideRenderingCanvas canvas = new RVSlideRenderingCanvas();
                    canvas.Slide = slide;

                    // The canvas is rendered at the slide's own size at 96 DPI and then resized
                    // when it is saved.
                    RenderTargetBitmap previewBitmap = new RenderTargetBitmap((int)slide.Width, (int)slide.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);

                    canvas.Measure(new Size((int)canvas.Width, (int)canvas.Height));
                    canvas.Arrange(new Rect(new Size((int)canvas.Width, (int)canvas.Height)));

                    try
                    {
                        previewBitmap.Render(canvas);

                        //Scale slide image for optimal size on screen

                        System.Drawing.Size size = RVBOHelper.GetAspectRatioSize(new Size(slide.Presentation.Width, slide.Presentation.Height), new Size(_slideQuality, _slideQuality));

                        // Slides are saved as JPEG at quality 90, under a file named by the slide
                        // ID with no extension.
                        SaveTheImage(previewBitmap, size.Width, size.Height, slide, false, 90);
                    }
                    catch (Exception)
                    {
                    }
                });
            }
            catch
            {
            }
        }


        public static void SaveTheImage(BitmapSource bitmap, int width, int height, RVDisplaySlide slide, bool usePNG = true, int quality = 100)
        {
            string path = _stageServerImagePath;
            string folder = path;
            if (!Directory.Exists(folder))

                Directory.CreateDirectory(folder);

            // The file name is the slide ID, so a slide that is exported again writes over its
            // earlier image.
            string filepath = System.IO.Path.Combine(folder, slide.ID.ToString());

            // A margin of 0 means the source is drawn over the whole target size.
            BitmapFrame resized = CreateResizedImage(bitmap, width, height, 0);

            if (usePNG)
            {
                PngBitmapEncoder pngEncoder = new PngBitmapEncoder();
                pngEncoder.Frames.Add(resized);

                using (var filestream = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    pngEncoder.Save(filestream);
                }
            }
            else
            {
                // Use JPG instead. Saves space.
                JpegBitmapEncoder jpegEncoder = new JpegBitmapEncoder();
                jpegEncoder.QualityLevel = quality;
                jpegEncoder.Frames.Add(resized);

                using (var filestream = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    jpegEncoder.Save(filestream);
                }
            }

        }

        private static BitmapFrame CreateResizedImage(ImageSource source, int width,
            int height, int margin)
        {
            Rect rect = new Rect(margin, margin, width - margin * 2, height - margin * 2);

            var group = new DrawingGroup();
            // High-quality scaling applies to the group that stretches the source image into the
            // target rectangle.
            RenderOptions.SetBitmapScalingMode(group, BitmapScalingMode.HighQuality);
            group.Children.Add(new ImageDrawing(source, rect));

            var drawingVisual = new DrawingVisual();
            using (var drawingContext = drawingVisual.RenderOpen())
                drawingContext.DrawDrawing(group);

            // The output is 96 DPI, so its pixel size equals the width and height passed in.
            var resizedImage = new RenderTargetBitmap(
                width, height,         // Resized dimensions
                96, 96,                // Default DPI values
                PixelFormats.Default); // Default pixel format

            resizedImage.Render(drawingVisual);

            return BitmapFrame.Create(resizedImage);
        }

        private object BuildTimerFieldJson(RVTimerPlaceholder timer, string label)
        {
            string clockContent = "";
            if (timer != null)
            {
                clockContent = timer.CountDown.ToString();
            }
            return new Dictionary<object, object>()
            {
                {"uid", timer.FieldId},
                {"txt", clockContent},
                {"acn", "tmr"}
            };
        }
        private void GetSlideTextJson(IRVDisplaySlide slide, ref string slideText, ref string slideNotes)
        {
            slideText = "";
            slideNotes = "";
            if (slide != null)
            {
                // The image is exported before the text is read, every time the data JSON is built
                // for a non-null slide.
                ExportSlideAsImage(slide as RVDisplaySlide);
                foreach (RVDisplayElement element in slide.DisplayElements)
                {
                    if (element.Type == RVDisplayElementType.Text)
                    {
                        RVText text = element as RVText;
                        slideText += (text.IsEditorOnlyText ? "" : text.PlainText) + "\n";
                    }
                }
                slideNotes = slide.Notes ?? String.Empty;
            }
        }

        private object BuildFieldJson(IRVDisplaySlide slide, FrameType fieldType, string id, string type, string data)
        {
            Dictionary<object, object> dict = new Dictionary<object, object>();

            // Only current and next slide fields take the slide ID as their uid. Other fields keep
            // the id passed in, such as "message".
            if (fieldType == FrameType.CurrentSlide)
            {
                dict["acn"] = "cs"; // Action Name
                if (slide != null)
                {
                    var slideGuid = slide.ID;
                    id = slide.ID.ToString();
                }
            }
            else if (fieldType == FrameType.NextSlide)
            {
                dict["acn"] = "ns"; // Action Name
                if (slide != null)
                {
                    var slideGuid = slide.ID;
                    id = slide.ID.ToString();
                }
            }
            else if (fieldType == FrameType.CurrentSlideNotes)
            {
                dict["acn"] = "csn"; // Action Name
            }
            else if (fieldType == FrameType.NextSlideNotes)
            {
                dict["acn"] = "nsn"; // Action Name
            }
            else if (fieldType == FrameType.Message)
            {
                dict["acn"] = "msg"; // Action Name
            }

            dict["uid"] = id;//UID
            dict["txt"] = data;
            return dict;
        }

        private object BuildFieldJson(string label, string id, string type, string data)
        {
            Dictionary<object, object> dict = new Dictionary<object, object>();
            dict["frameIdentifier"] = id;
            dict["text"] = data;
            return dict;
        }

        #endregion
    }
}
