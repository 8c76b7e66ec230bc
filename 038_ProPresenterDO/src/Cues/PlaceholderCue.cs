/*
 * A playlist cue that hands its content to the first PlaceholderAction in its action list, which
 * can be unlinked or linked to a library document or to media. The displayed Name and the Path
 * both follow the action's link state, while PlaceholderName keeps the stored playlist item name.
 * Constructors add the action and then wire its property links and events. Clone builds an empty
 * cue, lets CopyProperties fill it, then wires whatever PlaceholderAction the copy holds. Binding,
 * protobuf serialization and resolution pass the placeholder payload through to the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.Actions;
using Pro.DO.Application;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using IAction=Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Cues
{
	/// <summary>
	/// A cue that contains a ProPresenter Library Item
	/// </summary>
	public partial class PlaceholderCue : ProPresenterCue, IDocumentCue, IMediaCue, ILinkableCue, IMaybeUnresolvedCue
	{
		/// <inheritdoc />
		public override CueType Type => CueType.Placeholder;
		
		/// <inheritdoc />
		public override string Name
		{
			get
			{
				// A null action gives a null State, which falls to the default arm and shows the
				// stored name. A null document or media action gives an empty string; for example,
				// DocumentLinked with no DocumentAction yields "".
				return PlaceholderAction?.State switch
				{
					LinkState.Unlinked => base.Name,
					LinkState.DocumentLinked => DocumentAction?.Descriptor.Name,
					LinkState.MediaLinked => MediaAction?.Name,
					_ => base.Name
				} ?? string.Empty;
			}
			set
			{
				// The getter may not show this value while linked, so the change is reported for
				// PlaceholderName, which always reads the stored name.
				base.Name = value;
				OnPropertyChanged(nameof(PlaceholderName));
			}
		}

		/// <summary>
		/// This name is always the playlist item name
		/// </summary>
		public string PlaceholderName => base.Name;

		/// <summary>
		/// The action that actually does the work of what is contained in the placeholder
		/// </summary>
		public PlaceholderAction? PlaceholderAction => base.Actions.FirstOrDefaultOf<PlaceholderAction>();

		/// <inheritdoc />
		public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistItem right)
			=> CreatePlaylistItemBinder(right, PlaceholderAction?.CreateBinder(scheduler!, entityFactory!, actionBinderFactory!,
				EnsureItemType<Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder, Pro.Entity.IPlaylistItem.Types.IPlaceholder>(entityFactory!, right).Value));

		/// <inheritdoc />
		public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistNode right)
		{
			// Creates the node's item and its placeholder case when they are missing, so the
			// action binder always receives a payload, and returns the item so the hidden flag
			// binds to it.
			var itemType = EnsureItemType<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder, Pro.Entity.IPlaylistItem.Types.IPlaceholder>(entityFactory!, right, out var item);
			return CreatePlaylistNodeBinder(right, item, PlaceholderAction?.CreateBinder(scheduler!, entityFactory!, actionBinderFactory!, itemType.Value));
		}
		
		/// <summary>
		/// When the underlying action persists, when true, the underlying placeholder should be able to be ensured except in media where the underlying media is missing
		/// </summary>
		public bool IsLinked => PlaceholderAction is not null and not { State: LinkState.Unlinked };

		/// <summary>
		/// When the underlying action persists, this will persist
		/// </summary>
		public IDocumentAction? DocumentAction => PlaceholderAction?.DocumentAction;
		
		/// <summary>
		/// When the underlying action persists, this will persist
		/// </summary>
		public string? LibraryName => PlaceholderAction?.DocumentAction?.LibraryName;

		/// <summary>
		/// The underlying media action to link to a media action
		/// </summary>
		public MediaAction? MediaAction => PlaceholderAction?.MediaAction;

		/// <summary>
		/// The uncooked path to the underlying media or presentation file
		/// </summary>
		public RelativePath? Path
		{
			get
			{
				// Unlinked, unknown or missing action states have no file, so the result is null.
				return PlaceholderAction?.State switch
				{
					LinkState.DocumentLinked => DocumentAction?.Descriptor.Path,
					LinkState.MediaLinked => MediaAction?.FileMedia?.SourceFile,
					_ => null
				};
			}
		}

        public Playlist<ProPresenterCue>? PlaylistParent { get; set; }


        public StageData StageData { get; } = new();
        
        public PlaceholderCue(IApp app, IProPresenterResourceService resourceService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
            : this(string.Empty, app, resourceService, mediaFactory, transitionDescriptions)
        {
        }

        public PlaceholderCue(string name, IApp app, IProPresenterResourceService resourceService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
            : this(name, new PlaceholderAction(app, resourceService, mediaFactory, transitionDescriptions))
        {
        }

        /// <summary>
        /// A null action is allowed so Clone can start from a cue that has no actions or wiring
        /// yet.
        /// </summary>
        public PlaceholderCue(string name, PlaceholderAction? action) : base()
		{
			Name = name;
			if (action != null)
			{
				AddAction(action); // this must not be repeated in the copy constructor...
                SetUpAction(action);
			}
		}

		/// <inheritdoc />
		public override Pro.DO.Triggering.Cue Clone()
		{
			// The copy is wired only after the properties are copied, because the constructor
			// skipped wiring when given a null action.
			var cue = CopyProperties(new PlaceholderCue(string.Empty, null));
			if (cue.PlaceholderAction is not null)
			{
				cue.SetUpAction(cue.PlaceholderAction);
			}
			return cue;
		}

		private void SetUpAction(PlaceholderAction action)
		{
			// Name and IsLinked both derive from State, and Path derives from the document and
			// media actions, so they are linked to those action properties.
			LinkProperties(nameof(PlaceholderAction.State), [nameof(Name), nameof(IsLinked)]);
			LinkProperties(nameof(PlaceholderAction.DocumentAction), [nameof(PlaceholderAction.DocumentAction), nameof(Path)]);
			LinkProperties(nameof(PlaceholderAction.MediaAction), [nameof(PlaceholderAction.MediaAction), nameof(Path)]);
			action.DataModified += OnDataModified;
			action.PropertyChanged += RaiseLinkedValues;
		}

		public void Insert(IEnumerable<IActionRepository>? newRepos, IActionRepository repo, bool insertBefore)
		{
			// A null list does nothing. Only a CustomPresentation accepts inserts, and only
			// SlideCue entries are passed on. A repo that is not a SlideCue becomes a null anchor.
			if (newRepos is null) return;
			
			if (PlaceholderAction?.DocumentAction?.Presentation is CustomPresentation customPresentation)
			{
				customPresentation.InsertCues(newRepos.OfType<SlideCue>(), repo as SlideCue, PlaceholderAction.DocumentAction.ActiveArrangement, insertBefore);
			}
		}

		protected override void OnProtoSerializePlaylistItem(Pro.SerializationInterop.RVProtoData.PlaylistItem playlistItem)
		{
			// The payload is null when there is no action. The name is set again from
			// PlaceholderName so the linked display name written by the base method is not stored
			// as the item name.
			playlistItem.Placeholder = PlaceholderAction?.ProtoSerializePlaylistItemPlaceholder();
            playlistItem.Name = PlaceholderName;
        }

		protected override void OnProtoDeserializePlaylistItem(Pro.SerializationInterop.RVProtoData.PlaylistItem playlistItem, ApplicationData applicationData)
		{
			// The action reads its payload first, and then the base method restores the stored
			// name from the item.
			PlaceholderAction?.ProtoDeserializePlaylistItemPlaceholder(playlistItem.Placeholder, applicationData);
			base.OnProtoDeserializePlaylistItem(playlistItem, applicationData);
		}

		/// <inheritdoc />
		public bool NeedsResolve()
		{
			// A cue without an action never needs resolving.
			return PlaceholderAction?.NeedsResolve() ?? false;
		}

		/// <inheritdoc />
		public ProPresenterCue Resolve(ILibraryCollection? libraryCollection)
		{
			PlaceholderAction?.Resolve(libraryCollection);
			// The same instance is returned; resolution changes the action in place.
			return this;
		}
	}
}
