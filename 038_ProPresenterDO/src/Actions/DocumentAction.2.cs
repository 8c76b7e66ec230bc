using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using Pro.Text.Fills;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Key = ProPresenter.DO.Chords.Key;
using IAction = Pro.DO.Triggering.IAction;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;

namespace ProPresenter.DO.Actions;

public partial class DocumentAction : ActionBase, IDocumentAction
	{
		/// <summary>
		/// The arrangement a document action plays, as an id plus the name cached for it. A null id is the
		/// default arrangement.
		/// </summary>
		private sealed record ArrangementLink(Guid? Id, string Name)
		{
			/// <summary>
			/// A link to the given arrangement, unless the id is missing or empty, in which case a null id and
			/// no name.
			/// </summary>
			public static ArrangementLink Adopted(Guid? id, string name) => id
				is { } arrangementId && arrangementId != Guid.Empty ? new(arrangementId, name) : new(default, string.Empty);
		}

		#region Private Classes
		/// <summary>
		/// An <see cref="IPresentationDescriptor"/> that reads each fact from the resolved source first, then
		/// from the action's presentation, and falls back to what the action was configured with.
		/// </summary>
		private sealed class PresentationDescriptor : IPresentationDescriptor
		{
			private readonly DocumentAction action;

			public PresentationDescriptor(DocumentAction action) => this.action = action;

			public Guid ID => Resolved?.ID ?? action._presentation?.ID ?? action._documentId;

			public string Name => Resolved?.Name ?? action._presentation?.Name ?? action.Name;

			public RelativePath Path => Resolved?.Path ?? action._presentation?.SourceFile ?? action.DocumentPath;

			public PresentationType Type => Resolved?.Type ?? action._presentation?.PresentationType
				?? action._presentationType;

			/// <summary>
			/// The resolved source's descriptor, or none where the action resolves nowhere.
			/// </summary>
			private IPresentationDescriptor? Resolved => action._resolvedSource?.Descriptor;
		}
		#endregion Private Classes

		private ArrangementLink? _arrangementLink;
		private IArrangement? _watchedArrangement;
		private Key? _targetKey;
		private ProviderReference? _playlistProvider;
		private OutputDestination? _destination;
		private bool _watchMedia;

		/// <summary>
		/// The path of the document this action names.
		/// </summary>
		private RelativePath _documentPath;

		/// <summary>
		/// The presentation set directly on this action. Read it through <see cref="Presentation"/>, which
		/// falls through to the resolved source's.
		/// </summary>
		private IPresentation? _presentation;

		/// <summary>
		/// The source this action resolves through. See <see cref="EnsureResolved(IDocumentAction)"/>.
		/// </summary>
		private IDocumentAction? _resolvedSource;

		/// <summary>
		/// A pending playlist item value, applied once the action resolves and cleared after.
		/// </summary>
		private IPlaylistItem.Types.IPresentation? _documentItem;

		/// <summary>
		/// Presentation descriptor
		/// </summary>
		private readonly PresentationDescriptor _descriptor;

		/// <summary>
		/// The stand-in identity when there is no presentation to resolve from.
		/// </summary>
		private Guid _documentId;

		/// <summary>
		/// The stand-in <see cref="PresentationType"/>, under the same rules as <see cref="_documentId"/>.
		/// </summary>
		private PresentationType _presentationType;

		/// <summary>
		/// Set while <see cref="AdoptRemoteDocumentPath"/> applies a peer's document path, so that the playlist
		/// binder does not write the resulting changes back.
		/// </summary>
		private bool _isAdoptingRemoteDocumentPath;

		public IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler,
			IEntityFactory entityFactory, Pro.Entity.IAction right)
		{
			// The action type data is switched to a presentation document before binding, so
			// DocumentData below returns non-null for this binder's lifetime.
			if (!(right.ActionTypeData.Value is Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument))
				right.ActionTypeData.Set(entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument>());

			ObjectBinder<DocumentAction, Pro.Entity.IAction> binder = new(this, right);

			binder
				.Bind(
					l => l.WhenPropertyChanges("ActiveArrangement"),
					r => r.ActionTypeData.WhenCaseChanges(d => (d as
						Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument)?.Value.SelectedArrangement.WhenValueChanges),
					(l, r) =>
					{
						Pro.Entity.IAction.Types.IDocumentType? documentType = DocumentData(r);

						if (documentType != null)
						{
							Guid? selected = documentType.SelectedArrangement.Value;
							Guid? active = l.ActiveArrangementId;

							// The value is written only when it differs, which keeps the two sides
							// from echoing each other.
							if (selected != active)
								documentType.SelectedArrangement.Set(l.ActiveArrangementId);
						}
					},
					(r, l) =>
					{
						Pro.Entity.IAction.Types.IDocumentType? documentType = DocumentData(r);
						if (documentType != null)
							l.AdoptArrangementLink(documentType.SelectedArrangement.Value, string.Empty);
					}
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(Destination)),
					r => r.ActionTypeData.WhenCaseChanges(d => (d as
						Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument)?.Value.ContentDestination.WhenValueChanges),
					(l, r) =>
					{
						Pro.Entity.IAction.Types.ContentDestination contentDestination =
							l.Destination.ToContentDestination();

						Pro.Entity.IAction.Types.IDocumentType? documentType = DocumentData(r);
						if (documentType != null && documentType.ContentDestination.Value != contentDestination)
							documentType.ContentDestination.Set(contentDestination);
					},
					(r, l) =>
					{
						Pro.Entity.IAction.Types.IDocumentType? documentType = DocumentData(r);
						if (documentType != null)
							l.Destination = documentType.ContentDestination.Value.ToOutputDestination();
					}
				);

			return base.Bind(scheduler, entityFactory, right, binder);
		}

		/// <summary>
		/// Binds the document action to its serialized playlist item value.
		/// </summary>
		public ObjectBinder<DocumentAction, IPlaylistItem.Types.IPresentation>
			CreatePlaylistBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IPlaylistItem.Types.IPresentation presentation)
		{
			ObjectBinder<DocumentAction, IPlaylistItem.Types.IPresentation> binder = new(this, presentation);

			binder
				.Bind(
					l => l.WhenPropertyChanges("ActiveArrangement")
						.Where(_ => !l._isAdoptingRemoteDocumentPath),
					r => r.Arrangement.WhenValueChanges.ToUnit()
						.Merge(r.ArrangementName.WhenValueChanges.ToUnit()),
					(l, r) =>
					{
						Guid? arrangement = l.ActiveArrangementId;
						// The default arrangement is written with an empty name.
						string name = arrangement != null ? l.ActiveArrangementLinkName : string.Empty;

						// The id and name are written together when either differs, so the two
						// never disagree on the item.
						if (r.Arrangement.Value != arrangement || r.ArrangementName.Value != name)
						{
							r.Arrangement.Set(arrangement);
							r.ArrangementName.Set(name);
						}
					},
					(r, l) =>
						l.AdoptArrangementLink(r.Arrangement.Value, r.ArrangementName.Value)
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(Destination))
						.Where(_ => !l._isAdoptingRemoteDocumentPath),
					r => r.ContentDestination.WhenValueChanges,
					(l, r) =>
					{
						Pro.Entity.IAction.Types.ContentDestination d = l.Destination.ToContentDestination();

						if (r.ContentDestination.Value != d)
							r.ContentDestination.Set(d);
					},
					(r, l) => l.Destination = r.ContentDestination.Value.ToOutputDestination()
				).Bind(
					l => l.WhenPropertyChanges(nameof(DocumentPath)),
					r => r.DocumentPath.WhenValueChanges,
					(l, r) =>
					{
						// Paths whose locators match case-insensitively count as the same
						// document. This stops a peer's write from bouncing back in a different
						// spelling.
						if (r.DocumentPath.Value is { } localPath
							&& NamesSameDocument(l.DocumentPath, RelativePath.Create(localPath, out _)))
							return;

						r.DocumentPath.Set(RelativePath.CreateForCrdt(l.DocumentPath));
					},
					(r, l) => l.AdoptRemoteDocumentPath(RelativePath.Create(r.DocumentPath.Value, out _)),
					null,
					scheduler.Scheduler
				)
				// An empty user key is written as no value at all.
				.Bind(
					l => l.WhenPropertyChanges(nameof(TargetKey))
						.Where(_ => !l._isAdoptingRemoteDocumentPath),
					r => r.UserMusicKey.WhenAnyValueChanges,
					(l, r) =>
					{
						// This reads the field, not TargetKey, so only a key set on this action is
						// written. The presentation's key is never written here.
						Key? key = l._targetKey;

						if (key == null)
						{
							if (r.UserMusicKey.Value != null)
								r.UserMusicKey.Set(null);

							return;
						}

						IMusicKeyScale.Types.MusicKey note = key.Note.ToEntityMusicNote();
						IMusicKeyScale.Types.MusicScale scale = key.Scale.ToEntityMusicScale();
						IMusicKeyScale? value = r.UserMusicKey.Value;

						if (value == null || value.MusicKey.Value != note || value.MusicScale.Value != scale)
						{
							IMusicKeyScale document = entityFactory.Create<IMusicKeyScale>();
							document.MusicKey.Set(note);
							document.MusicScale.Set(scale);
							r.UserMusicKey.Set(document);
						}
					},
					(r, l) =>
					{
						// An item with no key clears this action's key.
						l.TargetKey = r.UserMusicKey.Value == null
							? null
							: new Key(r.UserMusicKey.Value.MusicKey.Value.ToNote(),
								r.UserMusicKey.Value.MusicScale.Value.ToScale());
					}
				)
				// Compared against the current value so that a peer's own write is not echoed straight back.
				.Bind(
					l => l.WhenPropertyChanges(nameof(PlaylistProvider)),
					r => r.Provider.WhenAnyValueChanges.ToUnit(),
					(l, r) =>
					{
						// ProviderReference compares by value. An item already equal to this
						// action's provider is left untouched.
						if (ProviderReference.From(r.Provider.Value) == l.PlaylistProvider)
							return;

						if (l.PlaylistProvider is { } reference)
						{
							IProviderInfo? provider = r.Provider.Value;

							if (provider == null)
							{
								// With no provider entity yet, one is created and then filled in
								// place.
								provider = entityFactory.Create<IProviderInfo>();
								r.Provider.Set(provider);
							}

							reference.WriteTo(provider);
						}
						else
						{
							r.Provider.Set(null);
						}
					},
					(r, l) => l.PlaylistProvider = ProviderReference.From(r.Provider.Value)
				);

			return binder;
		}

		private static Pro.Entity.IAction.Types.IDocumentType? DocumentData(Pro.Entity.IAction action)
		{
			return (action.ActionTypeData.Value as
				Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument)?.Value;
		}

		/// <summary>
		/// Whether two document paths name the same file, by a case-insensitive comparison of their locators.
		/// </summary>
		private static bool NamesSameDocument(RelativePath left, RelativePath right)
		{
			string? leftLocator = DocumentCue.LocatorFor(left);
			string? rightLocator = DocumentCue.LocatorFor(right);
			// An empty or missing locator makes two paths differ, even when both paths are
			// identical.
			return leftLocator is { Length: > 0 } && String.Equals(leftLocator, rightLocator,
				StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// This is fixed at construction and decides whether the key, destination and arrangement
		/// are stored on this action or written to the presentation.
		/// </summary>
		private bool OverrideProperties { get; }

		/// <summary>
		/// Gets the descriptor the document names its presentation with.
		/// </summary>
		public IPresentationDescriptor Descriptor => _descriptor;

		/// <summary>
		/// Gets the action's type, which is <see cref="Pro.DO.Triggering.ActionType.PresentationDocument"/>.
		/// </summary>
		public override ActionType ActionType => ActionType.PresentationDocument;

		public IPresentation? Presentation
		{
			get => _presentation ?? _resolvedSource?.Presentation;
			private set
			{
				ChangePresentation(value, true);
			}
		}

		public RelativePath DocumentPath
		{
			get => _documentPath;
			private set => SetValue(nameof(DocumentPath), ref _documentPath, value);
		}

		public PresentationType PresentationType => Descriptor.Type;

		/// <summary>
		/// Gets the name of the presentation's library.
		/// </summary>
		public string LibraryName
		{
			get
			{
				RelativePath path = Descriptor.Path;
				// Example: a path of "Sermons/Easter.pro" gives the library name "Sermons".
				return path.IsEmpty
					? string.Empty
					: Directory.GetParent((string)path)?.Name ?? string.Empty;
			}
		}

		/// <summary>
		/// Gets the name of the active arrangement. Where the linked arrangement cannot be found in the
		/// presentation, the name cached with the link.
		/// </summary>
		public string? ActiveArrangementName
		{
			get
			{
				// A link whose id is missing from the presentation still shows the name cached
				// with it.
				if (_arrangementLink is { Id: not null } link && LinkedArrangement(link) == null)
					return link.Name;

				if (!OverrideProperties && _arrangementLink == null)
					return Presentation?.ActiveArrangementName;

				return ActiveArrangement?.Name;
			}
		}

		/// <summary>
		/// The id of the document's active arrangement: the linked id where there is a link, otherwise the
		/// active arrangement's unless it is the master arrangement.
		/// </summary>
		public Guid? ActiveArrangementId => _arrangementLink is { } link
			? link.Id
			: ReferencedArrangement(ActiveArrangement)?.ID;

		/// <summary>
		/// The name cached for the linked arrangement, or the active arrangement's name unless it is the
		/// master arrangement, or empty.
		/// </summary>
		private string ActiveArrangementLinkName => _arrangementLink?.Name
			?? ReferencedArrangement(ActiveArrangement)?.Name ?? string.Empty;

		public IArrangement? ActiveArrangement
		{
			get => SelectedArrangement;
			set
			{
				// Without overrides the presentation's own selection changes; with them the document links
				// the arrangement, or the default arrangement for the master one.
				if (!OverrideProperties)
				{
					_arrangementLink = null;
					SetPresentationActiveArrangement(value);
					NotifyArrangementResolution();
				}
				else
				{
					// Selecting the master arrangement, or null, links the default arrangement
					// with an empty name.
					ArrangementLink? link = ReferencedArrangement(value) is { } arrangement
						? new ArrangementLink(arrangement.ID, arrangement.Name ?? string.Empty)
						: new ArrangementLink(default, string.Empty);

					// Records compare by value, so re-selecting the same arrangement neither marks
					// the data modified nor notifies.
					if (link == _arrangementLink)
						return;

					_arrangementLink = link;

					OnDataModified();
					NotifyArrangementResolution();
				}
			}
		}

		/// <summary>
		/// Links the document to the arrangement with the given id and name. The document's own id or the
		/// presentation's default arrangement id link the default arrangement.
		/// </summary>
		public void LinkArrangement(Guid id, string name)
		{
			// An id equal to the document's own id, the default arrangement's id or Guid.Empty
			// becomes a null id, which means the default arrangement. The presentation's current
			// name for the id is preferred over the name passed in.
			ArrangementLink link = ArrangementLink.Adopted(
				id == Descriptor.ID || id == Presentation?.DefaultArrangement.ID ? null : id,
				LinkedArrangement(new ArrangementLink(id, name))?.Name ?? name);

			if (link == _arrangementLink)
				return;

			_arrangementLink = link;

			OnDataModified();
			NotifyArrangementResolution();
		}

		/// <summary>
		/// The arrangement <see cref="ActiveArrangement"/> names: the linked one as far as the presentation has
		/// it, the default arrangement where it has not, and the presentation's own selection where the
		/// document carries no link.
		/// </summary>
		private IArrangement? SelectedArrangement
		{
			get
			{
				// With no link, the presentation's selection is used, falling back to its default
				// arrangement.
				if (_arrangementLink is not { } link)
					return Presentation?.ActiveArrangement ?? Presentation?.DefaultArrangement;

				// A link with a null id, or with an id the presentation lacks, lands on the
				// default arrangement.
				return LinkedArrangement(link) ?? Presentation?.DefaultArrangement;
			}
		}

		/// <summary>
		/// The key this document action plays at: its own key when it overrides properties, otherwise the
		/// presentation's target key or its base key. Null where there is no presentation.
		/// </summary>
		public Key? TargetKey
		{
			get
			{
				if (Presentation == null)
					return null;

				// The action's own key counts only with overrides, then the presentation's target
				// key, then its base key. A stored key is not returned while there is no
				// presentation.
				return (OverrideProperties ? _targetKey : null) ?? Presentation.TargetKey ?? Presentation.BaseKey;
			}
			set
			{
				if (OverrideProperties)
				{
					SetValue(nameof(TargetKey), ref _targetKey, value, OnDataModified);
				}
				else
				{
					if (Presentation != null)
						Presentation.TargetKey = value;
					// Without overrides and no presentation, the value is dropped but the change
					// is still announced.
					OnPropertyChanged(nameof(TargetKey));
				}
			}
		}

		/// <summary>
		/// The provider the document was added from.
		/// </summary>
		public ProviderReference? PlaylistProvider
		{
			get => _playlistProvider;
			set => SetValue(nameof(PlaylistProvider), ref _playlistProvider, value, OnDataModified);
		}

		/// <summary>
		/// The destination the document plays its content on - its own when it overrides properties, then
		/// the destination of the <see cref="Presentation"/>, <see cref="OutputDestination.Presentation"/>
		/// where neither has one.
		/// </summary>
		public OutputDestination Destination
		{
			// Without overrides and no presentation, the setter below keeps nothing, and this
			// getter returns OutputDestination.Presentation.
			get => (OverrideProperties ? _destination : null) ?? Presentation?.Destination
				?? OutputDestination.Presentation;
			set
			{
				if (OverrideProperties)
				{
					SetValue(nameof(Destination), ref _destination, value, OnDataModified);
				}
				else if (Presentation != null)
				{
					Presentation.Destination = value;
					OnPropertyChanged(nameof(Destination));
				}
			}
		}

		public TimeSlice? DocumentLoopTime => GetDocumentLoopTime();

		public DocumentAction(Guid documentId, RelativePath documentPath, bool overrideProperties = true)
			: this(documentPath, overrideProperties)
		{
			_documentId = documentId;
		}

		public DocumentAction(RelativePath documentPath, bool overrideProperties = true)
		{
			_documentPath = documentPath;
			OverrideProperties = overrideProperties;

			_descriptor = new(this);

			// The name comes from the path until a presentation or source supplies one.
			Name = documentPath.Name;

			LinkAction(nameof(Name), () => Name = Descriptor.Name);

			LinkProperties(nameof(ActiveArrangement), nameof(ActiveArrangement));
			LinkAction(nameof(ActiveArrangement), WatchSelectedArrangement);
			LinkProperties(nameof(ActiveArrangementName), nameof(ActiveArrangementName));
			LinkProperties(nameof(TargetKey), nameof(TargetKey));
			LinkProperties("SourceFile", [nameof(LibraryName), nameof(Name)]);

			LinkAction([nameof(IPresentation.SlideShowEnabled), nameof(IPresentation.SlideShowDuration)], NotifyDocumentLoopTime);
			// When no presentation is set directly, this writes an empty path.
			LinkAction("SourceFile", () =>
			{
				DocumentPath = _presentation?.SourceFile ?? RelativePath.Empty();
			});

		}

		public void SetPresentation(IPresentation? presentation)
		{
			// Unlike the Presentation setter, this never marks the data modified.
			ChangePresentation(presentation, notifyDataModified: false);
		}

		/// <summary>
		/// Clears the presentation set on the document, without marking the data modified.
		/// </summary>
		public void ReleasePresentation() => ChangePresentation(null, notifyDataModified: false);

		/// <summary>
		/// Points an action that resolves through nothing at another document, renaming it after it.
		/// Declined where the action has a presentation or a resolved source.
		/// </summary>
		/// <returns>Whether the action was re-pointed.</returns>
		internal bool RepointUnlinkedDocument(RelativePath documentPath)
		{
			// An action with a presentation or source takes its path from them, so it is not
			// re-pointed.
			if (_presentation != null || _resolvedSource != null)
				return false;

			DocumentPath = documentPath;
			SetNameWithoutDataModified(documentPath.Name);
			OnPropertyChanged(nameof(LibraryName));
			return true;
		}

		private void ChangePresentation(IPresentation? presentation, bool notifyDataModified)
		{
			SetValue(nameof(Presentation), ref _presentation, presentation, (oldValue, newValue) =>
			{
				if (newValue != null)
				{
					if (oldValue != null)
						UnHookupPresentationDataNotifications(oldValue);

					HookupPresentationDataNotifications();
					if (notifyDataModified)
						OnDataModified();
				}
				else if (oldValue != null)
				{
					// The resolved source, when there is one, backs these values once more.
					UnHookupPresentationDataNotifications(oldValue);
				}

				NotifyResolvedValues();
			});
		}

		/// <summary>
		/// Hooks the data from the presentation to notify of changes
		/// </summary>
		private void HookupPresentationDataNotifications()
		{
			// This throws when there is no presentation, so callers check first.
			Presentation.ThrowWhenNull(nameof(Presentation));

			Presentation.Arrangements.CollectionChanged += Arrangements_CollectionChanged;
			Presentation.PropertyChanged += RaiseLinkedValues;
			Presentation.DataModified += Presentation_DataModified;
			Presentation.ArrangementGroups.CollectionChanged += ArrangementGroups_CollectionChanged;

			Presentation.ArrangementGroups.ForEach(cueGroup =>
			{
				cueGroup.Cues.CollectionChanged += Cues_CollectionChanged;

				SetupSlideCues(cueGroup.Cues);

				foreach (SlideCue cue in cueGroup.Cues)
				{
					cue.SlideTimeChanged += NotifyDocumentLoopTime;
				}
			});

			WatchSelectedArrangement();
		}

		/// <summary>
		/// Unhooks the data from the presentation to notify of changes
		/// </summary>
		private void UnHookupPresentationDataNotifications(IPresentation presentation)
		{
			// The arrangement subscription is dropped first, while the presentation is still the
			// one being released.
			WatchArrangement(null);

			presentation.Arrangements.CollectionChanged -= Arrangements_CollectionChanged;
			presentation.ArrangementGroups.CollectionChanged -= ArrangementGroups_CollectionChanged;

			presentation.ArrangementGroups.ForEach(cueGroup =>
			{
				cueGroup.Cues.CollectionChanged -= Cues_CollectionChanged;

				TeardownSlideCues(cueGroup.Cues);

				foreach (SlideCue cue in cueGroup.Cues)
				{
					cue.SlideTimeChanged -= NotifyDocumentLoopTime;
				}
			});

			presentation.PropertyChanged -= RaiseLinkedValues;
			presentation.DataModified -= Presentation_DataModified;
		}

		public override IAction Clone()
		{
			// From the presentation where one is set, otherwise from the descriptor's identity and path.
			DocumentAction document = _presentation != null
				? new(_presentation)
				: new(Descriptor.ID, Descriptor.Path);

			// The fields are copied directly, bypassing the setters, so the copy raises no
			// DataModified.
			document._arrangementLink = _arrangementLink;
			document._targetKey = _targetKey;
			document._playlistProvider = _playlistProvider;
			document._destination = _destination;

			// The copy resolves through the same source.
			if (_resolvedSource != null)
				document.SetResolvedSource(_resolvedSource);

			return this.CopyProperties(document);
		}

		/// <inheritdoc cref="IProtoDataImportExport"/>
		public Pro.SerializationInterop.RVProtoData.PlaylistItem.Types.Presentation OnProtoSerializePlaylistItem()
		{
			// The presentation's file takes precedence over the stored document path.
			Pro.SerializationInterop.RVProtoData.PlaylistItem.Types.Presentation document = new()
			{
				DocumentPath = Presentation?.SourceFile?.Serialize() ?? DocumentPath.Serialize(),
				ContentDestination = Destination.ToProtoDestination()
			};

			// The default arrangement, which has a null id, writes no arrangement field.
			if (ActiveArrangementId is { } active)
				document.Arrangement = active.ToUUID();

			if ((_arrangementLink?.Name ?? ActiveArrangementName) is { } arrangementName)
				document.ArrangementName = arrangementName;

			// Only a key set on this action is saved, never the presentation's.
			if (_targetKey != null)
				document.UserMusicKey = _targetKey.ToProtoMusicKeyScale();

			// Not cleared where there is none.
			if (_playlistProvider != null)
				document.Provider = _playlistProvider.ToProto();

			return document;
		}

		/// <inheritdoc cref="IProtoDataImportExport"/>
		public void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem)
		{
			if (playlistItem.Presentation == null)
				return;

			AdoptArrangementLink(playlistItem.Presentation.Arrangement?.ToGuid(),
				playlistItem.Presentation.ArrangementName);

			// A missing key leaves the current one in place.
			if (playlistItem.Presentation.UserMusicKey?.ToKey() is { } key)
				TargetKey = key;

			// The destination and provider are always overwritten, even by empty values.
			Destination = playlistItem.Presentation.ContentDestination.ToDestination();
			PlaylistProvider = ProviderReference.From(playlistItem.Presentation.Provider);
		}

		public void StartWatchingMedia()
		{
			if (_watchMedia)
				return;

			// The hookup runs while _watchMedia is still false, so SetupSlideCues does not start
			// media watching. WatchPresentationMedia then starts it once per cue; with the flag
			// set first, each ValidityChanged handler would be added twice.
			HookupWatchedPresentation();

			_watchMedia = true;
			WatchPresentationMedia(StartWatchingSlideCueMedia);
		}

		public void StopWatchingMedia()
		{
			if (!_watchMedia)
				return;

			// The flag is cleared before unhooking for the same reason: TeardownSlideCues then
			// skips media, which was stopped once just above.
			_watchMedia = false;
			WatchPresentationMedia(StopWatchingSlideCueMedia);
			UnhookupWatchedPresentation();
		}

		/// <summary>
		/// Hooks up the presentation the document resolves through for data notifications, where it comes
		/// from the resolved source rather than being set directly.
		/// </summary>
		private void HookupWatchedPresentation()
		{
			// A presentation set directly is already hooked by ChangePresentation, so only one
			// reached through the source is hooked here.
			if (_presentation == null && Presentation != null)
				HookupPresentationDataNotifications();
		}

		/// <summary>
		/// Unhooks the presentation the document resolves through, where it comes from the resolved source.
		/// </summary>
		private void UnhookupWatchedPresentation()
		{
			if (_presentation == null && Presentation is { } presentation)
				UnHookupPresentationDataNotifications(presentation);
		}

		/// <summary>
		/// Sets up all active slidecues for watching changes to Media
		/// </summary>
		private void WatchPresentationMedia(Action<SlideCue> watch)
		{
			if (Presentation is not { } presentation)
				return;

			presentation.ArrangementGroups.ForEach(cueGroup =>
			{
				cueGroup.Cues.OfType<SlideCue>().ForEach(watch);
			});
		}

		/// <summary>
		/// Handles the slide cue changes to set up or tear down media watching
		/// </summary>
		private void Cues_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// For a replace, the old cues are torn down before the new ones are set up.
			TeardownSlideCues(e.OldItems?.OfType<SlideCue>() ?? Array.Empty<SlideCue>());
			SetupSlideCues(e.NewItems?.OfType<SlideCue>() ?? Array.Empty<SlideCue>());
			NotifyDocumentLoopTime();
		}

		private void TeardownSlideCues(IEnumerable<SlideCue>? cues)
		{
			// A null or empty sequence does nothing.
			if (cues?.Empty() ?? true)
				return;

			foreach (SlideCue cue in cues)
			{
				cue.SlideTimeChanged -= NotifyDocumentLoopTime;
				cue.Actions.CollectionChanged -= SlideCueActionCollectionChanged;

				if (_watchMedia)
					StopWatchingSlideCueMedia(cue);
			}
		}

		private void SetupSlideCues(IEnumerable<SlideCue>? cues)
		{
			if (cues?.Empty() ?? true)
				return;

			foreach (SlideCue cue in cues)
			{
				cue.SlideTimeChanged += NotifyDocumentLoopTime;
				cue.Actions.CollectionChanged += SlideCueActionCollectionChanged;

				if (_watchMedia)
					StartWatchingSlideCueMedia(cue);
			}
		}

		/// <summary>
		/// Starts watching the media of a slide cue, which subscribes to validity changes of any media text
		/// fills within it so that they can update
		/// </summary>
		private static void StartWatchingSlideCueMedia(SlideCue slideCue)
		{
			if (slideCue.SlideAction?.Slide is not CustomSlide customSlide)
				return;

			customSlide.Elements.OfType<ClosedBezierPath>().ForEach(closedBezierPath =>
			{
				closedBezierPath.Text?.IterateAllRuns((_, run) =>
				{
					if (run.Settings.Fill is MediaTextFill mediaTextFill)
						mediaTextFill.ValidityChanged += slideCue.UpdateValidity;
				});
			});
		}

		private static void StopWatchingSlideCueMedia(SlideCue slideCue)
		{
			if (slideCue.SlideAction?.Slide is not CustomSlide customSlide)
				return;

			customSlide.Elements.OfType<ClosedBezierPath>().ForEach(closedBezierPath =>
			{
				closedBezierPath.Text?.IterateAllRuns((_, run) =>
				{
					if (run.Settings.Fill is MediaTextFill mediaTextFill)
						mediaTextFill.ValidityChanged -= slideCue.UpdateValidity;
				});
			});
		}

		/// <summary>
		/// So slidecue action changes to set up or tear down media watching
		/// </summary>
		private void SlideCueActionCollectionChanged(object? s, NotifyCollectionChangedEventArgs e)
		{
			OnSlideCueActionsChanged(e, e);
		}

		/// <summary>
		/// Called when slide cue actions have changed
		/// </summary>
		protected virtual void OnSlideCueActionsChanged(object? s, NotifyCollectionChangedEventArgs e)
		{
		}

		/// <summary>
		/// Handles arrangement group collection changes to set up changes notifications on all cue groups
		/// </summary>
		private void ArrangementGroups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				e.OldItems.OfType<CueGroup>().ForEach(c =>
					c.Cues.CollectionChanged -= Cues_CollectionChanged);
			}

			if (e.NewItems != null)
			{
				e.NewItems.OfType<CueGroup>().ForEach(c =>
					c.Cues.CollectionChanged += Cues_CollectionChanged);
			}

			NotifyDocumentLoopTime();
		}

		private void Arrangements_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			NotifyArrangementResolution();
		}

		/// <summary>
		/// Notifies that the calculated document loop time has changed
		/// </summary>
		private void NotifyDocumentLoopTime()
		{
			OnPropertyChanged(nameof(DocumentLoopTime));
		}

		/// <summary>
		/// Calculates the total duration of the available slide cues in both the active arrangement and the
		/// SlideShowDuration of its presentation
		/// </summary>
		private TimeSlice? GetDocumentLoopTime()
		{
			// Example: enabled slides of 5, 5 and 10 seconds, where the third loops to the
			// beginning, give 20 seconds. A slide without GotoNext while the slideshow is off
			// gives null. When every slide is disabled, the result is zero seconds rather than
			// null.
			if (Presentation == null)
				return null;

			IEnumerable<SlideCue> slides = ActiveArrangement?.SelectMany(g => g.Cues) ??
				Enumerable.Empty<SlideCue>();

			Double totalTime = 0;

			// If there are no slides its not a looping document at all
			if (!slides.Any())
				return null;

			// Caculate total time until it encounters a jump to start
			foreach (SlideCue slide in slides.Where(c => c.IsEnabled))
			{
				// If we get to a slide that has no goto next and the slide show is off then the slide calc is done
				if (slide.GotoNext == null && !Presentation.SlideShowEnabled)
					return null;

				// Each slide's time comes from GetSlideDuration, given the presentation's
				// slideshow duration.
				totalTime += slide.GetSlideDuration(Presentation.SlideShowDuration);

				// Jump back to start indicates the document loop point
				if (slide.GotoNext?.LoopToBeginning ?? false)
					break;
			}

			// Without a slide that loops to the beginning, the total is the sum over all enabled
			// slides.
			return TimeSlice.FromSeconds(totalTime);
		}

		private void SetPresentationActiveArrangement(IArrangement? arrangement)
		{
			if (Presentation != null)
				Presentation.ActiveArrangement = arrangement;
		}

		/// <summary>
		/// The arrangement the document names changed - through the value, the document's link or the
		/// resolved presentation's selection.
		/// </summary>
		private void NotifyArrangementResolution()
		{
			WatchSelectedArrangement();

			OnPropertyChanged(nameof(ActiveArrangement));
			OnPropertyChanged(nameof(ActiveArrangementName));

			NotifyDocumentLoopTime();
		}

		/// <summary>
		/// Watches the arrangement <see cref="ActiveArrangement"/> names for changes, unless it is the master
		/// arrangement.
		/// </summary>
		private void WatchSelectedArrangement()
		{
			IArrangement? selected = SelectedArrangement;
			// The master arrangement is never watched here.
			WatchArrangement(selected is { IsMaster: false } ? selected : null);
		}

		/// <summary>
		/// Subscribes for changes to the given arrangement, replacing a previous arrangement's subscription.
		/// </summary>
		private void WatchArrangement(IArrangement? arrangement)
		{
			// Re-watching the same arrangement would subscribe its handler twice.
			if (arrangement == _watchedArrangement)
				return;

			// The arrangement must implement INotifyCollectionChanged, or this cast throws.
			if (_watchedArrangement != null)
				((INotifyCollectionChanged)_watchedArrangement).CollectionChanged -= ArrangementGroups_CollectionChanged;

			_watchedArrangement = arrangement;

			if (_watchedArrangement != null)
				((INotifyCollectionChanged)_watchedArrangement).CollectionChanged += ArrangementGroups_CollectionChanged;

			NotifyDocumentLoopTime();
		}

		/// <summary>
		/// The given arrangement, or null where it is null or the master arrangement.
		/// </summary>
		private static IArrangement? ReferencedArrangement(IArrangement? arrangement) =>
			arrangement is { IsMaster: false } ? arrangement : null;

		/// <summary>
		/// The presentation's arrangement with <paramref name="link"/>'s id, or null where the link has no id
		/// or no such arrangement exists.
		/// </summary>
		private IArrangement? LinkedArrangement(ArrangementLink link) => link.Id is { } id
			? Presentation?.Arrangements.FirstOrDefault(a => a.ID == id)
			: null;

		/// <summary>
		/// Adopts a linked active arrangement's id and name, as written to the bound value or playlist item.
		/// </summary>
		private void AdoptArrangementLink(Guid? id, string? name)
		{
			// Adopting a link never calls OnDataModified, unlike the ActiveArrangement setter and
			// LinkArrangement.
			_arrangementLink = ArrangementLink.Adopted(id, name);
			NotifyArrangementResolution();
		}

		/// <summary>
		/// Resolves this action through the document the libraries hold under its document path, unless it
		/// already resolves to that path.
		/// </summary>
		/// <inheritdoc cref="EnsureResolved(IDocumentAction)"/>
		public void EnsureResolved(ILibraryCollection libraries)
		{
			// This is already resolved when the directly set presentation's file, or else the
			// source's path, equals the document path. A directly set presentation takes
			// precedence over the source.
			if ((_presentation?.SourceFile ?? _resolvedSource?.Descriptor.Path) == _documentPath)
				return;

			if (_documentPath.IsEmpty)
				return;

			// A library entry whose action has an empty path is not used as a source.
			if (libraries.FindDocument(_documentPath)?.DocumentAction is {
				    Descriptor.Path.IsEmpty: false
			    } source)
				EnsureResolved(source);
		}

		/// <summary>
		/// Re-resolves this action through the document the libraries hold under its document path, where it
		/// currently resolves through <paramref name="replaced"/>.
		/// </summary>
		public void RetargetFrom(IDocumentAction replaced, ILibraryCollection libraries)
		{
			// The comparison is by reference, so an equal but different action does not retarget.
			if (!ReferenceEquals(_resolvedSource, replaced))
				return;

			if (libraries.FindDocument(_documentPath)?.DocumentAction is { Descriptor.Path.IsEmpty: false } source)
				EnsureResolved(source);
		}

		/// <summary>
		/// Makes <paramref name="source"/> the source this action's presentation-backed properties read
		/// through: its name, path and type while this action names no presentation, and its arrangements,
		/// key, destination and timer as they are read.
		/// </summary>
		public void EnsureResolved(IDocumentAction source)
		{
			// Resolving through itself, or through the current source again, does nothing. In
			// particular it does not mark the data modified a second time.
			if (ReferenceEquals(source, this) || ReferenceEquals(source, _resolvedSource))
				return;

			// Resolving through a source that already resolves through this action would set up a cycle.
			if (IsFollowedBy(source))
			{
				// The refusal is only logged. The action keeps whatever source it had.
				Log.Warning("[{0}] Refused to resolve [{1}] through a document that already resolves through it.",
					nameof(DocumentAction), Name);
				return;
			}

			SetResolvedSource(source);

			// Descriptor now reads the new source first, so the name and path follow it.
			Name = Descriptor.Name;
			DocumentPath = Descriptor.Path;

			// The pending link is applied before the arrangement is watched, so the watch sees the
			// linked arrangement.
			ApplyPendingDocumentItem();
			WatchSelectedArrangement();
			NotifyResolvedValues();
			OnDataModified();
		}

		/// <summary>
		/// Whether <paramref name="source"/> is this action or one that resolves, transitively, through it.
		/// </summary>
		private bool IsFollowedBy(IDocumentAction source)
		{
			// Only a DocumentAction exposes its resolved source, so the walk stops at any other
			// IDocumentAction. Without this check, A resolving through B while B resolves through
			// A would make the Presentation getter call itself back and forth with no end.
			for (IDocumentAction? current = source; current != null; current = (current as DocumentAction)?._resolvedSource)
			{
				if (ReferenceEquals(current, this))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Sets what every presentation-backed read goes through, detaching the previous source first.
		/// </summary>
		private void SetResolvedSource(IDocumentAction source)
		{
			// Detaching first unhooks media from the old source's presentation while it is still
			// reachable. Assigning the new source first would leave the old hooks in place.
			DetachResolvedSource();

			_resolvedSource = source;
			source.PropertyChanged += ResolvedSource_PropertyChanged;
			source.DataModified += OnDataModified;

			// This runs after the assignment, so Presentation now reads through the new source
			// when it is hooked.
			if (_watchMedia)
				HookupWatchedPresentation();
		}

		/// <summary>
		/// Adopts another peer's document path as this action's, unlinking the presentation and resolved
		/// source. Declined where both paths name the same document.
		/// </summary>
		private void AdoptRemoteDocumentPath(RelativePath documentPath)
		{
			// A null or empty locator never matches, so a document without a locator always adopts
			// the peer's path.
			string? resolvedPathLocator = DocumentCue.LocatorFor(Descriptor.Path);
			if (resolvedPathLocator is { Length: > 0 } && String.Equals(resolvedPathLocator,
				DocumentCue.LocatorFor(documentPath), StringComparison.OrdinalIgnoreCase))
				return;

			// Clearing the presentation and source raises ActiveArrangement, Destination and
			// TargetKey changes. The playlist binders skip those while this flag is set, so the
			// peer's item is not overwritten with the values of the now-unlinked document.
			_isAdoptingRemoteDocumentPath = true;
			try
			{
				// ChangePresentation calls OnDataModified only when a presentation is set, so
				// clearing it here does not mark the data modified.
				Presentation = null;
				ClearResolvedSource();
			}
			finally
			{
				_isAdoptingRemoteDocumentPath = false;
			}

			Log.Info("[{0}] Unlinked [{1}]: a peer wrote its document path.", nameof(DocumentAction), Name);

			// The path is set only after unlinking and after the flag is cleared. The DocumentPath
			// binder then sees the same document and writes nothing back.
			DocumentPath = documentPath;
		}

		/// <summary>
		/// Drops the resolved source and announces the values it backed. A no-op where there is no source.
		/// </summary>
		private void ClearResolvedSource()
		{
			// Only dropping a real source announces anything.
			if (_resolvedSource == null)
				return;

			DetachResolvedSource();
			NotifyResolvedValues();
		}

		/// <summary>
		/// Detaches from the resolved source without announcing the change, leaving that to callers where
		/// another source picks the reads up right away.
		/// </summary>
		private void DetachResolvedSource()
		{
			if (_resolvedSource == null)
				return;

			// The media unhook reads Presentation through _resolvedSource, so it must run before
			// the field is nulled below. Once the field is null, the old source's presentation can
			// no longer be reached to unhook it.
			if (_watchMedia)
				UnhookupWatchedPresentation();

			_resolvedSource.PropertyChanged -= ResolvedSource_PropertyChanged;
			_resolvedSource.DataModified -= OnDataModified;

			_resolvedSource = null;
		}

		/// <summary>
		/// Re-announces every value the resolved source may back for this action.
		/// </summary>
		private void NotifyResolvedValues()
		{
			OnPropertyChanged(nameof(Presentation));
			OnPropertyChanged(nameof(PresentationType));
			OnPropertyChanged(nameof(LibraryName));
			OnPropertyChanged(nameof(ActiveArrangementName));
			OnPropertyChanged(nameof(ActiveArrangement));
			OnPropertyChanged(nameof(TargetKey));
			OnPropertyChanged(nameof(Destination));
		}

		private void ResolvedSource_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// The source's own name is followed by setting this action's name.
				case nameof(Name):
					// Follows the source's own name by setting this one's
					Name = Descriptor.Name;
					break;
				case nameof(DocumentPath):
					DocumentPath = Descriptor.Path;
					break;
				case nameof(ActiveArrangement):
					// The arrangement the source names moved; re-watch and re-announce it
					NotifyArrangementResolution();
					break;
				// These values are read through the source, so their changes pass straight on.
				case nameof(Presentation) or nameof(ActiveArrangementName)
					or nameof(TargetKey) or nameof(Destination)
					or nameof(LibraryName) or nameof(PresentationType)
					or nameof(DocumentLoopTime):
					OnPropertyChanged(e.PropertyName);
					break;
			}
		}

		/// <summary>
		/// Applies the arrangement, key and destination of a pending playlist item value, then clears it.
		/// </summary>
		private void ApplyPendingDocumentItem()
		{
			if (_documentItem == null)
				return;

			// The link is set without notification. EnsureResolved re-watches and announces
			// straight after.
			_arrangementLink = ArrangementLink.Adopted(_documentItem.Arrangement.Value,
				_documentItem.ArrangementName.Value);

			if (_documentItem.UserMusicKey.Value is { } userMusicKey)
			{
				TargetKey = new(userMusicKey.MusicKey.Value.ToNote(), userMusicKey.MusicScale.Value.ToScale());
			}

			Destination = _documentItem.ContentDestination.Value.ToOutputDestination();
			// The item is cleared so that a later resolve does not apply it again.
			_documentItem = null;
		}

		private void Presentation_DataModified(IPresentation presentation)
		{
			OnDataModified();
		}

	}
