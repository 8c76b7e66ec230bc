/*
 * Holds a user-editable media tag with a label, a color and a random Guid id, and raises
 * PropertyChanged whenever one of its properties is set. It keeps its label equal to the name of a
 * linked RVTagPlaylist in both directions. When a label change actually alters the text, it also
 * asks the RVMediaTagManager singleton to rename tag cues from the old label to the new one.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Represents a group of media with a tag property customizable by a user
    /// </summary>
    public class RVMediaTag: INotifyPropertyChanged
    {
        // Show in UI
        private Color _color = Colors.Gray;

        // Show in UI
        private string _label = String.Empty;
        
        private Guid tagid;

        /// <summary>
        /// The linked playlist. Its Name is copied into Label by _playlist_PropertyChanged, and
        /// Label changes are pushed back into it.
        /// </summary>
        private RVTagPlaylist _playlist;

        public Color Color
        {
            get { return _color; }
            set 
            { 
                _color = value;
                OnPropertyChanged("Color");
            }
        }

        // Tag label; list of RVMediaTags used by RVMediaItem
        public string Label
        {
            get { return _label; }
            set
            {
                // Captured before the write so the cue rename below can tell whether the text
                // really changed.
                string oldLabel = _label;
                _label = value;
                // Pushing the name only when it differs stops a loop. If the playlist reports its
                // Name change, the handler sets Label to the same value, this check then fails,
                // and no second rename runs.
                if (this.Playlist != null && this.Playlist.Name != _label)
                {
                    this.Playlist.Name = value;
                }
                OnPropertyChanged("Label");

                // Setting the same label again, or replacing a null label, still raises Label but
                // renames no cues.
                if (oldLabel != null && !oldLabel.Equals(_label))
                {
                    // Replace tags on rv files
                    RVMediaTagManager.GetInstance().RenameTagCues(oldLabel, _label);
                }
            }
        }

        public Guid TagId
        {
            get { return tagid; }
            set { tagid = value; OnPropertyChanged("TagId"); }
        }

        public RVTagPlaylist Playlist
        {
            get
            {
                return _playlist;
            }
            set
            {
                // Unhooking the old playlist first means the tag reacts only to renames of the
                // playlist it currently holds.
                if (_playlist != null)
                {
                    _playlist.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_playlist_PropertyChanged);
                }

                _playlist = value;

                if (_playlist != null)
                {
                    _playlist.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_playlist_PropertyChanged);
                }

                OnPropertyChanged("Playlist");
            }
        }

        /// <summary>
        /// Only Name is mirrored; other playlist property changes are ignored.
        /// </summary>
        private void _playlist_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Name":
                    Label = this.Playlist.Name;
                    break;           
            }
        }

        public RVMediaTag()
        {
             // The constructors write the fields directly, so no playlist sync or cue rename
             // happens at creation; each tag gets a fresh Guid.
             _label = "New tag";
            _color = Colors.Gray;
            TagId = Guid.NewGuid();
        }

        public RVMediaTag(string label)
        {
            _label = label;
            _color = Colors.Gray;

            TagId = Guid.NewGuid();
        }

        public RVMediaTag(string label, Color color)
        {
            _label = label;
            _color = color;

            TagId = Guid.NewGuid();
        }

        public void RefreshPlaylist()
        {
            if (this.Playlist != null)
            {
                this.Playlist.RefreshTaggedMedia();
            }
        }

        #region INotifiyPropertyChanged  Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local means a subscriber removed between the null check and
            // the call cannot make the invoke fail.
            PropertyChangedEventHandler eh = this.PropertyChanged;
            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
