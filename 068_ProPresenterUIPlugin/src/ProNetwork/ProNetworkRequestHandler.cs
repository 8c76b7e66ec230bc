/*
 * Answers the HTTP and WebSocket requests of the network service. Attach must run first: it stores
 * the network object and registers HandleFileRequest and WebSocketConnected as its callbacks.
 * WebSocket connections are routed by request path to a matching service handler, or closed when
 * the preference for that path is off. HTTP requests get stage images by UUID, fixed resource
 * files from the application folder, a generated messages page, or message form submissions that
 * build a preview and, for a send, show the message popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.HTTPServer.Classes;
using ProPresenter.BO.HTTPServer.Handlers.BasicHttp;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools.TimerControl;
using System.Windows.Forms;
using ProPresenter.BO.Tools;
using ProPresenter.Common;
using ProPresenter.BO.HTTPServer;
using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.Common;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace ProPresenter.UI.Plugin.ProNetwork
{
	public static class ProNetworkRequestHandler
	{
		/// <summary>
		/// Null until Attach runs; the WebSocket routing calls methods on it.
		/// </summary>
		private static RVProNetwork _proNetwork = null;
		/// <summary>
		/// A static initializer runs only once, so the folder path is read a single time, when the
		/// class is first used.
		/// </summary>
		private static string _stageServerImagePath = GarroNexDataFolders.Instance.RemoteStageDisplayPath;

		public static void Attach(RVProNetwork proNetwork)
		{
			_proNetwork = proNetwork;
			_proNetwork.FileRequestHandler = HandleFileRequest;
			_proNetwork.WebSocketConnected = WebSocketConnected;
		}

		private static void WebSocketConnected(UserContext context)
		{
			// A connection with no header or no path is ignored, and no close is sent.
			if (context == null || context.Header == null || string.IsNullOrEmpty(context.Header.RequestPath))
			{
				return;
			}

			switch (context.Header.RequestPath)
			{
				case "/remote":
					//Allow Remote Connections
					if (RVPreferencesNetwork.GetInstance().IsProRemoteEnabled)
					{
						_proNetwork.AddWebSocketServiceHandler(context, new RVProRemoteWebSocketServiceHandler(context));
						return;
					}
					else
					{
						context.SendClose();
						return;
					}

				case "/livestream":
					//Allow viz connections
					var network = RVPreferencesNetwork.GetInstance();
					// Live stream connections are accepted when either remote or remote stage
					// display is enabled.
					if (network.IsProRemoteEnabled || network.RemoteStageDisplayEnable)
					{
						_proNetwork.AddWebSocketServiceHandler(context, new RVLiveStreamWebSocketServiceHandler(context));
						return;
					}
					else
					{
						context.SendClose();
						return;
					}

				case "/mastercontrol":
					// Both conditions must hold: master control enabled and this machine set to
					// Master mode; otherwise the socket is closed.
					if (RVPreferencesNetwork.GetInstance().IsMasterControlEnabled &&
					RVPreferencesNetwork.GetInstance().MasterSlaveMode == RVMasterSlaveMode.Master)
					{
						_proNetwork.AddWebSocketServiceHandler(context, new RVMasterControlWebSocketServiceHandler(context));
						return;
					}
					else
					{
						context.SendClose();
						return;
					}

				case "/stagedisplay":
					if (RVPreferencesNetwork.GetInstance().RemoteStageDisplayEnable)
					{
						_proNetwork.AddWebSocketServiceHandler(context, new RVStageDisplayWebSocketServiceHandler(context));
						return;
					}
					else
					{
						context.SendClose();
						return;
					}


				// Any other path gets neither a handler nor a close.
				default:
					break;
			}
		}

		private static void HandleFileRequest(Handler handler, Context context)
		{
			// "/stage/image/" is 13 characters long, and the length test stops Substring from
			// throwing on shorter paths. For "/stage/image/ABC" the id is "ABC", which fails the
			// UUID check, and then this method sends no response at all.
			if (context.Header.RequestPath.Length >= 13 && context.Header.RequestPath.Substring(0, 13) == "/stage/image/")
			{
				string uuid = string.Empty;
				uuid = context.Header.RequestPath.Substring(13, context.Header.RequestPath.Length - 13);
				if (IsValidUUID(uuid))
				{
					string contentPath = _stageServerImagePath + "\\" + uuid;
					ServeFile(handler, context, "image/jpeg", contentPath);
				}
			}
			else
			{
				switch (context.Header.RequestPath)
				{
					case "/":
						handler.SendResponse(context, "HTTP/1.1 200 OK", "text/plain", Encoding.ASCII.GetBytes("ProPresenter service running"), true);
						break;
					case "/html/messages/resource/success.png":
						ServeFile(handler, context, "image/png", "Resources\\Messages\\success.png");
						break;
					case "/html/messages/resource/messageIcon.png":
						ServeFile(handler, context, "image/png", "Resources\\Messages\\messageIcon.png");
						break;
					case "/html/messages/resource/Clock.png":
						ServeFile(handler, context, "image/png", "Resources\\Messages\\Clock.png");
						break;
					case "/html/messages/resource/jquery.js":
						ServeFile(handler, context, "application/javascript", "Resources\\Messages\\jquery.js");
						break;
					case "/html/messages/resource/messageLayout.css":
						ServeFile(handler, context, "text/css", "Resources\\Messages\\messageLayout.css");
						break;
					case "/html/messages/resource/messagesScript.js":
						ServeFile(handler, context, "application/javascript", "Resources\\Messages\\messagesScript.js");
						break;
					case "/html/messages/":
						handler.SendResponse(context, "HTTP/1.1 200 OK", "text/html", Encoding.UTF8.GetBytes(htmlForMessages()), true);
						break;
					case "/html/message/preview":
						HandleSubmission(handler, context, true);
						break;
					case "/html/message/send":
						HandleSubmission(handler, context, false);
						break;
					default:
						// Every path not listed above gets a 404 status with no body.
						handler.SendResponse(context, "HTTP/1.1 404 Not Found", true);
						break;
				}
			}
		}

		private static bool IsValidUUID(string theUUID)
		{
			// Accepts 32 hex digits grouped 8-4-4-4-12, each hyphen optional, with an optional
			// opening { or ( and closing ) or }, in any case. For example,
			// "{0f8fad5b-d9cb-469f-a165-70867728950e}" and "0F8FAD5BD9CB469FA16570867728950E" both
			// match. Because only these characters match, the id cannot add path separators to the
			// image path.
			var regex = new Regex("^[{(]?[0-9A-F]{8}[-]?([0-9A-F]{4}[-]?){3}[0-9A-F]{12}[)}]?$", RegexOptions.IgnoreCase);
			var match = regex.Match(theUUID);
			if (match.Success)
			{
				return true;
			}

			return false;
		}

		private static void HandleSubmission(Handler handler, Context context, bool previewOnly)
		{
			string previewText = string.Empty;

			NameValueCollection nvc = context.Header.ContentParameters('+');
			var uuid = nvc["uuid"];
			if (!string.IsNullOrEmpty(uuid))
			{
				//Find the message for which we've received a form submission. 
				ObservableCollection<RVAnnouncement> announcements = RVAnnouncementDocument.GetInstance().Messages;

				// Compares each message's serialized MessageId with the posted uuid, ignoring
				// case. The first match is used, and when nothing matches previewText stays empty.
				var message = announcements.Where(x => RVSerializerHelper.Serialize(x.MessageId).ToUpper() == uuid.ToUpper()).FirstOrDefault();
				if (message != null)
				{
					if (message.Placeholders != null)
					{
						Dictionary<string, string> overridenFields = new Dictionary<string, string>();
						//Skip fields without values that we received in the post.
						foreach (string key in nvc.Keys)
						{
							// The uuid key is left out, and fields whose value is null or the
							// literal text "null" are skipped.
							if (key != null && key != "uuid")
							{
								if (nvc[key] != null && nvc[key] != "null")
								{
									// Keys and values are percent-decoded, so "First%20Name"
									// becomes "First Name".
									var unencodedFieldName = Uri.UnescapeDataString(key);
									var unEncodedValue = Uri.UnescapeDataString(nvc[key]);

									overridenFields.Add(unencodedFieldName, unEncodedValue);
								}
							}
						}

						// The HTML-encoded copy goes into the preview returned to the browser,
						// while the raw values feed the popup text.
						Dictionary<string, string> encodedFields = new Dictionary<string, string>();
						foreach (var field in overridenFields)
						{
							encodedFields.Add(field.Key, System.Net.WebUtility.HtmlEncode(field.Value));
						}

						// The response below sends whatever previewText holds after this delegate,
						// which is empty when no message or no placeholders were found.
						BO.Common.RVBOHelper.DispatchIfRequired(() =>
						{
							var messages = RVAnnouncementViewModel.CreateMessageFromAnnouncement(message);
							previewText = message.CreateMessagesFromPlaceHolderForNetwork(messages, encodedFields);
							if (previewOnly == false)
							{
								// Built a second time from new messages using the unencoded
								// values, so the popup shows "a&b" as typed rather than "a&amp;b".
								var displayMessages = RVAnnouncementViewModel.CreateMessageFromAnnouncement(message);
								var displayText = message.CreateMessagesFromPlaceHolderForNetwork(displayMessages, overridenFields);
								// Turns the HTML line breaks of the display text into CRLF line
								// breaks for the popup.
								var popupText = Regex.Replace(displayText, "<br />", "\r\n");
								RVMessagePopup.ShowMessage(uuid, overridenFields, popupText);
							}
						});
					}
				}
			}

			// Encoding.UTF8 keeps every character of the preview text.
			handler.SendResponse(context, "HTTP/1.1 200 OK", "text/html", System.Text.Encoding.UTF8.GetBytes(previewText), true);
		}

		private static void ServeFile(Handler handler, Context context, string contentType, string relativeContentPath)
		{
			try
			{
				//Construct absolute path
				string path = System.IO.Path.Combine(Application.StartupPath, relativeContentPath);

				// A missing file gets a 404, and any exception while reading or sending gets a
				// 500.
				if (System.IO.File.Exists(path))
				{
					byte[] imageData = System.IO.File.ReadAllBytes(path);
					handler.SendResponse(context, "HTTP/1.1 200 OK", contentType, imageData, true);
				}
				else
				{
					handler.SendResponse(context, "HTTP/1.1 404 Not Found", true);
				}
			}
			catch
			{
				handler.SendResponse(context, "HTTP/1.1 500 Internal Server Error", true);
			}
		}


		private static string htmlForMessages()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<!DOCTYPE HTML>");
			sb.Append("<html>");
			sb.Append("<head>");
			sb.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\">");
			sb.Append("<title>ProPresenter Messages</title>");
			sb.Append("<link rel=\"stylesheet\" href=\"resource/messageLayout.css\" type=\"text/css\"/>");
			sb.Append("<script type=\"text/javascript\" src=\"resource/jquery.js\"></script>");
			sb.Append("<script type=\"text/javascript\" src=\"resource/messagesScript.js\"></script>");
			sb.Append("</head>");
			sb.Append("<body>");
			sb.Append("<div class=\"allContent\">");
			sb.Append(" <div class=\"header\"><img src=\"resource/messageIcon.png\" height=\"25\" width=\"25\" id=\"messageLogoImage\"/>Messages</div>");
			sb.Append(" <div class=\"messages\">");

			// Only messages with VisibleOnNetwork set are rendered, which matches the footer text.
			foreach (RVAnnouncement message in RVAnnouncementDocument.GetInstance().Messages)
			{
				if (message.VisibleOnNetwork == false)
				{
					continue;
				}

				sb.Append("<div class=\"message\">");
				// The button carries the same serialized MessageId that HandleSubmission compares
				// with the posted uuid.
				sb.Append(String.Format("<div class=\"messageTitleContainer\">" +
										"<div class=\"messageTitle\">{0}</div>" +
										"<button class=\"sendButton\" uuid=\"{1}\">Send</button>" +
										"<img class=\"sendSuccessCheckmark\" src=\"resource/success.png\" height=\"22\" width=\"22\" />" +
										"</div>", System.Net.WebUtility.HtmlEncode(message.MessageTitle), RVSerializerHelper.Serialize(message.MessageId)));

				foreach (RVPlaceholder placeHolder in message.Placeholders)
				{
					// Clock placeholders produce no field on the page.
					if (placeHolder.IsClock == true)
					{
						continue;
					}

					if (placeHolder.IsTimer == true)
					{
						var timer = placeHolder as RVTimerPlaceholder;

						// A timer is shown as read-only duration text, plus a hidden input whose
						// value is that duration. Other placeholders become empty text inputs.
						sb.Append(String.Format(
							"<div class=\"clockPlaceholder baseField\">" +
							"<img src=\"resource/Clock.png\" width=\"20\" height=\"20\" />" +
							"<div class=\"clockText\">{0}</div>" +
							"</div>" +
							"<input type=\"hidden\" name=\"{1}\" uuid=\"{2}\" placeholder=\"{3}\" value=\"{4}\"/>", System.Net.WebUtility.HtmlEncode(timer.DurationString), System.Net.WebUtility.HtmlEncode(timer.FieldName), message.MessageId, System.Net.WebUtility.HtmlEncode(timer.FieldName), System.Net.WebUtility.HtmlEncode(timer.DurationString)));

					}
					else
					{
						// The input name is the HTML-encoded FieldName, which later comes back as
						// a form key that HandleSubmission percent-decodes.
						sb.Append(String.Format("<input class=\"tokenField baseField\" type=\"text\" name=\"{0}\" uuid=\"{1}\" placeholder=\"{0}\"/>", System.Net.WebUtility.HtmlEncode(placeHolder.FieldName), message.MessageId));
					}
				}

				sb.Append("<div class=\"outputTextPreview\">Output Preview</div>");
				sb.Append("</div>");
			}

			sb.Append("</div>"); // close: messages
			sb.Append("<div class=\"footer\">Only messages marked as \"visible\" in ProPresenter are available here.</div>");
			sb.Append("</div>"); // close: allContent

			sb.Append("</body>");
			sb.Append("</html>");

			return sb.ToString();
		}
	}
}
