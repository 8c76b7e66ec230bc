/*
 * A playlist event schedules a cue to fire at a date, and the date may repeat daily or weekly. The
 * cue is named by its UUID within the parent playlist. Setting Parent keeps the parent's Events
 * collection in step with this event. Setting DocumentCueUUID looks the cue up in that parent to
 * cache its name and to decide whether a trigger index applies. Changing Date or RepeatType
 * recomputes PreviousOccurrence and NextOccurrence against the current clock, and those values
 * stay fixed until CalculateOccurrences runs again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Linq;
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    [XmlRootAttribute(ElementName = "RVEvent")]
    public class RVPlaylistEvent : INotifyPropertyChanged, IXElementSerializable
    {
        #region Vars

        string _name = String.Empty;
        Guid _documentCueUUID = default(Guid);
        DateTime _date = default(DateTime);

        string _cachedDocumentName = String.Empty;

        /// <summary>
        /// Kept at 1 or above by the TriggerIndex setter.
        /// </summary>
        int _triggerIndex = 1;

        RVPlaylistEventRepeatType _repeatType;

        /// <summary>
        /// Set only by CalculateOccurrences; null means there is no occurrence on that side of now.
        /// </summary>
        DateTime? _nextOccurrence = default(DateTime?);
        DateTime? _previousOccurrence = default(DateTime?);

        RVPlaylist _parent;

        /// <summary>
        /// Reset by ResolveDocumentData, which sets it false only when the cue resolves to a media
        /// item.
        /// </summary>
        bool _usesTriggerIndex = true;

        #endregion

        #region Connection to other entities

        /// <summary>
        /// Removes this event from the old parent's Events and adds it to the new one's; the
        /// Contains checks avoid removing an absent entry or adding a second copy.
        /// </summary>
        public RVPlaylist Parent { get { return _parent; } set { 
            if (_parent != null && _parent.Events.Contains(this)) { _parent.Events.Remove(this); }
            _parent = value;
            if (_parent != null && !_parent.Events.Contains(this)) { _parent.Events.Add(this); }
            OnPropertyChanged("Parent");
        } }

        public DateTime? PreviousOccurrence { get { return _previousOccurrence; } }
        public DateTime? NextOccurrence { get { return _nextOccurrence; } }

        #endregion

        #region Properties

        /// <summary>
        /// Null, empty or whitespace assignments are silently ignored and keep the previous name.
        /// </summary>
        [XmlElement(ElementName = "name"), DataMember]
        public string Name { get { return _name; } set { if (!String.IsNullOrWhiteSpace(value) && _name != value) { _name = value; OnPropertyChanged("Name"); } } }
        /// <summary>
        /// A new UUID immediately re-resolves the cached name and UsesTriggerIndex from the current
        /// Parent, so Parent must be set before the UUID for the lookup to find anything.
        /// </summary>
        [XmlElement(ElementName = "documentCueUUID"), DataMember]
        public Guid DocumentCueUUID { get { return _documentCueUUID; } set { if (!_documentCueUUID.Equals(value)) { _documentCueUUID = value; OnPropertyChanged("DocumentCueUUID"); ResolveDocumentData(); } } }
        public string CachedDocumentName { get { return _cachedDocumentName; } set { if (_cachedDocumentName != value) { _cachedDocumentName = value; OnPropertyChanged("CachedDocumentName"); } } }
        /// <summary>
        /// Occurrences are recomputed before the change is announced, so listeners reading
        /// NextOccurrence see values for the new date.
        /// </summary>
        [XmlElement(ElementName = "date"), DataMember()]
        public DateTime Date { get { return _date; } set { if (_date != value) { _date = value; CalculateOccurrences(); OnPropertyChanged("Date"); } } }
        /// <summary>
        /// Values below 1 are clamped, so 0 or -3 become 1; both names are announced because
        /// TriggerIndexText is derived from the same field.
        /// </summary>
        [XmlElement(ElementName = "triggerIndex"), DataMember]
        public int TriggerIndex { get { return _triggerIndex; } set { if (value < 1) { value = 1; } if (_triggerIndex != value) { _triggerIndex = value; OnPropertyChanged("TriggerIndex"); OnPropertyChanged("TriggerIndexText"); } } }
        /// <summary>
        /// Text that does not parse as an int is ignored and leaves the index unchanged.
        /// </summary>
        public string TriggerIndexText { get { return _triggerIndex.ToString(); } set { int t; if (int.TryParse(value, out t)) { TriggerIndex = t; } } }
        [XmlElement(ElementName = "repeatType"), DataMember]
        public RVPlaylistEventRepeatType RepeatType { get { return _repeatType; } set { if (_repeatType != value) { _repeatType = value; CalculateOccurrences(); OnPropertyChanged("RepeatType"); } } }

        public bool UsesTriggerIndex { get { return _usesTriggerIndex; } set { if (_usesTriggerIndex != value) { _usesTriggerIndex = value; OnPropertyChanged("UsesTriggerIndex"); } } }

        #endregion

        #region Constructor

        /// <summary>
        /// The default date lies five minutes ahead, so with NoRepeat a new event starts with a
        /// NextOccurrence and no PreviousOccurrence; fields are set directly, so no notifications
        /// fire during construction.
        /// </summary>
        public RVPlaylistEvent() { 
            _name = "New Event";
            _date = DateTime.Now.AddSeconds(300);
            _repeatType = RVPlaylistEventRepeatType.NoRepeat;
            CalculateOccurrences();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called only when DocumentCueUUID changes, so it uses whichever Parent is set at that
        /// moment; with no parent or no matching cue the cached name is cleared and the trigger
        /// index is used.
        /// </summary>
        void ResolveDocumentData() {
            if (Parent != null) {
                IRVPlaylistItem item = Parent.FindItemCue(_documentCueUUID);
                if (item != null) {
                    CachedDocumentName = item.Name;
                    // Media items take no trigger index; every other item type does.
                    switch (item.ItemType) {
                        case ProPresenter.BO.RenderingEngine.Entities.Enum.RVPlaylistItemType.Media:
                            UsesTriggerIndex = false;
                            break;
                        default:
                            UsesTriggerIndex = true;
                            break;
                    }
                } else {
                    CachedDocumentName = String.Empty;
                    UsesTriggerIndex = true;
                }
            } else {
                CachedDocumentName = String.Empty;
                UsesTriggerIndex = true;
            }
        }

        public bool Repeats() {
            if (_repeatType != RVPlaylistEventRepeatType.NoRepeat) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Reads DateTime.Now once so both occurrences are relative to the same instant; a Date
        /// equal to now counts as already past.
        /// </summary>
        public void CalculateOccurrences() {
            DateTime now = DateTime.Now;
            switch (_repeatType) {
                case RVPlaylistEventRepeatType.NoRepeat:
                    // A single event that has passed becomes the previous occurrence only.
                    if (Date <= now) {
                        _previousOccurrence = Date;
                        _nextOccurrence = default(DateTime?);
                    } else {
                        _previousOccurrence = default(DateTime?); 
                        _nextOccurrence = Date;
                    }
                    break;
                case RVPlaylistEventRepeatType.RepeatDaily: {
                    DateTime last, next;
                    if (Date <= now) {
                        last = now;
                        // Today's date with Date's time of day. For example, with a time of 09:30
                        // and now at 14:00, last is today 09:30, so previous is today 09:30 and
                        // next is tomorrow 09:30.
                        last = new DateTime(last.Year, last.Month, last.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
                        if (last <= now) { 
                            _previousOccurrence = last;
                            next = last.AddDays(1);
                            next = new DateTime(next.Year, next.Month, next.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
                            _nextOccurrence = next;
                        } else {
                            // Today's time is still ahead (now at 08:00 in the example), so next
                            // is today 09:30 and previous is yesterday 09:30.
                            _nextOccurrence = last;
                            last = last.AddDays(-1);
                            last = new DateTime(last.Year, last.Month, last.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
                            _previousOccurrence = last;
                        }
                    } else {
                        // Date itself is still in the future, so it is the first occurrence and
                        // there is no previous one.
                        _previousOccurrence = default( DateTime? );
                        _nextOccurrence = Date;
                    }
                } break;
                case RVPlaylistEventRepeatType.RepeatWeekly: {
                    DateTime last, next;
                    if (Date <= now) {
                        // Walks forward from today, at most six days, to the next day with Date's
                        // weekday.
                        DayOfWeek dayOfWeek = Date.DayOfWeek;
                        last = now;
                        while (last.DayOfWeek != dayOfWeek) {
                            last = last.AddDays(1);
                        }
                        // For example, with Date on a Monday at 10:00 and now on a Wednesday, last
                        // lands on the coming Monday at 10:00.
                        last = new DateTime(last.Year, last.Month, last.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
                        // True only when the matching day is today and its time has passed; next
                        // is then a week later.
                        if (last <= now) {
                            _previousOccurrence = last;
                            next = last.AddDays(7);
                            next = new DateTime(next.Year, next.Month, next.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
                            _nextOccurrence = next;
                        } else {
                            // The matching day is still ahead, so that day is next and the same
                            // weekday a week earlier is previous, such as the Monday two days ago
                            // in the example.
                            _nextOccurrence = last;
                            last = last.AddDays(-7);
                            last = new DateTime(last.Year, last.Month, last.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
                            _previousOccurrence = last;
                        }
                    } else {
                        _previousOccurrence = default(DateTime?);
                        _nextOccurrence = Date;
                    }
                } break;
                // Repeat types not handled above get no occurrences at all.
                default:
                    _previousOccurrence = default( DateTime? );
                    _nextOccurrence = default(DateTime?);
                    break;
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(String propertyName) {
            if (PropertyChanged != null) { PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName); PropertyChanged(this, args); }
        }

        #endregion

        #region IXElementSerializable Members

        /// <summary>
        /// Matches the XmlRoot element name declared on the class.
        /// </summary>
        public string GetXElementName() {
            return "RVEvent";
        }

        public XElement WriteXElement(RVSerializerMode mode) {
            
            XElement node = new XElement( GetXElementName() );

            node.SetAttributeValue("name", this.Name);
            node.SetAttributeValue("documentCueUUID", RVSerializerHelper.Serialize(this.DocumentCueUUID));
            node.SetAttributeValue("date", RVSerializerHelper.Serialize(new DateTime?(this.Date)));
            // Stored as the enum's integer value, which ReadXElement parses back with NoRepeat as
            // the fallback.
            node.SetAttributeValue("repeatType", (int)this.RepeatType);
            
            return node;
        }

        /// <summary>
        /// Assigns fields directly and bypasses the setters, so no change events fire, the cue is
        /// not re-resolved, and occurrences keep their earlier values until CalculateOccurrences is
        /// called.
        /// </summary>
        public void ReadXElement(RVSerializerInfo si, XElement node) {
            // A missing name attribute yields "New Event", the same default the constructor uses.
            this._name = StringHelper.Attribute(node, "name", "New Event", false);
            this._documentCueUUID = RVSerializerHelper.DeserializeGuid( StringHelper.Attribute(node, "documentCueUUID", "", false) );
            this._date = RVSerializerHelper.DeserializeDateTime( StringHelper.Attribute(node, "date", "", false) );
            this._repeatType = RVSerializerHelper.DeserializeEnum<RVPlaylistEventRepeatType>(StringHelper.Attribute(node, "repeatType", "0", false), RVPlaylistEventRepeatType.NoRepeat);
        }

        #endregion
    }
}
