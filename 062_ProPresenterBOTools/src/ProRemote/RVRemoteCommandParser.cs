/*
 * Parses and frames the XML messages of a remote-control protocol, where a text header is
 * separated from an XML body by a blank line. IsLoginCommand and IsLoginSuccessfull read the login
 * exchange. AttachHeader builds an outgoing message and rewrites its Content-length.
 * ExecuteCommand splits an incoming body that may hold several joined messages, maps each root
 * element name to a command object, runs it and collects the strings it returns. All members are
 * static, RemoveHeader is the first step of every parsing path, and the only shared state is a
 * lock object that makes ExecuteCommand calls from every connection run one at a time.
 */
namespace ProPresenter.BO.Tools.ProRemote
{
    using ProPresenter.BO.Tools.ProRemote.ProRemote_Commands;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    /// <summary>
    /// Stateless helper: every member is static, and callers pass in the raw message text and, for
    /// ExecuteCommand, the connection whose access mode and image size shape the result.
    /// </summary>
    internal sealed class RVRemoteCommandParser
    {
        /// <summary>
        /// XML declaration put in front of every outgoing body. It is all ASCII, so its character
        /// Length (38) equals its UTF-8 byte count, which AttachHeader relies on when it sums the
        /// content length.
        /// </summary>
        private const string XML_ROOT = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
        /// <summary>
        /// Header field that AttachHeader finds and rewrites. It includes the trailing space,
        /// unlike the "Content-length:" literal that ExecuteCommand searches for.
        /// </summary>
        private const string CONTENT_LENGTH = "Content-length: ";
        /// <summary>
        /// The element names below are compared with the root element's local name after ToLower,
        /// so they must stay lower-case. Several names map to one command class in ExecuteCommand.
        /// </summary>
        private const string LOGIN_REQUEST = "loginrequest";
        private const string IMAGESIZE = "imageSize";
        private const string SUCCESS = "success";
        private const string LEVEL = "level";
        private const string CONTROLLER = "controller";
        private const string OBSERVER = "observer";
        private const string LIBRARY_REQUEST = "libraryrequest";
        private const string PLAYLIST_REQUEST = "playlistrequest";
        private const string PLAYLISTS_REQUEST = "playlistsrequest";
        private const string PRESENTATION_REQUEST = "presentationrequest";
        private const string SLIDE_TRIGGER = "slidetrigger";
        private const string CLEAR_ALL = "clearall";
        private const string CLEAR_BACKGROUND = "clearbackground";
        private const string CLEAR_SLIDE = "clearslide";
        private const string CLEAR_PROPS = "clearprops";
        private const string CLEAR_AUDIO = "clearaudio";
        private const string CLEAR_TO_LOGO = "cleartologo";
        private const string SLIDE_TRIGGER_NEXT = "slidetriggernext";
        private const string SLIDE_TRIGGER_PREVIOUS = "slidetriggerprevious";
        private const string TIMELINE_REWIND = "timelinerewind";
        private const string TIMELINE_TOGGLE = "timelinetoggle";
        private const string MESSAGE_REQUEST = "messagesrequest";
        private const string TIMER_VALUES_REQUEST = "timervaluesrequest";
        private const string TIMER_STOP = "timerstop";
        private const string TIMER_START = "timerstart";
        private const string START_ELAPSED_TIME = "startelapsedtime";
        private const string STOP_ELAPSED_TIME = "stopelapsedtime";
        private const string STAGE_DISPLAY_REQUEST = "stagedisplayrequestsets";
        private const string CURRENT_PRESENTATION_INDEX_REQUEST = "currentpresentationindexrequest";
        private const string CURRENT_PRESENTATION_REQUEST = "currentpresentationrequest";
        private const string CURRENT_SLIDE_INDEX_REQUEST = "currentslideindexrequest";
        private const string RESET_ELAPSED_TIME = "resetelapsedtime";
        private const string TIMER_RESET = "timerreset";
        private const string TIMER_START_ALL = "timerstartall";
        private const string TIMER_STOP_ALL = "timerstopall";
        private const string TIMER_RESET_ALL = "timerresetall";
        private const string MESSAGE_TRIGGER = "messagetrigger";
        private const string MESSAGE_CLEAR = "messageclear";
        private const string STAGE_DISPLAY_MESSAGE_TRIGGER = "stagedisplaymessagetrigger";
        private const string STAGE_DISPLAY_MESSAGE_CLEAR = "stagedisplaymessageclear";
        private const string STAGE_DISPLAY_CHANGE_LAYOUT = "stagedisplaychooseset";
        private const string TIMER_UPDATE_COMMAND = "timerupdate";
        private const string TIMER_UPDATE_ATTRIBUTES = "timerupdateattributes";
        private const string SOCIAL_MEDIA_APPROVED_TWEET = "socialmediaapprovedtweet";
        /// <summary>
        /// A single static lock shared by every connection, so only one ExecuteCommand body runs at
        /// a time in the whole process.
        /// </summary>
        static private object _lockObject = new object();

