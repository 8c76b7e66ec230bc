/*
 * Defines a named, colored tag with undo-aware edits and protobuf conversion, plus an ordered
 * collection of distinct tags. Name and Color setters go through SetValue, whose callback commits
 * an undo action with the old and new values when an UndoStack is attached. Tags built in code get
 * a fresh random ID. ProtoDeserialize replaces ID, name and color from a playlist proto tag, and
 * ProtoSerialize writes them back. The remaining properties return constant IScrimSource answers.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using Pro.Serialization.Utility;
using System;
using System.Windows.Media;
using Playlist = Pro.SerializationInterop.RVProtoData.Playlist;

namespace ProPresenter.DO.Tags
{
    public class Tag : NotifyPropertyChangedBase, IScrimSource
    {
        private Guid _id = Guid.NewGuid();
        private string _name;
        private Color _color;

        public Guid ID => _id;

        public string Name
        {
            get => _name;
            // Without an UndoStack the change is still applied but not recorded.
            set => SetValue(nameof(Name), ref _name, value, (o, n) => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChangeTagName), this, nameof(Name), o, n));
        }

        public Color Color
        {
            get => _color;
            set => SetValue(nameof(Color), ref _color, value, (o, n) => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChangeTagColor), this, nameof(Color), o, n));
        }

        public ScrimPosition Position => ScrimPosition.BottomRight;

        public bool IsEditable => false;

        public bool HandleListPanelView => false;

        public DisplayMode DisplayMode => DisplayMode.Label;

        public ListViewType ListViewType => ListViewType.None;

        public UndoStack UndoStack { get; set; }

        public Tag(string name, Color color)
        {
            _name = name;
            _color = color;
        }

        /// <summary>
        /// Leaves name null and color default until ProtoDeserialize fills them.
        /// </summary>
        internal Tag() { }

        protected internal void ProtoDeserialize(Playlist.Types.Tag tag)
        {
            // Writes the fields directly, so deserializing raises no change notifications and
            // records no undo steps.
            _id = tag.Uuid.ToGuid();
            _name = tag.Name;
            _color = tag.Color.ToColor();
        }

        protected internal Playlist.Types.Tag ProtoSerialize() => new Playlist.Types.Tag
        {
            Uuid = _id.ToUUID(),
            Name = _name,
            Color = Color.ToProtoColor()
        };
    }

    public class TagCollection : ImmutableObservableCollection<Tag>
    {
        /// <summary>
        /// A tag already present is ignored, so this method never adds a duplicate. The index, -1
        /// by default, goes through ClampIndexExclusive before insertion.
        /// </summary>
        public void AddTag(Tag tag, int index = -1)
        {
            if (!Contains(tag))
            {
                Collection.Insert(Collection.ClampIndexExclusive(index), tag);
            }
        }

        public void RemoveTag(Tag tag)
        {
            Collection.Remove(tag);
        }

        /// <summary>
        /// Removes the tag if present, otherwise adds it at insertIndex, so two calls restore the
        /// original membership.
        /// </summary>
        public void ToggleTag(Tag tag, int insertIndex = -1)
        {
            if (Contains(tag))
            {
                RemoveTag(tag);
            }
            else
            {
                AddTag(tag, insertIndex);
            }
        }
    }
}
