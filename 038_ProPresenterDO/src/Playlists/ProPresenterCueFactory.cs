/*
 * Builds playlist cue objects from media files, HLS stream settings, document actions, PCO plan
 * items, and stored playlist entities or nodes. The two CreateCue overloads switch on the stored
 * item type and pass the work to the narrower creators. A stored media cue becomes a media cue
 * with no media. A stored plan item is turned into a bound PCO item before CreatePCOCue picks the
 * concrete cue class. The injected services are handed to each cue this class builds, and bulk
 * loading goes to a playlist helper.
 */
using System;
using System.Collections.Generic;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.Entity;
using static Pro.Entity.IVelreRelPlan.Types;
using static Pro.Entity.IPlaylistItem.Types;
using static Pro.Entity.IPlaylistNode.Types;
using NodeItemType = Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.DO.Playlists
{
	public class ProPresenterCueFactory : IProPresenterCueFactory
	{
		private readonly IApp _app;
		private readonly IProPresenterResourceService _resourceService;
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly IMediaFactory _mediaFactory;
		private readonly ITransitionDescriptionCollection _transitionDescriptions;

		public ProPresenterCueFactory(IApp app, IProPresenterResourceService resourceService, IProPresenterDOFactoryProvider factoryProvider,
			ITransitionDescriptionCollection transitionDescriptions)
		{
			_app = app;
			_resourceService = resourceService;
			_factoryProvider = factoryProvider;
			// The media factory is read from the provider once, here, and every later media or
			// stream cue uses this stored instance.
			_mediaFactory = factoryProvider.MediaFactory;
			_transitionDescriptions = transitionDescriptions;
		}

		/// <summary>
		/// Loading is delegated entirely to the helper, which receives this class's own services
		/// and the factory itself.
		/// </summary>
		public void Deserialize(IList<ProPresenterCue> collection, IEnumerable<PlaylistItem> items, ApplicationData applicationData, bool removeExisting) =>
			PlaylistLibraryHelper.DeserializePlaylistItems(collection, items, applicationData, _app, _resourceService, _mediaFactory, _transitionDescriptions, this, removeExisting);

		public ProPresenterCue CreateHeader(string name) => new HeaderCue(new HeaderAction(name, null));

		public ProPresenterCue CreatePlaceholder(string name) => new PlaceholderCue(name, _app, _resourceService, _mediaFactory, _transitionDescriptions);

		public ProPresenterCue CreateDocumentCue(IDocumentAction action, bool clone) => new DocumentCue(action, clone);

		public ProPresenterCue CreateDocumentCue(IPlaylistItem.Types.IPresentation documentItem) => new DocumentCue(new DocumentAction(documentItem));

		public ProPresenterCue CreateMediaCue(MediaBase? media)
		{
			MediaCue mediaCue = new MediaCue(_app, media, _transitionDescriptions);
			// MediaAction can be null, so the action is moved to the foreground only when one
			// exists.
			if(mediaCue.MediaAction is { } action)
			{
				action.ToForeground();
			}
			return mediaCue;
		}

		public ProPresenterCue CreateMediaCue(string file) => CreateMediaCue(_mediaFactory.CreateMedia(file));

		public ProPresenterCue CreateHlsStreamCue(string url, string name)
		{
			var media = _mediaFactory.CreateHlsStreamMedia();
			// The URL is set before the cue is built, so the media already carries it when
			// MediaCue receives it.
			media.Url = url;
			ProPresenterCue cue = CreateMediaCue(media);
			// A null or empty name leaves the action's existing name alone, and the type checks
			// also skip renaming when the cue has no media action.
			if(!string.IsNullOrEmpty(name) && cue is MediaCue mediaCue && mediaCue.MediaAction is { } action)
			{
				action.Name = name;
			}
			return cue;
		}

		public ProPresenterCue CreateAudioStreamCue(HlsStreamWindowResult result)
		{
			// The stream result builds the audio-kind media itself, using this factory's media
			// factory; naming then follows the same rule as CreateHlsStreamCue.
			var cue = CreateMediaCue(result.CreateMedia(HlsStreamKind.Audio, _mediaFactory));
			if(!string.IsNullOrEmpty(result.Name) && cue is MediaCue { MediaAction: { } action })
			{
				action.Name = result.Name;
			}
			return cue;
		}

		public ProPresenterCue CreateSlideCue()
		{
			var slide = new CustomSlide(_factoryProvider, _transitionDescriptions);
			return new SlideCue(_factoryProvider, slide, _transitionDescriptions);
		}

		public PCOCueBase CreatePCOCue(PCOItem item, string planID, string serviceID)
		{
			// Dispatch is on the runtime type of item, and any PCOItem subtype not listed throws
			// NotSupportedException instead of returning null.
			return item switch
			{
				PCOPlanItem planItem => new PCOPlanCue(planItem, planID, serviceID, _app, _mediaFactory, _transitionDescriptions),
				PCOPlanHeader headerItem => new PCOHeaderCue(headerItem, planID, serviceID, _mediaFactory, _transitionDescriptions),
				PCOPlanSong songItem => new PCOSongCue(songItem, planID, serviceID, _app, _mediaFactory, _transitionDescriptions),
				PCOPlanMedia mediaItem => new PCOMediaCue(mediaItem, planID, serviceID, _app, _mediaFactory, _transitionDescriptions),
				_ => throw new NotSupportedException("Unknown PCO-item type."),
			};
		}

		/// <summary>
		/// Only nodes whose kind is an item yield a cue; other node kinds, and item types not
		/// matched below, return null.
		/// </summary>
		public ProPresenterCue? CreateCue(IPlaylistNode node)
		{
			if(node.Kind.Value is IKind.IItem item)
			{
				switch(item.Value.ItemType.Value)
				{
					case NodeItemType.ICue:
						// The cast selects the MediaBase overload over the string one, giving a
						// media cue with no media.
						return this.CreateMediaCue((MediaBase?)null);
					case NodeItemType.IHeader:
						return this.CreateHeader(node.Name.Value);
					case NodeItemType.IPlaceholder:
						return CreatePlaceholder(node.Name.Value);
					case NodeItemType.IPresentation presentation:
						return this.CreateDocumentCue(presentation.Value);
					case NodeItemType.IVelreRel plan:
						return this.CreatePCOCue(plan.Value.Item.Value);
				}
			}
			return null;
		}

		private PCOCueBase? CreatePCOCue(IPlanItem planItem)
		{
			var item = PCOCueBase.CreatePCOItem(planItem);
			var pcoBinder = PCOItem.CreateBinder(_factoryProvider.EntityFactory, item, planItem);
			// The binder is initialized before PlanID and ServiceId are read on the next line, so
			// those values are taken after binding.
			pcoBinder.InitializeLeftFromRight();
			// A null ServiceId is passed to the cue constructors as an empty string.
			return CreatePCOCue(item, item.PlanID, item.ServiceId ?? string.Empty);
		}

		/// <summary>
		/// Uses the same type-to-cue mapping as the node overload, but for a playlist item entity;
		/// the plan case repeats the private helper's steps inline.
		/// </summary>
		public ProPresenterCue? CreateCue(IPlaylistItem entityPlaylistItem)
		{
			switch(entityPlaylistItem.ItemType.Value)
			{
				case IItemType.ICue:
					return this.CreateMediaCue((MediaBase?)null);
				case IItemType.IHeader:
					return this.CreateHeader(entityPlaylistItem.Name.Value);
				case IItemType.IPlaceholder:
					return CreatePlaceholder(entityPlaylistItem.Name.Value);
				case IItemType.IPresentation presentation:
					return this.CreateDocumentCue(presentation.Value);
				case IItemType.IVelreRel plan:
					var item = PCOCueBase.CreatePCOItem(plan.Value.Item.Value);
					var pcoBinder = PCOItem.CreateBinder(_factoryProvider.EntityFactory, item, plan.Value.Item.Value);
					pcoBinder.InitializeLeftFromRight();
					return CreatePCOCue(item, item.PlanID, item.ServiceId ?? string.Empty);
			}
			return null;
		}
	}
}
