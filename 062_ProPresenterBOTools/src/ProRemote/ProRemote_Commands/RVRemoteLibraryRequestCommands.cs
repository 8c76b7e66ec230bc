/*
 * Remote-control commands. Each Execute reads attributes from the request's root element, calls
 * the RVRemoteCommandHandler singleton and returns either an XML answer as a string or an empty
 * string. Library and playlist answers list presentations by name and path. The presentation
 * answer lists slides by group, numbered across the whole presentation. The trigger, message and
 * layout commands only act when an integer index parses, and they answer nothing either way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

// The ProRemote commands the parser names and whose files are missing, written from the parser, the handler's
// hooks (RVRemoteCommandHandler) and the neighbouring commands: requests are read from the command's root
// attributes, and answers are XML documents like the others'.
namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    /// <summary>Answers the library: each presentation with its name and path.</summary>
    internal sealed class RVRemoteLibraryCommand : IRVRemoteCommandBase
    {
        /// <summary>
        /// This is the empty root the answer is built on; each presentation becomes one child
        /// element.
        /// </summary>
        private const string LIBRARY = "<library></library>";

        public string Execute(XDocument xdCommandXml)
        {
            XDocument responseXml = XDocument.Parse(LIBRARY);
            // Null names or paths become empty attributes, because an XAttribute cannot take a
            // null value.
            foreach (RVPresentationInfo info in RVRemoteCommandHandler.Instance.RemoteLibraryRequestCmdExecute())
            {
                responseXml.Root.Add(new XElement("presentation",
                    new XAttribute("name", info.Name ?? string.Empty),
                    new XAttribute("presentationPath", info.PresentationPath ?? string.Empty)));
            }
            // With no presentations, the answer is just the empty library root.
            return responseXml.ToString();
        }
    }

    /// <summary>Answers the playlists: each with its presentations, in order.</summary>
    internal sealed class RVRemotePlaylistsCommand : IRVRemoteCommandBase
    {
        private const string PLAYLISTS = "<playlists></playlists>";
        private readonly Size _imageSize;

        public RVRemotePlaylistsCommand(Size imageSize)
        {
            _imageSize = imageSize;
        }

        public string Execute(XDocument xdCommandXml)
        {
            XDocument responseXml = XDocument.Parse(PLAYLISTS);
            // Each playlist becomes a playlist element, holding its presentations in list order.
            foreach (RVPlaylist playlist in RVRemoteCommandHandler.Instance.RemotePlaylistRequestCmdExecute())
            {
                XElement playlistElement = new XElement("playlist", new XAttribute("name", playlist.Name ?? string.Empty));
                // Only presentation items are kept. Items of other kinds, and items whose document
                // is not an RVPresentation, are skipped, so a playlist can end up as an empty
                // element.
                foreach (RVPresentationPlaylistItem item in playlist.PlaylistItems.OfType<RVPresentationPlaylistItem>())
                {
                    RVPresentation presentation = item.PresentationDocumentItem as RVPresentation;
                    if (presentation != null)
                    {
                        playlistElement.Add(new XElement("presentation",
                            new XAttribute("name", presentation.Name ?? string.Empty),
                            new XAttribute("presentationPath", presentation.PresentationPath ?? string.Empty)));
                    }
                }
                // The element is added even when empty, so every playlist the handler returns is
                // listed.
                responseXml.Root.Add(playlistElement);
            }
            return responseXml.ToString();
        }
    }

    /// <summary>
    /// Answers one presentation: its slides by group, with label, text and notes. ImageSize is the size asked
    /// for slide images; none are drawn here.
    /// </summary>
    internal sealed class RVRemotePresentationCommand : IRVRemoteCommandBase
    {
        /// <summary>
        /// The same attribute name is used to read the request and to write the answer.
        /// </summary>
        private const string PRESENTATION_PATH = "presentationPath";
        private const string LIBRARY = "library";

        public RVRemotePresentationCommand(Size imageSize)
        {
            ImageSize = imageSize;
        }

        public static Size ImageSize { get; set; }

        public string Execute(XDocument xdCommandXml)
        {
            // Missing attributes are passed on as empty strings rather than null.
            XAttribute path = xdCommandXml.Root.Attribute(PRESENTATION_PATH);
            XAttribute library = xdCommandXml.Root.Attribute(LIBRARY);
            // The result is cast with as, so null or anything other than an RVPresentation
            // produces a bare presentation element.
            RVPresentation presentation = RVRemoteCommandHandler.Instance.RemotePresentationRequestCmdExecute(
                path == null ? string.Empty : path.Value, library == null ? string.Empty : library.Value) as RVPresentation;
            return CreateCommand(presentation);
        }

        /// <summary>
        /// A null presentation gives a presentation element with no attributes and no children.
        /// </summary>
        public static string CreateCommand(RVPresentation presentation)
        {
            XElement root = new XElement("presentation");
            if (presentation != null)
            {
                // SetAttributeValue with a null value adds no attribute, so a null name or path is
                // simply left out.
                root.SetAttributeValue("name", presentation.Name);
                root.SetAttributeValue(PRESENTATION_PATH, presentation.PresentationPath);
                // The index counts across all groups, not per group. With groups of 2 and 3
                // slides, the indexes are 0 and 1, then 2, 3 and 4.
                int slideIndex = 0;
                foreach (RVSlideGroup group in presentation.SlideGroups)
                {
                    XElement groupElement = new XElement("slideGroup",
                        new XAttribute("name", group.Label == null ? string.Empty : group.Label.Label ?? string.Empty));
                    // Only RVDisplaySlide entries are listed and counted, so slides of other kinds
                    // neither appear nor use up an index.
                    foreach (RVDisplaySlide slide in group.Slides.OfType<RVDisplaySlide>())
                    {
                        groupElement.Add(new XElement("slide",
                            new XAttribute("index", slideIndex++),
                            new XAttribute("label", slide.Label == null ? string.Empty : slide.Label.Label ?? string.Empty),
                            new XAttribute("text", slide.PrimaryText ?? string.Empty),
                            new XAttribute("notes", slide.Notes ?? string.Empty)));
                    }
                    root.Add(groupElement);
                }
            }
            return new XDocument(root).ToString();
        }

        /// <summary>
        /// This passes straight through to the handler's static method of the same name.
        /// </summary>
        public static string GetPresentationIndex(IRVPresentation presentation)
        {
            return RVRemoteCommandHandler.GetPresentationIndex(presentation);
        }
    }

    /// <summary>Shows the slide at "slideIndex" of the presentation at "presentationPath".</summary>
    internal sealed class RVRemoteSlideTriggerCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            XAttribute path = xdCommandXml.Root.Attribute("presentationPath");
            XAttribute index = xdCommandXml.Root.Attribute("slideIndex");
            int slideIndex;
            // Both attributes must be present and slideIndex must parse as an int, such as "4";
            // "four" or an empty value fails, and then nothing is triggered.
            if (path != null && index != null && int.TryParse(index.Value, out slideIndex))
            {
                RVRemoteCommandHandler.Instance.RemoteSlideTriggerCmdExecute(path.Value, slideIndex);
            }
            // The answer is empty whether or not a slide was triggered, so the caller gets no
            // confirmation.
            return string.Empty;
        }
    }

    /// <summary>Clears the message at "index".</summary>
    internal sealed class RVRemoteMessageClearCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            XAttribute index = xdCommandXml.Root.Attribute("index");
            int messageIndex;
            // A missing or non-numeric index is ignored without an error.
            if (index != null && int.TryParse(index.Value, out messageIndex))
            {
                RVRemoteCommandHandler.Instance.RemoteMessageClearCommand(messageIndex);
            }
            return string.Empty;
        }
    }

    /// <summary>Switches the stage display to the layout at "index".</summary>
    internal sealed class RVRemoteStageDisplayChangeLayoutCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            XAttribute index = xdCommandXml.Root.Attribute("index");
            int layoutIndex;
            // As with the message command, only a parseable index reaches the handler.
            if (index != null && int.TryParse(index.Value, out layoutIndex))
            {
                RVRemoteCommandHandler.Instance.RemoteChangeStageDisplayLayoutCommand(layoutIndex);
            }
            return string.Empty;
        }
    }
}
