/*
 * Keeps a shared registry that maps each media tag to the collection of media cues carrying it,
 * alongside an observable list of the same tags for binding. Callers get the shared instance
 * through GetInstance, create tags with AddTag, and attach or detach cues with AddTaggedMedia and
 * RemoveTaggedMedia. Adding a cue under an unknown tag name creates that tag first. Lookups by id
 * or label scan the dictionary in order and take the first match. Changes to the tag set raise a
 * "Tags" notification, and changes to a tag's cues ask that tag's playlist, when it has one, to
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// A singleton that manages _tags over the whole collection
    /// </summary>
    public class RVMediaTagManager : INotifyPropertyChanged
    {
        /// <summary>
        /// Created on first use by GetInstance; the public constructor can still build separate
        /// managers that do not share this state.
        /// </summary>
        private static RVMediaTagManager _instance = null;
        private static object _syncLock = new object();

        /// <summary>
        /// Each key's collection holds the cues tagged with it; AddTag inserts a key and its Tags
        /// entry together and RemoveTag drops both, so the two stay in step when changed through
        /// these methods.
        /// </summary>
        private Dictionary<RVMediaTag, ObservableCollection<RVMediaCue>> _taggedMedia;
        public Dictionary<RVMediaTag, ObservableCollection<RVMediaCue>> TaggedMedia
        {
            get { return _taggedMedia; }
            // Assigning a new dictionary does not touch Tags, so the caller must keep the two
            // consistent.
            set { _taggedMedia = value; OnPropertyChanged("TaggedMedia"); }

        }

        private ObservableCollection<RVMediaTag> _tags;
        public ObservableCollection<RVMediaTag> Tags
        {
            get { return _tags; }
            set { _tags = value; OnPropertyChanged("Tags"); }
        }

        public RVMediaTagManager()
        {
            _taggedMedia = new Dictionary<RVMediaTag, ObservableCollection<RVMediaCue>>();
            _tags = new ObservableCollection<RVMediaTag>();
        }

        /// <summary>
        /// The unlocked test skips the lock once the instance exists, and the second test inside
        /// the lock stops two threads that both saw null from each creating a manager.
        /// </summary>
        public static RVMediaTagManager GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVMediaTagManager();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// String == is an ordinal, case-sensitive comparison, so "Intro" does not match "intro";
        /// an empty registry returns false.
        /// </summary>
        public bool HasMediaTag(string tagName)
        {
            foreach(RVMediaTag tag in _taggedMedia.Keys)
            {
                if (tag.Label == tagName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// These are some methods to get media by tag
        /// </summary>

        #region Get Tagged items
        private KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>>? GetTagPair(Guid tagid)
        {
            // The result is a nullable pair so that "not found" comes back as null rather than as
            // a default pair with a null key.
            foreach (KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>> pair in _taggedMedia)
            {
                if (pair.Key.TagId == tagid)
                {
                    return pair;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the registry's own collection, so changes made through it also bypass the
        /// playlist refresh done by AddTaggedMedia and RemoveTaggedMedia.
        /// </summary>
        public ObservableCollection<RVMediaCue> GetTagContainer(Guid tagid)
        {
            foreach (KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>> pair in _taggedMedia)
            {
                if (pair.Key.TagId == tagid)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public RVMediaTag GetTag(Guid tagid)
        {
            KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>>? pair = GetTagPair(tagid);
            if (pair != null)
            {
                return pair.Value.Key;
            }
            return null;
        }


        private KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>>? GetTagPair(string tagName)
        {
            foreach (KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>> pair in _taggedMedia)
            {
                if (pair.Key.Label == tagName)
                {
                    return pair;
                }
            }

            return null;
        }

        public ObservableCollection<RVMediaCue> GetTagContainer(string tagName)
        {
            foreach (KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>> pair in _taggedMedia)
            {
                if (pair.Key.Label == tagName)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public RVMediaTag GetTag(string tagName)
        {
            KeyValuePair<RVMediaTag, ObservableCollection<RVMediaCue>>? pair = GetTagPair(tagName);
            if (pair != null)
            {
                return pair.Value.Key;
            }
            return null;
        }
        #endregion

        
        /// <summary>
        /// Adds a tag to the primary _tags collection.  
        /// </summary>
        public RVMediaTag AddTag(string tagName)
        {
            // make sure it doesn't exist already
            RVMediaTag tag = GetTag(tagName);

            // GetTag matches labels case-sensitively, so names differing only in case create
            // separate tags.
            if (tag == null) // it's empty, add it
            {
                RVMediaTag t = new RVMediaTag(tagName);
                _taggedMedia.Add(t, new ObservableCollection<RVMediaCue>());

                Tags.Add(t);
                this.OnPropertyChanged("Tags");

                // Reading back through GetTag returns the first tag with this label, which here is
                // the one just added.
                tag = GetTag(tagName);
            }
            return tag;
        }

        public RVMediaTag AddTag(string tagName, Color color)
        {
            // make sure it doesn't exist already
            RVMediaTag tag = GetTag(tagName);

            if (tag == null) // it's empty, add it
            {
                RVMediaTag t = new RVMediaTag(tagName, color);
                _taggedMedia.Add(t, new ObservableCollection<RVMediaCue>());

                Tags.Add(t);
                this.OnPropertyChanged("Tags");

                tag = GetTag(tagName);
            }
            return tag;
        }

        public void RemoveTag(RVMediaTag tag)
        {
            if(tag != null && _taggedMedia.ContainsKey(tag))
            {
                // The cues are copied to a list first so the loop is not disturbed if mc.RemoveTag
                // changes this collection.
                List<RVMediaCue> tagContainer = _taggedMedia[tag].ToList();
                // remove the tag on all the cues
                foreach(RVMediaCue mc in tagContainer)
                {
                    mc.RemoveTag(tag.Label);
                }

                 _taggedMedia.Remove(tag);

                if (Tags.Contains(tag))
                    Tags.Remove(tag);

                this.OnPropertyChanged("Tags");

                
            }
        }

        /// <summary>
        /// The container is looked up under newName, so cues are renamed only if a tag already
        /// carries the new label; otherwise nothing happens.
        /// </summary>
        public void RenameTagCues(string oldName, string newName)
        {
            ObservableCollection<RVMediaCue> cues = GetTagContainer(newName);
            if (cues != null)
            {
                foreach (RVMediaCue cue in cues)
                {
                    cue.RenameTag(oldName, newName);
                }
            }
        }
       public string TagNameAssignment(string receivedname)
        {
            // SingleOrDefault throws if two tags share this label. With "Intro" present the result
            // is "Intro duplicated", which is not checked again and may itself already exist.
            RVMediaTag alreadyPresent = Tags.Where(x => x.Label.Equals(receivedname)).SingleOrDefault();
            if (alreadyPresent == null) { return receivedname; }
            else { return (receivedname + " duplicated"); }

        }
        public void AddTaggedMedia(string tagName, RVMediaCue media)
        {
            ObservableCollection<RVMediaCue> cues = GetTagContainer(tagName);
            if (cues == null)
            {
                // AddTag creates an empty container, so the lookup below then finds it.
                AddTag(tagName);
                cues = GetTagContainer(tagName);
            }

            if (cues != null)
            {
                if (!cues.Contains(media))
                {
                    // A different cue object is still refused when a cue with the same DisplayName
                    // is already tagged; for example, a second "Sunrise.mp4" cue is ignored.
                    List<RVMediaCue> dupes = cues.Where(x => x.DisplayName == media.DisplayName).ToList();
                    if (dupes.Count == 0)
                    {
                        cues.Add(media);

                        RVMediaTag tag = this.GetTag(tagName);
                        if (tag != null && tag.Playlist != null)
                        {
                            // The refresh happens only after an actual insertion, not when the cue
                            // was refused.
                            tag.Playlist.RefreshTaggedMedia();
                        }
                    }
                }
            }

        }

        public void RemoveTaggedMedia(string tagName, RVMediaCue media)
        {
            ObservableCollection<RVMediaCue> cues = GetTagContainer(tagName);
            if (cues != null)
            {
                if (cues.Contains(media))
                {
                    // Cues not in the container and unknown tag names are ignored without error.
                    cues.Remove(media);

                    RVMediaTag tag = this.GetTag(tagName);
                    if (tag != null && tag.Playlist != null)
                    {
                        tag.Playlist.RefreshTaggedMedia();
                    }
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // The event is raised only when at least one handler is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
