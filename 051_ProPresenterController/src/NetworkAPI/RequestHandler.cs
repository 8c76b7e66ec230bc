/*
 * Entry point for a decoded network API message. It publishes a message-received event, routes the
 * message to the handler for whichever request family its action carries, and wraps the reply in a
 * ProApiOut. Media thumbnail and capture encoding requests are awaited directly. Every other
 * family runs as a single call on the UI dispatcher through InvokeAsync.
 */
using ProPresenter.DO.Analytics;
using Pro.SerializationInterop.RVProtoData;
using System.Threading.Tasks;

namespace ProPresenter.Controller.NetworkAPI
{
	public class RequestHandler
	{
		/// <summary>
		/// Supplies all the state and dependencies passed to the per-family handlers.
		/// </summary>
		readonly IAPIv1Service _service;
		
		public RequestHandler(IAPIv1Service service)
		{
			_service = service;
		}
		
		/// <summary>
		/// A null message, a null action, an unmatched family, and the Link and Preroll families
		/// all make the switch yield null, which becomes a not-found reply. By C# precedence the ??
		/// fallback applies only to the dispatched branch, so the thumbnail and encodings paths
		/// return whatever their handlers produce.
		/// </summary>
		public async Task<ProApiOut> Handle(NetworkAPI_v1 v1)
		{
			// Published on every call before any routing, including calls that end as not found.
			MessageReceived.Publish();

			return new ProApiOut
			{
				// Short circuits all other requests; otherwise we're subjected to the other API queues
				NetworkApiV1 = v1?.Action?.MediaRequest?.GetThumbnail is { } thumbs
					? await MediaHandler.GetThumbnail(_service, thumbs)
					: v1?.Action?.CaptureRequest?.GetEncodings is { } encodings
						? await CaptureHandler.GetEncodings(_service.Dependencies.CaptureService, encodings.Type)
						: await _service.Dependencies.UiDispatcher.InvokeAsync(() => v1?.Action switch
						{
							{ AnnouncementRequest: { } req		} => PresentationHandler.Handle(_service, req),
							{ AudioRequest: { } req				} => AudioHandler.Handle(_service, req),
							{ CaptureRequest: { } req			} => CaptureHandler.Handle(_service.Dependencies.CaptureService, _service.Dependencies.ResiService, _service.Dependencies.UiDispatcher, req),
							{ ClearingRequest: { } req			} => ClearHandler.Handle(_service.ClearGroups, _service.Triggering, _service.Dependencies.UiDispatcher, req, _service.Dependencies.FactoryProvider.EntityFactory),
							{ GroupsRequest: { } req			} => GroupHandler.Handle(_service, req),
							{ LibraryRequest: { } req			} => LibraryHandler.Handle(_service, req),
							{ LinkRequest: not null				} => null,
							{ LooksRequest: { } req				} => LookHandler.Handle(_service.Looks, _service.LiveLook, _service.Triggering, _service.Dependencies.UiDispatcher, req, _service.Themes, _service.Masks),
							{ MacroRequest: { } req				} => MacroHandler.Handle(_service, req),
							{ MasksRequest: { } req				} => MaskHandler.Handle(_service.Masks, req),
							{ MediaRequest: { } req				} => MediaHandler.Handle(_service, req),
							{ MessageRequest: { } req			} => MessageHandler.Handle(_service, req),
							{ MiscellaneousRequest: { } req		} => MiscHandler.Handle(_service.Dependencies.UiDispatcher, req),
							{ PlaylistRequest: { } req			} => LibraryPlaylistHandler.Handle(_service, req),
							{ PrerollRequest: not null			} => null,
							{ PresentationRequest: { } req		} => PresentationHandler.Handle(_service, req),
							{ PropRequest: { } req				} => PropHandler.Handle(_service.Props, _service.Triggering, _service.Dependencies.UiDispatcher, req),
							{ StageRequest: { } req				} => StageHandler.Handle(_service, req),
							{ StatusRequest: { } req			} => StatusHandler.Handle(_service, req),
							{ ThemeRequest: { } req				} => ThemeHandler.Handle(_service, req),
							{ TimerRequest: { } req				} => TimerHandler.Handle(_service.Timers, _service.Triggering, _service.Dependencies.UiDispatcher, _service.Dependencies.FactoryProvider, req),
							{ TransportRequest: { } req			} => TransportHandler.Handle(_service, req),
							{ TriggerRequest: { } req			} => TriggerHandler.Handle(_service, req),
							{ VideoInputsRequest: { } req		} => VideoInputHandler.Handle(_service, req),
							_									=> null
						})
					?? Common.Build(notFound => Common.NotFound(Common.Action(notFound)))
			};
		}
	}
}
