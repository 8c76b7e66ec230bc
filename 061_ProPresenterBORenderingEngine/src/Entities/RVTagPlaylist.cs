/*
 * A playlist that mirrors one media tag. It registers itself on the tag, takes its name from the
 * tag's label, and fills its items with the media the tag manager lists for that tag. Renaming the
 * playlist pushes the new name to the label, and a change to the tag's color writes the name back
 * to the label and saves.
 */
using System.Xml.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Cue;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVTagPlaylist : RVPlaylist
    {
        RVMediaTag _tag;

        public RVMediaTag MediaTag { get { return _tag; } }

        public RVTagPlaylist(RVMediaTag tag) 
            : base(true) {
            IsTag = true;

            _tag = tag;
            _tag.Playlist = this;

            this.Name = _tag.Label;

            this.PropertyChanged += new PropertyChangedEventHandler(RVTagPlaylist_PropertyChanged);

            _tag.PropertyChanged += new PropertyChangedEventHandler(_tag_PropertyChanged);

            RefreshTaggedMedia();
        }

        /// <summary>
        /// Only Color changes are handled; the label is set from the playlist name before Save
        /// runs.
        /// </summary>
        void _tag_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "Color":
                    this._tag.Label = this.Name;
                    this.Save();
                    break;
                default:
                    break;
            }
        }

        void RVTagPlaylist_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "Name":
                    this._tag.Label = this.Name;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears and rebuilds the items from the manager's list for this tag, one media item per
        /// cue; if the tag has no entry, the existing items are kept.
        /// </summary>
        public void RefreshTaggedMedia() {
            if (RVMediaTagManager.GetInstance().TaggedMedia.ContainsKey(this._tag)) {
                ObservableCollection<RVMediaCue> media = RVMediaTagManager.GetInstance().TaggedMedia[this._tag];

                Clear();

                foreach (RVMediaCue cue in media) {
                    AddItem(new RVMediaPlaylistItem(cue));
                }
            }
        }

        public override XElement WriteXElement(RVSerializerMode mode) {
            return base.WriteXElement(mode);
        }
    }
}