        /// <summary>
        /// Splits at the first blank line (CRLF CRLF) and skips the 4 separator characters. For
        /// example, "H\r\n\r\n&lt;a/&gt;" gives index 1 and the result ["H", "&lt;a/&gt;"]. If
        /// there is no separator, or it sits at position 0, both elements stay null.
        /// </summary>
        static private string[] RemoveHeader(string commandstring)
        {
            // Cut the header
            int index = commandstring.IndexOf("\r\n\r\n");
            string[] headerAndBody = new string[2];
            if (index > 0)
            {
                headerAndBody[0] = commandstring.Substring(0, index);
                headerAndBody[1] = commandstring.Substring(index + 4);
            }

            return headerAndBody;
        }

        static public bool IsLoginCommand(string commandString, out Size imageSize, out string commandHeader)
        {
            // Cut the header
            string[] headerAndBody = RemoveHeader(commandString);

            // Parse the XML
            string xmlString = headerAndBody[1];
            commandHeader = headerAndBody[0];
            // Stays the default 0 x 0 size when the root is not a login request.
            imageSize = new Size();


            // Only the body is parsed, so it must be one well-formed XML document with a single
            // root.
            XDocument xmlDoc = XDocument.Parse(xmlString);

            // Evaluate
            if (xmlDoc.Root.Name.LocalName.ToLower().Equals(LOGIN_REQUEST))
            {
                // A login request must carry an imageSize attribute holding one integer, which is
                // used for both sides. For example, imageSize="200" gives a 200 x 200 Size.
                var imgSize = int.Parse(xmlDoc.Root.Attribute(IMAGESIZE).Value);
                imageSize = new Size(imgSize, imgSize);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds header + blank line + XML declaration + command, then rewrites the header's
        /// Content-length field so that it matches the body that was actually appended.
        /// </summary>
        static public string AttachHeader(string header, string command)
        {
            // Counts the UTF-8 bytes of the command, not its characters. For example, "<a/>" is 4
            // bytes, which plus 38 gives 42, while each "é" in the command adds 2.
            int length = XML_ROOT.Length + Encoding.UTF8.GetBytes(command).Length;
            StringBuilder returnString = new StringBuilder(header);

            returnString.Append("\r\n\r\n");
            returnString.Append(XML_ROOT);
            returnString.Append(command);

            string completeCommand = returnString.ToString();
            // The header must contain "Content-length: ". The CRLF search after it always
            // succeeds, even when that field is the header's last line, because the separator was
            // appended just before this.
            int contentLengthIndex = completeCommand.IndexOf(CONTENT_LENGTH);
            int contentLengthEndIndex = completeCommand.IndexOf("\r\n", contentLengthIndex);

            // Swaps the whole "Content-length: <old value>" text for the new value. String.Replace
            // changes every occurrence of that exact text in the message, so the same text inside
            // the command would be rewritten too.
            completeCommand = completeCommand.Replace(completeCommand.Substring(contentLengthIndex, contentLengthEndIndex - contentLengthIndex), CONTENT_LENGTH + length.ToString());

            return completeCommand;
        }

        /// <summary>
        /// Reads a login reply. Success depends only on the root's text content, and the access
        /// level comes from its level attribute.
        /// </summary>
        static public bool IsLoginSuccessfull(string logInResult, out RVRemoteAccessMode accessMode)
        {
            // Parse the XML
            XDocument xmlDoc = XDocument.Parse(logInResult);
            accessMode = RVRemoteAccessMode.None;

            // Evaluate
            if (xmlDoc.Root.Value.ToLower().Equals(SUCCESS))
            {
                // A successful reply must carry a level attribute. Its lower-cased value picks the
                // access mode.
                string access = xmlDoc.Root.Attribute(LEVEL).Value.ToLower();

                if (access.Equals(CONTROLLER))
                    accessMode = RVRemoteAccessMode.Controller;
                else if (access.Equals(OBSERVER))
                    accessMode = RVRemoteAccessMode.Observer;

                // Returns true even when the level is neither controller nor observer, leaving
                // accessMode as None, so callers should check both results.
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Splits the incoming message into one XML document per joined command and runs each
        /// recognised command in turn. It returns their results in order, one string per command
        /// that actually ran.
        /// </summary>
        public static List<string> ExecuteCommand(RVRemoteConnection connection, string commandString)
        {
            // Holds the shared lock for the whole parse-and-execute pass, so commands from
            // different connections never interleave.
            lock (_lockObject)
            {
                // Cut the header
                string[] headerAndBody = RemoveHeader(commandString);
                // Despite its name, this is the index just past "Content-length:" (no trailing
                // space) in the header.
                int contentTypeEndIndex = headerAndBody[0].IndexOf("Content-length:", StringComparison.CurrentCulture) + "Content-length:".Length;
                // The pattern built from these two indexes is the header with its length value
                // replaced by \d*. For example, "POST\r\nContent-length: 57\r\nContent-type:
                // text/xml" matches a copy of the same header with any length. This assumes the
                // Content-type line comes straight after the Content-length line.
                var contentFirstLineIndex = headerAndBody[0].IndexOf("Content-type:", StringComparison.CurrentCulture);
                //NOTE: For the sake of sanity, we're assuming the header will remain constant across multiple commands. If that is not the case, check for more instances of "Content-Length:" or similar strings, and break it into its own parsing block.
                ///We're keeping the remainder of the header, to have a complete header and thus a complete command.
                string pattern = Regex.Escape(headerAndBody[0].Substring(0, contentTypeEndIndex).Trim()) + " \\d*\\r\\n" + Regex.Escape(headerAndBody[0].Substring(contentFirstLineIndex));
                ///We're using this pattern to eliminate concatenated command strings

                // Parse the XML
                var splitCommands = ExtractMultipleCommands(headerAndBody, pattern);
                // Declared outside the delegate, so these two variables are shared by every loop
                // iteration.
                IRVRemoteCommandBase remoteCommand = null;
                XDocument command = null;

                // Can hold fewer entries than there are split pieces, because unknown commands and
                // commands refused to observers add nothing.
                List<string> commandResults = new List<string>();

                splitCommands.ForEach(delegate(string splitCommand)
                {
                    // Each piece must be well-formed XML by itself. A parse failure throws out of
                    // ExecuteCommand, and the results already gathered are never returned.
                    command = XDocument.Parse(splitCommand);

                    Trace.WriteLine("Received Command:\r\n" + command + "\r\n\r\n");
                    // The root name is lower-cased so that it matches the lower-case constants
                    // whatever case the sender uses.
                    switch (command.Root.Name.LocalName.ToLower())
                    {
                        // Login
                        case LOGIN_REQUEST:
                            remoteCommand = new RVRemoteLoginCommand();
                            break;
                        case LIBRARY_REQUEST:
                            remoteCommand = new RVRemoteLibraryCommand();
                            break;
                        case PLAYLIST_REQUEST:
                        case PLAYLISTS_REQUEST:
                            // Commands that return slide images get the size the client asked for
                            // at login.
                            remoteCommand = new RVRemotePlaylistsCommand(connection.ImageSize);
                            break;
                        case PRESENTATION_REQUEST:
                            remoteCommand = new RVRemotePresentationCommand(connection.ImageSize);
                            break;
                        case SLIDE_TRIGGER:
                            // Controller-only commands: on an observer connection the branch
                            // leaves remoteCommand null, so the command is skipped silently and
                            // produces no result.
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteSlideTriggerCommand();
                            break;
                        case CLEAR_ALL:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteClearAllCommand(RVRemoteClearMode.ALL);
                            break;
                        case CLEAR_BACKGROUND:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteClearAllCommand(RVRemoteClearMode.Background);
                            break;
                        case CLEAR_SLIDE:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteClearAllCommand(RVRemoteClearMode.Slide);
                            break;
                        case CLEAR_PROPS:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteClearAllCommand(RVRemoteClearMode.Props);
                            break;
                        case CLEAR_AUDIO:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteClearAllCommand(RVRemoteClearMode.Audio);
                            break;
                        case CLEAR_TO_LOGO:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteClearAllCommand(RVRemoteClearMode.Logo);
                            break;
                        case SLIDE_TRIGGER_NEXT:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteSlideTriggerNext();
                            break;
                        case SLIDE_TRIGGER_PREVIOUS:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteSlideTriggerPrevious();
                            break;
                        case TIMELINE_REWIND:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteTimelineRewind();
                            break;
                        case TIMELINE_TOGGLE:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteTimelineToggle();
                            break;
                        case MESSAGE_REQUEST:
                            remoteCommand = new RVRemoteMessagesCommand();
                            break;
                        case STAGE_DISPLAY_REQUEST:
                            remoteCommand = new RVRemoteStageDisplayCommand();
                            break;
                        case TIMER_VALUES_REQUEST:
                            remoteCommand = new RVRemoteTimerValuesCommand();
                            break;
                        case CURRENT_PRESENTATION_INDEX_REQUEST:
                            remoteCommand = new RVRemoteCurrentPresentationIndexCommand();
                            break;
                        case CURRENT_PRESENTATION_REQUEST:
                            remoteCommand = new RVRemoteCurrentPresentationRequestCommand(connection.ImageSize);
                            break;
                        case TIMER_START:
                        case TIMER_STOP:
                        case START_ELAPSED_TIME:
                        case STOP_ELAPSED_TIME:
                        case TIMER_RESET:
                        case RESET_ELAPSED_TIME:
                        case TIMER_START_ALL:
                        case TIMER_STOP_ALL:
                        case TIMER_RESET_ALL:
                        case TIMER_UPDATE_COMMAND:
                            // Ten timer and elapsed-time names all map to the same command class,
                            // which is given the whole parsed document.
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteTimerToggleCommand();
                            break;
                        case MESSAGE_TRIGGER:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteMessageTriggerCommand();
                            break;
                        case MESSAGE_CLEAR:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteMessageClearCommand();
                            break;
                        case STAGE_DISPLAY_MESSAGE_TRIGGER:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteStageDisplayTriggerCommand();
                            break;
                        case STAGE_DISPLAY_MESSAGE_CLEAR:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteStageDisplayClearCommand();
                            break;
                        case STAGE_DISPLAY_CHANGE_LAYOUT:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteStageDisplayChangeLayoutCommand();
                            break;
                        case CURRENT_SLIDE_INDEX_REQUEST:
                            remoteCommand = new RVRemoteCurrentSlideIndexCommand();
                            break;
                        case SOCIAL_MEDIA_APPROVED_TWEET:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteSocialMediaApprovedTweetCommand();
                            break;
                        case TIMER_UPDATE_ATTRIBUTES:
                            if (connection.AccessMode == RVRemoteAccessMode.Controller)
                                remoteCommand = new RVRemoteTimerUpdateAttributesCommand();
                            break;
                        // Unrecognised root names are ignored, with no error and no result entry.
                        default:
                            break;
                    }

                    if (remoteCommand != null)
                    {
                        commandResults.Add(remoteCommand.Execute(command));
                        // Resetting to null matters because the variable outlives this iteration.
                        // Without it, a later piece that matches no case, or is refused to an
                        // observer, would run the previous command again.
                        remoteCommand = null;
                    }
                    // Ends only this delegate call. The loop goes on to the next piece.
                    return;
                });
                return commandResults;
            }
        }

        /// <summary>
        /// commands[0] is the header and commands[1] is the body. Returns one text per joined XML
        /// message, with any repeated header that matches the pattern removed.
        /// </summary>
        private static List<string> ExtractMultipleCommands(string[] commands, string pattern)
        {
            // Splitting on CRLF followed by "<" also removes the "<" that starts each later piece.
            // For example, "<a/>\r\n<b/>" gives "<a/>" and "b/>". Empty pieces are dropped.
            List<string> splitCommands = commands[1].Split(new string[] { "\r\n<" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var regex = new Regex(pattern);
            // A copy to iterate over while the list is rebuilt.
            List<string> tempTargetToReplaceList = new List<string>(splitCommands); 
            splitCommands = new List<string>();
            tempTargetToReplaceList.ForEach(delegate(string com)
            {
                if (regex.IsMatch(com))
                {
                    // When a copy of the header follows a command, only the text before it is
                    // kept. For example, "b/>POST\r\nContent-length: 9\r\nContent-type:
                    // text/xml..." becomes "b/>".
                    var index = regex.Match(com).Index;
                    com = com.Substring(0, index);
                }
                splitCommands.Add(com);
            });
		
            #region Clean-up the commands
            tempTargetToReplaceList = new List<string>(splitCommands); 
            splitCommands = new List<string>();
            tempTargetToReplaceList.ForEach(delegate(string com)
            {
                ///If there are more than one commands in that string, we want to streamline them, so we grab the index of the command, and append it to the beginning.
                com = "<" + com.TrimStart('<');
                // Searches for the exact original header, including its original length value,
                // unlike the regex, which accepts any length.
                var indexOfContentLength = com.IndexOf(commands[0], StringComparison.CurrentCulture);
                if (indexOfContentLength != -1)
                {
                    com = com.Substring(0, com.Length - indexOfContentLength);
                }
                splitCommands.Add(com);
            });
            #endregion
            // Pieces come back in the order they appeared in the body, and ExecuteCommand runs
            // them in that order.
            return splitCommands;
        }
    }
}
