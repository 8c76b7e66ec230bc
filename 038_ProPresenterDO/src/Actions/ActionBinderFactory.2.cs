/*
 * Turns entity-side actions into business-logic actions and builds the binders that link the two.
 * TryCreateAction first checks that the entity action's type is supported here. For media actions
 * it then builds a skeleton proto Action that records only the kind of media, and hands it to
 * ActionFactory.ConstructAction. CreateBinder dispatches on the runtime type of the business-logic
 * action to that type's own CreateBinder. Every binder receives the UI scheduler and the factory
 * provider (or its EntityFactory) stored at construction.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using ProPresenter.DO.DependencyInjection;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.DO.Triggering.IAction;
using MediaInfo = Pro.SerializationInterop.RVProtoData.Media;
using LiveVideoTypeProperties = Pro.SerializationInterop.RVProtoData.Media.Types.LiveVideoTypeProperties;
using ImageTypeProperties = Pro.SerializationInterop.RVProtoData.Media.Types.ImageTypeProperties;
using VideoTypeProperties = Pro.SerializationInterop.RVProtoData.Media.Types.VideoTypeProperties;
using AudioTypeProperties = Pro.SerializationInterop.RVProtoData.Media.Types.AudioTypeProperties;
using WebContentTypeProperties = Pro.SerializationInterop.RVProtoData.Media.Types.WebContentTypeProperties;
using HlsStreamTypeProperties = Pro.SerializationInterop.RVProtoData.Media.Types.HlsStreamTypeProperties;
using ActionMediaType = Pro.Entity.IAction.Types.IActionTypeData.IMedia;
using MediaMediaType = Pro.Entity.IMedia.Types.ITypeProperties;
using ProPresenter.DO.Props;
using ProPresenter.DO.Actions.Playlist;
using MediaEntity = Pro.Entity.IMedia;
using MediaEntityType = Pro.Entity.IMedia.Types.ITypeProperties;
using Pro.Common.Dispatcher;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// This factory serves as a bridge/rendezvous class between the
	/// MDK entity world and Business Logic world. It's purpose is
	/// to provide a single location to build/bind BL Actions from entity actions
	/// </summary>
	public class ActionBinderFactory : IActionBinderFactory
	{
		#region Private

		/// <summary>
		/// Most binders get only this provider's EntityFactory, but PropSlideAction and SlideAction
		/// receive the whole provider.
		/// </summary>
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly IUiScheduler _scheduler;

		#endregion

		#region Construction

		/// <summary>
		/// Both dependencies are stored as given with no null checks; every later CreateBinder call
		/// depends on them.
		/// </summary>
		public ActionBinderFactory(IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler)
		{
			_factoryProvider = factoryProvider;
			_scheduler = scheduler;
		}

		#endregion

		#region Public

		/// <summary>
		/// Never throws for an unknown or unregistered type: both cases are logged and return false
		/// with action left null, so callers can skip the entry.
		/// </summary>
		public bool TryCreateAction(Pro.Entity.IAction right, [NotNullWhen(true)] out IAction? action)
		{
			action = default;
			// IsSupported both filters the entity type and maps it to the ActionType passed to
			// ConstructAction.
			if (!right.Type.Value.IsSupported(out var actionType))
			{
				Log.Info("Skipping action {0} of type {1}: not represented on this platform", right.Uuid.Value, right.Type.Value);
				return false;
			}

			try
			{
				// Only media actions get a proto message; every other type passes default, which
				// is null for this class type.
				var messageProto = actionType == ActionType.Media ?
					EntityMediaToProtoMedia(right)
					: default;
				action = ActionFactory.ConstructAction(actionType, messageProto);
				return true;
			}
			catch (NotSupportedException)
			{
				// Any NotSupportedException raised inside the try, from the proto building or from
				// ConstructAction, is reported here as a missing factory.
				Log.Error("Skipping action {0} of type {1}: no factory is registered for it", right.Uuid.Value, right.Type.Value);
				return false;
			}
		}

		/// <summary>
		/// Builds a placeholder proto whose Media.Element is never null but holds only an empty
		/// properties object for the matching media kind, with no path or settings copied from the
		/// entity.
		/// </summary>
		private Action EntityMediaToProtoMedia(Pro.Entity.IAction right)
		{
			Action messageProto = new Action { Media = new Action.Types.MediaType { Element = new MediaInfo() } };
			// If the action data is not a media container, the proto is returned with an Element
			// that has no kind set.
			if (right.ActionTypeData.Value is ActionMediaType actionMediaContainer)
			{
				var mediaType = actionMediaContainer.Value.Element.Value.TypeProperties.Value;
				// A media kind that matches none of these branches also leaves the Element without
				// a kind.
				if (mediaType is MediaEntityType.IAudio)
				{
					messageProto.Media.Element.Audio = new AudioTypeProperties();
				}
				else if (mediaType is MediaEntityType.IImage)
				{
					messageProto.Media.Element.Image = new ImageTypeProperties();
				}
				else if (mediaType is MediaEntityType.IVideo)
				{
					messageProto.Media.Element.Video = new VideoTypeProperties();

					// A video that IsVideoStream reports as a stream gets an HLS source built from
					// an empty string, which marks the source type but carries no address.
					if (actionMediaContainer.Value.Element.Value.IsVideoStream())
					{
						messageProto.Media.Element.Video.Source = MediaSourceExtensions.HlsSource(string.Empty);
					}
				}
				else if (mediaType is MediaEntityType.ILiveVideo)
				{
					messageProto.Media.Element.LiveVideo = new LiveVideoTypeProperties();
				}
				else if (mediaType is MediaEntityType.IWebContent)
				{
					messageProto.Media.Element.WebContent = new WebContentTypeProperties();
				}
				else if (mediaType is MediaEntityType.IHlsStream)
				{
					messageProto.Media.Element.HlsStream = new HlsStreamTypeProperties();
				}
			}

			return messageProto;
		}

		/// <summary>
		/// Every concrete action type needs an arm in this switch; any type without one throws
		/// NotSupportedException. DocumentAction is bound through an instance method. MediaAction
		/// also receives this factory.
		/// </summary>
		public IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IAction left, Pro.Entity.IAction right)
		{
			//The way that this actually works is that we need to cast down the object and then
			//call the generic Create Binder function
			//This might seem like a perfect place to drop in a hash lookup on the runtime
			//type at which point we would remove all the concrete classes as a dependent but that wouldn't work
			//because we need to cast down the left object to a concrete type that has the left object type
			return left switch
			{
				AudienceLookAction audienceLookAction => AudienceLookAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, audienceLookAction, right),
				AudioInputAction audioInputAction => AudioInputAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, audioInputAction, right),
				AudioPlaylistAction audioPlaylistAction => AudioPlaylistAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, audioPlaylistAction, right),
				CaptureAction captureAction => CaptureAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, captureAction, right),
				ClearAction clearAction => ClearAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, clearAction, right),
				ClearGroupAction clearGroupAction => ClearGroupAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, clearGroupAction, right),
				CommunicationAction communicationAction => CommunicationAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, communicationAction, right),
				DocumentAction documentAction => documentAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, right),
				LibraryPlaylistAction playlistAction => LibraryPlaylistAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, playlistAction, right),
				MacroAction onScreenAction => MacroAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, onScreenAction, right),
				MediaAction mediaAction => MediaAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, this, mediaAction, right),
				MessageAction messageAction => MessageAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, messageAction, right),
				PropAction propAction => PropAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, propAction, right),
				PropSlideAction propSlideIndexAction => PropSlideAction.CreateBinder(_scheduler, _factoryProvider, propSlideIndexAction, right),
				SlideAction slideAction => SlideAction.CreateBinder(_scheduler, _factoryProvider, slideAction, right),
				SlideDestinationAction slideDestinationAction => SlideDestinationAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, slideDestinationAction, right),
				StageAction stageAction => StageAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, stageAction, right),
				TimerAction timerAction => TimerAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, timerAction, right),
				VisualPlaylistAction visualPlaylistAction => VisualPlaylistAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, visualPlaylistAction, right),
				_ => throw new NotSupportedException($"Action - {left} Not Supported"),
			};
		}
		#endregion
	}
}
