/*
 * Represents a playlist header as a cue that carries a HeaderAction and keeps the cue name and the
 * action's name matching in both directions. The constructor adds the action, links Name to it and
 * forwards the action's property changes, while OnNameChanged pushes cue renames back to the
 * action. Binding attaches the cue to a playlist item or node whose item type is forced to header,
 * adding an action binder only when an action exists. Proto serialization writes or reads the
 * header data together with the name.
 */
using System;
using Pro.DO;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Common.Collections;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.Cues
{
    public class HeaderCue : ProPresenterCue, IHeaderCue
    {
        #region Public Properties

        public override CueType Type => CueType.Header;
        /// <summary>
        /// Searched on every read, so it is null when no HeaderAction was added; the members that
        /// use ! expect one to be present.
        /// </summary>
        public HeaderAction? HeaderAction => Actions.FirstOf<HeaderAction>();

        /// <inheritdoc />
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistItem right)
            => CreatePlaylistItemBinder(right, HeaderAction is { } header
                ? HeaderAction.CreateBinder(scheduler!, entityFactory!, header, EnsureItemType<Pro.Entity.IPlaylistItem.Types.IItemType.IHeader, Pro.Entity.IPlaylistItem.Types.IHeader>(entityFactory!, right).Value)
                : null);

        /// <inheritdoc />
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistNode right)
        {
            // Forces the node's item to the header type first; the out item goes to the node
            // binder and the header value to the action binder.
            var itemType = EnsureItemType<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IHeader, Pro.Entity.IPlaylistItem.Types.IHeader>(entityFactory!, right, out var item);
            return CreatePlaylistNodeBinder(right, item, HeaderAction is { } header
                ? HeaderAction.CreateBinder(scheduler!, entityFactory!, header, itemType.Value)
                : null);
        }

        #endregion Public Properties

        #region Constructor

        public HeaderCue(HeaderAction action) : base(true)
        {
            AddAction(action);
            Name = action.Name;

            // When the linked Name value is raised, the cue takes the action's current name.
            LinkAction(nameof(Name), () => Name = HeaderAction!.Name);
            HookupActionEvents(action);
        }

        private HeaderCue() : base(true)
        {
        }

        #endregion Constructor

        #region Public Methods

        public override Cue Clone()
        {
            return CopyProperties(new HeaderCue());
        }

        #endregion Public Methods

        #region Private Methods

        private void HookupActionEvents(HeaderAction? action)
        {
            if (action == null) { return; }

            // Any property change on the action re-raises the cue's linked values, which runs the
            // Name link set up in the constructor.
            action.PropertyChanged += RaiseLinkedValues;
        }

        #endregion Private Methods

        #region Protected Methods

        protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
        {
            playlistItem.Header = HeaderAction!.ProtoSerializePlaylistItemHeader();
            // A null cue name is stored as an empty string.
            playlistItem.Name = Name ?? string.Empty;
        }

        protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
        {
            HeaderAction!.ProtoDeserializePlaylistItemHeader(playlistItem.Header);
            Name = playlistItem.Name;
        }

        protected override void OnNameChanged(string? oldName, string? newName)
        {
            HeaderAction!.Name = newName;
        }

        #endregion Protected Methods
    }
}
