/*
 * Every received frame goes through OnReceive, which routes it by its first character either to
 * the JSON action handlers or to the XML command path. Both paths share _accessMode: the JSON
 * authenticate action and an XML login each overwrite it, and it decides which JSON actions are
 * honoured. Replies go out through Send, as serialized dictionaries for JSON and as results with
 * the header in front for XML. The actual work is done by delegates on
 * RVRemoteCommandHandler.Instance, and any delegate left null makes its action do nothing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.HTTPServer.Classes;
using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.BO.Tools.ProRemote;

namespace ProPresenter.UI.Plugin.ProNetwork
{
    /// <summary>
    /// Handles remote-app clients. Each frame is a JSON object named by its "action"; a client first
    /// signs in ("authenticate" with its password), which makes it an observer or a controller. Only
    /// controllers may trigger slides, clear layers, run clocks, show messages and change the stage
    /// display; the actions are carried out by the remote command handler the program fills in.
    /// A frame that is not JSON is a command of the XML protocol (a header, a blank line and the
    /// command), answered by the remote command parser with the same header. Frames that fail to
    /// parse, or name an action not handled here, are dropped.
    /// </summary>
    public class RVProRemoteWebSocketServiceHandler : RVWebSocketServiceHandler
    {
        /// <summary>
        /// Starts at None, so a new client can only authenticate or send XML commands. Each
        /// authenticate or XML login replaces the mode outright instead of adding to it.
        /// </summary>
        private RVRemoteAccessMode _accessMode = RVRemoteAccessMode.None;
        /// <summary>
        /// Set only by an XML login and reused for every later XML command; it stays empty until
        /// then.
        /// </summary>
        private System.Drawing.Size _imageSize;

        public override RVWebSocketServiceType Type
        {
            get { return RVWebSocketServiceType.ProRemote; }
        }

        public RVProRemoteWebSocketServiceHandler(UserContext userContext)
            : base(userContext)
        {
        }

        public override void OnReceive()
        {
            string frame = _userContext.DataFrame.ToString();
            // Only the first non-blank character decides. A frame such as '
            // {"action":"clearAll"}' is parsed as JSON, and anything else, an empty frame
            // included, takes the XML path.
            if (!frame.TrimStart().StartsWith("{"))
            {
                ReceiveCommand(frame);
                return;
            }
            JObject request;
            try
            {
                request = JObject.Parse(frame);
            }
            catch (JsonException)
            {
                // Text that starts with a brace but is not valid JSON is dropped without a reply.
                return;
            }
            // A missing action gives null, which matches no branch, so the frame is ignored.
            string action = (string)request["action"];
            if (action == "authenticate")
            {
                // Accepted in every access mode, so a client can sign in again and change its
                // access.
                Authenticate(request);
            }
            else if (_accessMode == RVRemoteAccessMode.Controller)
            {
                Control(action, request);
            }
            else if (_accessMode == RVRemoteAccessMode.Observer && action == "presentationSlideIndex")
            {
                // Observers may only ask for the slide index. Every other action from an observer,
                // and everything but authenticate from a client without access, is ignored.
                SendSlideIndex();
            }
        }

        /// <summary>
        /// Hands a command of the XML protocol to the parser; a login sets the access and the size of
        /// the slide images the client asked for.
        /// </summary>
        private void ReceiveCommand(string frame)
        {
            // A frame the parser rejects with XmlException or ArgumentException is dropped.
            // Replies already sent for earlier results of the same frame stay sent.
            try
            {
                System.Drawing.Size imageSize;
                string header;
                // The header is read for every command and put in front of each reply; only a
                // login also supplies the image size.
                bool isLogin = RVRemoteCommandParser.IsLoginCommand(frame, out imageSize, out header);
                if (isLogin)
                    _imageSize = imageSize;
                // A new connection for each frame carries the access mode and image size as they
                // stand before this frame's results are read.
                var connection = new RVRemoteConnection { AccessMode = _accessMode, ImageSize = _imageSize };
                // The parser may yield several results, and each is sent as its own frame with the
                // same header.
                foreach (string result in RVRemoteCommandParser.ExecuteCommand(connection, frame))
                {
                    RVRemoteAccessMode access;
                    if (isLogin)
                    {
                        // The out value replaces _accessMode whatever IsLoginSuccessfull returns,
                        // and when there are several results, the last one decides.
                        RVRemoteCommandParser.IsLoginSuccessfull(result, out access);
                        _accessMode = access;
                    }
                    Send(RVRemoteCommandParser.AttachHeader(header, result));
                }
            }
            catch (System.Xml.XmlException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        private void Authenticate(JObject request)
        {
            RVRemoteCommandHandler handler = RVRemoteCommandHandler.Instance;
            // If the program has set no login delegate, every password fails. A missing password
            // is passed as an empty string.
            _accessMode = handler.RemoteLoginCmdExecute == null ? RVRemoteAccessMode.None : handler.RemoteLoginCmdExecute((string)request["password"] ?? string.Empty);
            var response = new Dictionary<object, object>();
            response["action"] = "authenticate";
            // The client gets 1 or 0 flags. A controller login answers authenticated 1, controller
            // 1 and an empty error; an observer answers 1 and 0; no access answers 0 and 0 with
            // the error text.
            response["authenticated"] = _accessMode != RVRemoteAccessMode.None ? 1 : 0;
            response["controller"] = _accessMode == RVRemoteAccessMode.Controller ? 1 : 0;
            response["error"] = _accessMode != RVRemoteAccessMode.None ? string.Empty : "Password is incorrect.";
            Send(JsonConvert.SerializeObject(response));
        }

        private void Control(string action, JObject request)
        {
            RVRemoteCommandHandler handler = RVRemoteCommandHandler.Instance;
            // Unknown actions fall through the switch. Only presentationSlideIndex sends a reply
            // from here; the other actions only call their delegate.
            switch (action)
            {
                case "presentationSlideIndex":
                    SendSlideIndex();
                    break;
                case "presentationTriggerIndex":
                    // A missing presentationPath is passed as null and a missing slideIndex as 0.
                    // The same default of 0 applies to every index read below.
                    Run(handler.RemoteSlideTriggerCmdExecute, h => h((string)request["presentationPath"], (int?)request["slideIndex"] ?? 0));
                    break;
                case "presentationTriggerNext":
                    Run(handler.RemoteTriggerNextSlideCmdExecute, h => h());
                    break;
                case "presentationTriggerPrevious":
                    Run(handler.RemoteTriggerPreviousSlideCmdExecute, h => h());
                    break;
                case "timelineRewind":
                    Run(handler.RemoteTimelineRewindCmdExecute, h => h());
                    break;
                case "timelinePlayPause":
                    Run(handler.RemoteTimelineToggleCmdExecute, h => h());
                    break;
                case "clearAll":
                    // All six clear actions share one delegate and differ only in the mode. For
                    // example, clearText clears Slide and clearVideo clears Background.
                    Run(handler.RemoteClearAllCmdExecute, h => h(RVRemoteClearMode.ALL));
                    break;
                case "clearText":
                    Run(handler.RemoteClearAllCmdExecute, h => h(RVRemoteClearMode.Slide));
                    break;
                case "clearVideo":
                    Run(handler.RemoteClearAllCmdExecute, h => h(RVRemoteClearMode.Background));
                    break;
                case "clearAudio":
                    Run(handler.RemoteClearAllCmdExecute, h => h(RVRemoteClearMode.Audio));
                    break;
                case "clearProps":
                    Run(handler.RemoteClearAllCmdExecute, h => h(RVRemoteClearMode.Props));
                    break;
                case "clearToLogo":
                    Run(handler.RemoteClearAllCmdExecute, h => h(RVRemoteClearMode.Logo));
                    break;
                case "clockStart":
                    Run(handler.RemoteTimerStartCommand, h => h((int?)request["clockIndex"] ?? 0));
                    break;
                case "clockStop":
                    Run(handler.RemoteTimerStopCommand, h => h((int?)request["clockIndex"] ?? 0));
                    break;
                case "clockReset":
                    Run(handler.RemoteTimerResetCommand, h => h((int?)request["clockIndex"] ?? 0));
                    break;
                case "clockStartAll":
                    Run(handler.RemoteTimerStartAllCommand, h => h());
                    break;
                case "clockStopAll":
                    Run(handler.RemoteTimerStopAllCommand, h => h());
                    break;
                case "clockResetAll":
                    Run(handler.RemoteTimerResetAllCommand, h => h());
                    break;
                case "messageSend":
                    // The message fields come from MessageFields; malformed key or value arrays
                    // pass an empty dictionary.
                    Run(handler.RemoteTriggerMessageCommand, h => h((int?)request["messageIndex"] ?? 0, MessageFields(request)));
                    break;
                case "messageHide":
                    Run(handler.RemoteMessageClearCommand, h => h((int?)request["messageIndex"] ?? 0));
                    break;
                case "stageDisplaySendMessage":
                    Run(handler.RemoteTriggerStageDisplayMessageCommand, h => h((string)request["stageDisplayMessage"] ?? string.Empty));
                    break;
                case "stageDisplayHideMessage":
                    Run(handler.RemoteHideStageDisplayMessageCommand, h => h());
                    break;
                case "stageDisplayChangeLayout":
                    Run(handler.RemoteChangeStageDisplayLayoutCommand, h => h((int?)request["stageLayoutIndex"] ?? 0));
                    break;
            }
        }

        /// <summary>The slide shown now, as its index (-1 when the program does not tell).</summary>
        private void SendSlideIndex()
        {
            Func<int> current = RVRemoteCommandHandler.Instance.RemoteCurrentSlideIndexCommand;
            var response = new Dictionary<object, object>();
            response["action"] = "presentationSlideIndex";
            response["slideIndex"] = current == null ? -1 : current();
            Send(JsonConvert.SerializeObject(response));
        }

        /// <summary>The message's field values: "messageKeys" and "messageValues" paired by position.</summary>
        private static Dictionary<string, string> MessageFields(JObject request)
        {
            var fields = new Dictionary<string, string>();
            JArray keys = request["messageKeys"] as JArray;
            JArray values = request["messageValues"] as JArray;
            // Both must be arrays of equal length; otherwise no fields are passed. With duplicate
            // keys the later value wins: keys ["Name","Name"] with values ["A","B"] give Name = B.
            if (keys != null && values != null && keys.Count == values.Count)
            {
                for (int i = 0; i < keys.Count; i++)
                    fields[(string)keys[i]] = (string)values[i];
            }
            return fields;
        }

        /// <summary>Runs the program's handler of the action, when it has set one.</summary>
        private static void Run<T>(T handler, Action<T> run) where T : class
        {
            // T is the delegate type, so the compiler checks each action's arguments while the
            // null check stays in one place.
            if (handler != null)
                run(handler);
        }
    }
}
