/*
 * Models a presentation timeline: a list of timed cues plus a list of audio tracks, where the
 * selected audio track sets the timeline's duration. Each property setter raises PropertyChanged
 * and marks the owning presentation dirty, except for State, ElapsedTime and IsRecording. Setters
 * then route through UpdateCueInfo and, when asked, raise an undo/redo event. SyncTimeIntervals
 * rebuilds a time-sorted list of cues and highlight cues through GetAllCues, then rewrites every
 * interval and active flag whenever duration, unit, a cue offset or a removal changes. The
 * XmlReader/XmlWriter path and the XElement path both read attributes first, then cues, then audio
 * tracks, and apply the stored track index only after the tracks exist.
 */
using System;
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;
using System.Collections;
using System.Windows.Data;
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using System.Runtime.Serialization;
using System.Xml;
using ProPresenter.Common;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;
using System.Collections.Specialized;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities.Enum;


namespace ProPresenter.BO.RenderingEngine.Entities
{

	[DataContract]
	[KnownType(typeof(RVMediaCue))]
	[KnownType(typeof(RVTimelineCue))]
	[KnownType(typeof(RVCue))]
	[KnownType(typeof(RVTimelineMeasureUnit))]
	public class RVTimeline : IRVTimeline, INotifyPropertyChanged, IRVUndoRedoable, IXElementSerializable
	{

		#region Private Member
		/// <summary>
		/// Offset in seconds, as TimelineTimeOffset converts it with TimeSpan.FromSeconds.
		/// </summary>
		private double _timeOffset;
		/// <summary>
		/// Track index read from serialized data; it is held here and applied to CurrentAudioIndex
		/// only once the audio tracks have been loaded. -1 means no selection.
		/// </summary>
		private int _readAudioIndex = -1;
		private int _currentAudioIndex = -1;
		/// <summary>
		/// Stored in units of MeasureUnit, so the same number means different lengths under
		/// different units.
		/// </summary>
		private double _duration;
		private TimeSpan _elapsedTime;
		private RVState _state;
		private RVTimelineMeasureUnit _unit;
		/// <summary>
		/// Playback rate; the Rate getter ignores it and returns 1 while recording.
		/// </summary>
		private double _rate = 1;
		private bool _IsRecording;
		private RVObservableCollection<RVCue> _timeCues;
		/// <summary>
		/// Track whose media is closed when the selection moves to another index.
		/// </summary>
		private RVMediaCue _currentAudio;
		private bool _IsLoop;
		private RVTimer _timelineTimer;
		private SlideRenderInfo _renderInfo;
		private RVObservableCollection<RVMediaCue> _audioTracks;
		#endregion

		#region Property Implementation
		//the time offset initial
		[DataMember]
		public double TimelineOffset
		{
			get { return _timeOffset; }
			set
			{
				if (_timeOffset != value)
				{
					double old = _timeOffset;
					_timeOffset = value;
					// Besides recording an undo step, this notification reaches
					// UpdateCueInfoFromTimeline, which shifts every cue's ActualOffset by the new
					// offset.
					OnPropertyChanged("TimelineOffset", old, value, true);

				}
			}
		}

		//the time based of the 0th audio track at 0
		public TimeSpan TimelineTimeOffset
		{
			get
			{
				return TimeSpan.FromSeconds(TimelineOffset);
			}

			set
			{
				TimelineOffset = value.TotalSeconds;
			}
		}


		//The Total Time based on the current selected unit (seconds, minutes, hours)
		public TimeSpan TimelineTimeDuration
		{
			get
			{
				var ret = TimeSpan.Zero;
				// Example: with MeasureUnit Minutes and Duration 2.5 this returns 2 minutes 30
				// seconds; a unit not listed yields TimeSpan.Zero.
				switch (MeasureUnit)
				{
					case RVTimelineMeasureUnit.Hour:
						ret = TimeSpan.FromHours(Duration);
						break;
					case RVTimelineMeasureUnit.Minutes:
						ret = TimeSpan.FromMinutes(Duration);
						break;
					case RVTimelineMeasureUnit.Seconds:
						ret = TimeSpan.FromSeconds(Duration);
						break;
				}
				return ret;
			}

			set
			{
				// Example: 90 seconds under Minutes stores Duration 1.5; under a unit not listed,
				// Duration is left unchanged.
				switch (MeasureUnit)
				{
					case RVTimelineMeasureUnit.Seconds:
						Duration = value.TotalSeconds;
						break;
					case RVTimelineMeasureUnit.Minutes:
						Duration = value.TotalMinutes;
						break;
					case RVTimelineMeasureUnit.Hour:
						Duration = value.TotalHours;
						break;
				}
			}
		}

		//the current time elapsed
		public TimeSpan ElapsedTime
		{
			get { return _elapsedTime; }
			set
			{
				if (_elapsedTime != value)
				{
					TimeSpan old = _elapsedTime;
					_elapsedTime = value;
					OnPropertyChanged("ElapsedTime", old, value, false);

				}
			}
		}

		[DataMember]
		public double Duration
		{
			get { return _duration; }
			set
			{
				if (_duration != value)
				{
					double old = _duration;
					_duration = value;
					// Duration changes made while recording are not offered to undo/redo.
					OnPropertyChanged("Duration", old, value, !IsRecording);

					// The last cue's interval runs to the end of the timeline, so intervals depend
					// on duration. SyncTimeIntervals may extend the duration and re-enter this
					// setter once; the second pass stops because the new duration already covers
					// the last cue.
					SyncTimeIntervals();
				}
			}
		}
		
		[DataMember]
		public bool Loop
		{
			get { return _IsLoop; }
			set
			{

				if (_IsLoop != value)
				{
					bool old = _IsLoop;
					_IsLoop = value;
					OnPropertyChanged("Loop", old, value, true);

				}
			}

		}

		public bool IsRecording
		{
			get { return _IsRecording; }
			set
			{

				if (_IsRecording != value)
				{
					bool old = _IsRecording;
					_IsRecording = value;
					OnPropertyChanged("IsRecording", old, value, false);
					// Rate's getter depends on IsRecording, so binders are told to re-read it.
					OnPropertyChanged("Rate");

				}
			}

		}


		public RVState State
		{
			get { return _state; }
			set
			{
				if (_state != value)
				{
					RVState old = _state;
					_state = value;
					OnPropertyChanged("State", old, value, false);

				}
			}
		}

		[DataMember]
		public RVTimelineMeasureUnit MeasureUnit
		{
			get { return _unit; }
			set
			{
				if (_unit != value)
				{
					RVTimelineMeasureUnit old = _unit;
					_unit = value;
					OnPropertyChanged("MeasureUnit", old, value, true);

					// Changing the unit reinterprets the stored Duration number (2 becomes 2
					// seconds or 2 minutes), so intervals are recomputed.
					SyncTimeIntervals();
				}
			}
		}

		public IRVPresentation PresentationDocument { get; set; }

		[DataMember]
		public RVObservableCollection<RVCue> TimeCues
		{
			get { return _timeCues; }

			//only allow private setting using serialization
			private set
			{
				// Reached only by the serializer; the notification carries no undo flag.
				var old = _timeCues;
				_timeCues = value;
				OnPropertyChanged("TimeCues", old, value, false);
			}
		}
		
		[DataMember]
		public RVObservableCollection<RVMediaCue> AudioTracks
		{
			get { return _audioTracks; }

			//only allow private setting using serialization
			private set
			{
				_audioTracks = value;



			}
		}

		[DataMember]
		public int CurrentAudioIndex
		{
			get { return _currentAudioIndex; }
			set
			{
				// Values at or above the track count, and repeats, are ignored silently; -1 always
				// passes and clears the selection. Example: a stored index of 2 with one loaded
				// track leaves the index unchanged.
				if (AudioTracks.Count > value && _currentAudioIndex != value)
				{

					int old = _currentAudioIndex;

					if (_currentAudio != null)
					{
						// The previous track's media is closed before switching, including when
						// switching to -1.
						_currentAudio.CloseMedia();
					}
					_currentAudioIndex = value;

					if (value != -1)
					{
						_currentAudio = AudioTracks[value];

					}
					OnPropertyChanged("CurrentAudioIndex", old, value, true);

					if (_currentAudioIndex > -1)
					{
						// Selecting a track makes the timeline's duration follow that track's
						// length, which in turn resyncs cue intervals.
						SetDurationFromAudio();
					}

				}
			}
		}

		public RVTimer TimelineTimer
		{
			get
			{
				return _timelineTimer;
			}

			set
			{
				_timelineTimer = value;
			}
		}

		public SlideRenderInfo RenderInfo
		{
			get { return _renderInfo; }
			set { _renderInfo = value; }
		}

		public double Rate
		{
			get
			{

				// Recording always runs at normal speed whatever rate was set.
				if (IsRecording)
				{
					return 1;
				}
				else
				{
					return _rate;
				}
			}
			set
			{
				if (_rate != value)
				{
					var old = _rate;
					_rate = value;

					// Each audio track receives the rate scaled by 100, so a rate of 1.5 becomes
					// 150 on the cue.
					AudioTracks.AsParallel().ForAll((cue) =>
					{
						cue.Rate = value * 100;
					});

					OnPropertyChanged("Rate", old, _rate, false);
				}
			}
		}
		/// <summary>
		/// Kept in step with whether AudioTracks has items through ResetIsAudioPresent.
		/// </summary>
		public bool IsAudioTrackPresent { get; private set; }
		#endregion

		#region Event Handlers
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Having subscribers to this event also turns on automatic track selection in
		/// AudioTracks_ObservableCollectionChanged.
		/// </summary>
		public event RVCollectionChangedEventHandler UndoCollectionChanged;
		public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;
		#endregion

		#region Constructor
		//Constructor
		public RVTimeline(IRVPresentation presentationDocument)
		{
			Initialize(presentationDocument);
		}
		#endregion

		#region Private Function

		//Initialize
		private void Initialize(IRVPresentation presentationDocument)
		{
			PresentationDocument = presentationDocument;

			_timeCues = new RVObservableCollection<RVCue>();

			// Collections are created and hooked before MeasureUnit is set, because that setter
			// runs SyncTimeIntervals.
			AudioTracks = new RVObservableCollection<RVMediaCue>();

			_timeCues.ObservableCollectionChanged += TimeCues_CollectionChanged;
			AudioTracks.ObservableCollectionChanged += AudioTracks_ObservableCollectionChanged;

			MeasureUnit = RVTimelineMeasureUnit.Seconds;
			State = RVState.Stopped;
			IsAudioTrackPresent = false;

			// Registration lets the undo/redo manager record this timeline's property and
			// collection events.
			RVUndoRedoManager.Register(this);
		}
		#endregion

		#region Public Funtion

		//Initialization needed for cues to generate Graphics
		public void InitializeCues()
		{
			// Only timeline cues build slide graphics; other cue types are skipped.
			foreach (var cue in _timeCues.OfType<RVTimelineCue>())
				cue.InitializeSlide();
		}


		public void PostLoadProcessing()
		{
			foreach (RVCue cueItem in _timeCues)
			{
				// Each loaded cue needs its parent link and change subscription, which a
				// deserialized cue does not get through AddCue.
				cueItem.ParentTimeline = this;
				cueItem.PropertyChanged += UpdateCueInfo;

				cueItem.PostLoadProcessing();
			}
			
			// Removing before adding leaves exactly one handler attached, whether or not the
			// constructor already hooked it.
			_timeCues.ObservableCollectionChanged -= TimeCues_CollectionChanged;
			_timeCues.ObservableCollectionChanged += TimeCues_CollectionChanged;

			AudioTracks.ObservableCollectionChanged -= AudioTracks_ObservableCollectionChanged;
			AudioTracks.ObservableCollectionChanged += AudioTracks_ObservableCollectionChanged;

			SyncTimeIntervals();

			// SyncTimeIntervals marks the document dirty, so the flag is reset here so that
			// loading alone does not count as an edit.
			PresentationDocument.IsDirty = false;

			RVUndoRedoManager.Register(this);

			//For Old Presentations where the audio is on the timeline
			if (AudioTracks.Count > 0)
			{
				ResetIsAudioPresent(true);
			}
		}

		public void AddCue(RVCue cueItem)
		{
			// The subscription lets a cue's DisplayTimeOffset changes trigger SyncTimeIntervals;
			// the Add raises TimeCues_CollectionChanged, which marks the cue added and the
			// document dirty.
			cueItem.PropertyChanged += UpdateCueInfo;
			cueItem.ParentTimeline = this;
			TimeCues.Add(cueItem);

		}

		public void RemoveCues(IEnumerable<RVCue> cueItems)
		{
			foreach (var cueItem in cueItems)
				cueItem.PropertyChanged -= UpdateCueInfo;
			
			// The removed cues arrive as OldItems in TimeCues_CollectionChanged, which resyncs
			// intervals.
			_timeCues.RemoveRange(cueItems);

		}


		public void RemoveCue(RVCue cueItem)
		{
			cueItem.PropertyChanged -= UpdateCueInfo;
			TimeCues.Remove(cueItem);
		}

		public void RemoveCue(int slideNumber)
		{
			// A copy is iterated so cues can be removed from the live collection during the loop;
			// every timeline cue with that slide number is removed.
			var tCue = new List<RVTimelineCue>(_timeCues.OfType<RVTimelineCue>());
			foreach (var cue in tCue)
			{
				if (cue.SlideNumber == slideNumber)
				{
					TimeCues.Remove(cue);
				}
			}

		}

		public void AddAudioTrack(RVMediaCue cueItem)
		{
			cueItem.PropertyChanged += UpdateCueInfo;

			if (AudioTracks != null)
			{
				// The Add event selects the new track only when UndoCollectionChanged has
				// subscribers, and that selection then sets the duration.
				AudioTracks.Add(cueItem);
				if (!IsAudioTrackPresent)
					ResetIsAudioPresent(true);
			}
		}

		public void RemoveAudioTrack()
		{
			if (CurrentAudioIndex > -1)
			{
				var cue = AudioTracks[CurrentAudioIndex];
				cue.PropertyChanged -= UpdateCueInfo;

				// The removal event resets CurrentAudioIndex to -1, again only when
				// UndoCollectionChanged has subscribers.
				AudioTracks.RemoveAt(CurrentAudioIndex);

				if (IsAudioTrackPresent && AudioTracks.Count == 0)
					ResetIsAudioPresent(false);
			}
		}

		private void SetDurationFromAudio()
		{

			if (AudioTracks != null && AudioTracks.Count > 0 && CurrentAudioIndex >= 0)
			{
				// The track's TimeSpan is converted into the current unit by the
				// TimelineTimeDuration setter.
				TimelineTimeDuration = AudioTracks[CurrentAudioIndex].Duration;
			}
		}

		public void ClearTimeLine()
		{
			if (_timeCues != null && _timeCues.Count > 0)
			{
				_timeCues.Clear();
			}
		}

		public void ClearSlideShow()
		{
			foreach (var slide in PresentationDocument.Slides)
			{
				// Removes each slide's automatic advance cue.
				slide.GoToNextCue = null;
			}
		}

		public static void SetSlideShow(int timeInSeconds, IList<IRVDisplaySlide> slides)
		{
			// Every slide gets a timer cue with the same seconds, and only the last one gets true.
			// Example: three slides at 5 seconds give false, false, true.
			if (slides.Count > 0)
			{

				//loop slides
				for (int i = 0; i < slides.Count; i++)
				{
					//if last slide then dont jump
					if (i == slides.Count - 1)
					{
						slides[i].GoToNextCue = new RVSlideTimerCue(true, timeInSeconds);
					}
					else
					{
						slides[i].GoToNextCue = new RVSlideTimerCue(false, timeInSeconds);
					}
				}
			}
		}

		#endregion

		#region Private Function

		void AudioTracks_ObservableCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// With no undo subscribers, the whole handler is skipped, including selecting or
			// clearing the current track.
			if (UndoCollectionChanged != null)
			{
				string actionName = e.Action + "  Audio Track(s)";

				// The nested record groups the index change and the collection change into one
				// undoable action.
				RVUndoRedoManager.StartNestedActionRecord(actionName);

				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					// Only the first added item is selected when several are added at once.
					RVMediaCue cue = (RVMediaCue)e.NewItems[0];
					if (cue != null)
					{
						CurrentAudioIndex = AudioTracks.IndexOf(cue);
					}
				}

				if (e.Action == NotifyCollectionChangedAction.Remove)
				{
					CurrentAudioIndex = -1;
				}

				UndoCollectionChanged(this, new RVCollectionChangedEventArg(sender, e, null, null, typeof(RVMediaCue)));
				RVUndoRedoManager.StopNestedActionRecord(actionName);
			}
		}
		void TimeCues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Only Add and Remove are sent to undo/redo; other actions are not recorded.
			if (UndoCollectionChanged != null && (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove))
			{
				UndoCollectionChanged(this, new RVCollectionChangedEventArg(sender, e, null, null, typeof(RVCue)));
			}

			if (e.OldItems != null)
			{
				foreach (var cue in e.OldItems)
				{
					var rcue = cue as RVCue;
					if (rcue != null)
						rcue.IsAdded = false;
				}
				// SyncTimeIntervals sets the dirty flag itself; its prior value is restored so the
				// final step below decides it.
				var saveDirty = PresentationDocument.IsDirty;
				SyncTimeIntervals();
				PresentationDocument.IsDirty = saveDirty;
			}

			if (e.NewItems != null)
			{
				foreach (var cue in e.NewItems)
				{
					var rcue = cue as RVCue;
					if (rcue != null)
						rcue.IsAdded = true;
				}
			}

			// Reordering alone does not mark the document dirty.
			if (PresentationDocument != null && e.Action != NotifyCollectionChangedAction.Move)
				PresentationDocument.IsDirty = true;

		}

		private void ResetTimeline()
		{
			ClearTimeLine();//reset Timeline
			Loop = false;
		}

		//Encapsulate General Cues + Highlight Cues
		public RVObservableCollection<RVCue> GetAllCues()
		{
			RVObservableCollection<RVCue> ret;

			if (_timeCues != null)
			{
				// The copy keeps the highlight insertions below from changing the timeline's own
				// list.
				ret = new RVObservableCollection<RVCue>(_timeCues);
			}
			else
			{
				ret = new RVObservableCollection<RVCue>();
			}

			//loop through and add each of the timelinecues and its child highlight cues
			RVTimelineCue timelineCue = null;
			int cueIndex;
			// Count is re-read each pass, so inserted highlight cues are visited too but are not
			// expanded again.
			for (cueIndex = 0; cueIndex < ret.Count; cueIndex++)
			{
				//put children right after parent in the collection
				if ((ret[cueIndex] is RVTimelineCue) && !(ret[cueIndex] is RVTimelineHighlightCue))
				{
					timelineCue = ret[cueIndex] as RVTimelineCue;
					ret.InsertRange(cueIndex + 1, timelineCue.HighlightCues.OfType<RVCue>());
				}
			}

			// The default collection view sorts by DisplayTimeOffset, and the result is copied out
			// in that sorted order.
			ICollectionView view = (CollectionViewSource.GetDefaultView(ret));

			var sort = new SortDescription("DisplayTimeOffset", ListSortDirection.Ascending);
			view.SortDescriptions.Add(sort);

			if (view != null)
			{
				ret = new RVObservableCollection<RVCue>(view.OfType<RVCue>());
			}

			return ret;

		}

		private void ResetIsAudioPresent(bool value)
		{
			// Notifies only on a real change.
			if (IsAudioTrackPresent != value)
			{
				IsAudioTrackPresent = value;
				OnPropertyChanged("IsAudioTrackPresent");
			}

		}

		#endregion

		#region OnPropertyChanged functions
		protected void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName, null, null, false);
		}

		protected void OnPropertyChanged(string propertyName, object oldValue, object newValue, bool needUndoRedo)
		{
			// With no PropertyChanged subscriber, the dirty flag, cue updates and undo event are
			// all skipped as well.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

				if (PresentationDocument != null)
				{
					// Runtime-only playback properties do not mark the saved document as changed.
					switch (propertyName)
					{
						case "State":
						case "ElapsedTime":
						case "IsRecording":
							break;
						default:
							PresentationDocument.IsDirty = true;
							break;
					}
				}

				// The timeline's own changes pass through the same dispatcher as cue changes, with
				// this timeline as the sender.
				UpdateCueInfo(this, new PropertyChangedEventArgs(propertyName));

				if (needUndoRedo && UndoRedoPropertyChanged != null)
				{
					UndoRedoPropertyChanged(this, new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName));
				}

			}

		}


		void UpdateCueInfo(object sender, PropertyChangedEventArgs e)
		{
			if (sender is RVTimeline)
			{
				UpdateCueInfoFromTimeline(e.PropertyName);
			}
			else if (sender is RVCue)
			{
				UpdateCueInfoFromCue(e.PropertyName);
			}
		}

		private void UpdateCueInfoFromTimeline(string propertyEffected)
		{
			switch (propertyEffected)
			{
				case "TimelineOffset":
					// Example: a cue displayed at 10 s with a timeline offset of 2.5 s gets an
					// ActualOffset of 12.5 s.
					foreach (var cue in _timeCues)
						cue.ActualOffset = cue.DisplayTimeOffset.Add(TimelineTimeOffset);
					break;
			}
		}

		void UpdateCueInfoFromCue(string propertyEffected)
		{
			switch (propertyEffected)
			{
				// Moving a cue changes its neighbours' intervals, so all intervals are rebuilt.
				case "DisplayTimeOffset":
					SyncTimeIntervals();
					break;
			}
		}

		private void SyncTimeIntervals()
		{
			RVCue parent = null;
			var lastTime = TimeSpan.Zero;
			// Sorted by display offset, so neighbours in this list are neighbours in time.
			var timelineCues = GetAllCues();

			if (timelineCues.Count > 0)
			{
				RVCue item = null;
				for (int i = 0; i < timelineCues.Count; i++)
				{
					item = timelineCues[i];
					int prevCueIndex = i - 1;

					lastTime = item.DisplayTimeOffset;

					//Setting current cue interval
					if (prevCueIndex >= 0)
					{
						var prevCue = timelineCues[prevCueIndex];
						// Each cue's interval is the gap to the next cue. Example: offsets 0, 4
						// and 10 s on a 30 s timeline give 4, 6 and 20 s. Equal offsets leave the
						// earlier cue's interval as it was.
						var timeInterval = item.DisplayTimeOffset - prevCue.DisplayTimeOffset;
						if(timeInterval.TotalMilliseconds > 0)
							prevCue.DisplayTimeInterval = timeInterval;
					}

					//Handle last cue
					if (i == timelineCues.Count - 1)
					{
						// The last cue runs to the end of the timeline; this is negative if the
						// cue lies past the duration.
						item.DisplayTimeInterval = TimelineTimeDuration - item.DisplayTimeOffset;
					}

					//configure active
					if (CurrentAudioIndex >= 0)
					{
						if (item.DisplayTimeOffset > TimelineTimeDuration)
						{
							item.IsActive = false;
						}
						else
						{
							item.IsActive = true;
						}
					}

					//configure clipping
					var highlightCue = item as RVTimelineHighlightCue;
					if (highlightCue != null)
					{
						// A highlight cue stays active only if its parent is the nearest earlier
						// non-highlight cue in time order.
						if (highlightCue.ParentCue != parent)
						{
							highlightCue.IsActive = false;

						}
						else
						{
							highlightCue.IsActive = true;
						}
					}
					else
					{
						parent = item;
					}


				}

				//dynamically extend duration
				if (CurrentAudioIndex < 0 && TimelineTimeDuration < lastTime)
				{
					TimelineTimeDuration = lastTime.Add(TimeSpan.FromSeconds(1));
				}

				if (PresentationDocument != null)
					PresentationDocument.IsDirty = true;

			}
		}
		#endregion

		#region IRVUndoRedoable
		public void FreezeUndoRedoProperty(string propertyName)
		{
			//empty do nothings
		}

		public void ReleaseUndoRedoPropertyProperty(string propertyName)
		{
			//empty do nothings
		}
		#endregion

		#region IXMLSerializable

		public System.Xml.Schema.XmlSchema GetSchema() { return null; }

		/// <summary>
		/// Restructures the object from an xml element based on the way it was written out
		/// </summary>
		public virtual void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();

			//eliminate empty element can toggle the move next of reader.read
			//once by read start elemnt and second by the call below

			ReadXmlAttributes(reader);

			// Read before ReadStartElement, which consumes the element and would hide whether it
			// was empty.
			bool isEmptyElement = reader.IsEmptyElement; // (1) 

			reader.ReadStartElement();
			if (!isEmptyElement)
			{ // (1) 
				ReadXmlElements(reader);
				if (!reader.IsEmptyElement)
				{
					reader.ReadEndElement();
				}
			}

			// Applied after the tracks are loaded so the bounds check in CurrentAudioIndex can
			// pass.
			CurrentAudioIndex = _readAudioIndex;	

		}

		/// <summary>
		/// Read attributes from Xml
		/// </summary>
		/// <param name="reader"></param>
		protected virtual void ReadXmlAttributes(XmlReader reader)
		{
			TimelineOffset = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("timeOffSet"));
			// Only stored here; the tracks it indexes are read later.
			_readAudioIndex = RVSerializerHelper.DeserializeInt(reader.GetAttribute("selectedMediaTrackIndex"));
			Duration = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("duration"));
			Loop = RVSerializerHelper.DeserializeBool(reader.GetAttribute("loop"));
			// The unit is always Seconds after loading; the unitOfMeasure attribute is not read.
			MeasureUnit = RVTimelineMeasureUnit.Seconds;
		}

		/// <summary>
		/// Read Child Elements from Xml
		/// </summary>
		/// <param name="reader"></param>
		protected virtual void ReadXmlElements(XmlReader reader)
		{
			if (!reader.IsEmptyElement)
			{

				// The two Read calls move the subtree reader onto the cue container and then onto
				// its first child.
				var subReader = reader.ReadSubtree();
				subReader.Read();
				subReader.Read();
				while (subReader.IsStartElement() || subReader.Read())
				{
					// Element names not listed fall back to a media cue.
					RVCue eachCue = new RVMediaCue();

					switch (subReader.Name)
					{
						case "RVDispatchCue":
						case "RVMediaCue":
							eachCue = new RVMediaCue();
							break;
						case "RVControlCue":
							eachCue = new RVControlCue();
							break;

					}

					// The cue is added before it reads its own data, so it already has its parent
					// and subscription while its properties load.
					AddCue(eachCue);
					eachCue.ReadXml(subReader);
				}

				reader.ReadEndElement();

			}
			else
			{
				// An empty container is a single self-closing element, consumed in one call.
				reader.ReadStartElement();
			}

			if (!reader.IsEmptyElement)
			{

				var subReader = reader.ReadSubtree();
				subReader.Read();
				subReader.Read();
				while (subReader.IsStartElement() || subReader.Read())
				{
					RVMediaCue cue = new RVMediaCue();
					string path = RVSerializerHelper.DeserializeFilePath(subReader.GetAttribute("serialization-native-value"));
					cue.DisplayName = Path.GetFileName(path);
					cue.MediaPath = path;

					// The handler is detached so loading neither selects tracks nor records undo
					// steps; the stored index is applied afterwards.
					AudioTracks.ObservableCollectionChanged -= AudioTracks_ObservableCollectionChanged;
					AudioTracks.Add(cue);
					AudioTracks.ObservableCollectionChanged += AudioTracks_ObservableCollectionChanged;
					
					RVSerializerHelper.SkipEntireNode(subReader);

				}

				reader.ReadEndElement();
			}
			else
			{
				reader.ReadStartElement();
			}

		}


		/// <summary>
		///	Restructures the object into a XmlObject for serialization
		/// </summary>
		public virtual void WriteXml(XmlWriter writer)
		{

			WriteXmlAttributes(writer);

			WriteXmlElements(writer);

		}

		/// <summary>
		/// Write to XmlAttributes
		/// </summary>
		/// <param name="writer"></param>
		protected virtual void WriteXmlAttributes(XmlWriter writer)
		{
			writer.WriteAttributeString("timeOffSet", RVSerializerHelper.Serialize(TimelineOffset));
			writer.WriteAttributeString("selectedMediaTrackIndex", RVSerializerHelper.Serialize(CurrentAudioIndex));
			// Written from a helper default rather than from MeasureUnit; reading ignores this
			// attribute.
			writer.WriteAttributeString("unitOfMeasure", RVSerializerHelper.Default("unitOfMeasure", "60"));
			writer.WriteAttributeString("duration", RVSerializerHelper.Serialize(Duration));
			writer.WriteAttributeString("loop", RVSerializerHelper.Serialize(Loop));
		}

		/// <summary>
		/// Write to Xml Child Elements
		/// </summary>
		/// <param name="writer"></param>
		protected virtual void WriteXmlElements(XmlWriter writer)
		{

			//time cues			
			writer.WriteStartElement("timeCues");
			writer.WriteAttributeString("containerClass", "NSMutableArray");

			// The loop index is passed to each cue's writer; only control cues and media cues
			// produce elements here.
			for (int i = 0; i < TimeCues.Count; i++)
			{
				var cue = TimeCues[i];				

				if (cue is RVControlCue)
				{
					writer.WriteStartElement("RVControlCue");
					cue.WriteXml(writer, i);
					writer.WriteEndElement();
				}
				else if (cue is RVMediaCue)
				{
					string cueName = "RVMediaCue";

					// Audio media cues are written as RVDispatchCue, which ReadXmlElements maps
					// back to RVMediaCue.
					if (((cue as RVMediaCue).MediaType) == RVDisplayElementType.Audio)
					{
						cueName = "RVDispatchCue";
					}

					writer.WriteStartElement(cueName);
					cue.WriteXml(writer, i);
					writer.WriteEndElement();
				}
			}
			writer.WriteEndElement();
			
			//audio tracks
			writer.WriteStartElement("mediaTracks");
			writer.WriteAttributeString("containerClass", "NSMutableArray");
			
			for (int j = 0; j < AudioTracks.Count; j++)
			{
				var audioTrack = AudioTracks[j];				

				writer.WriteStartElement("NSMutableString");
				// Each track is stored as its file path together with its array position.
				writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.SerializeFilePath(audioTrack.MediaPath));
				writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(j));
				writer.WriteEndElement();
			}

			writer.WriteEndElement();

		}

		#endregion

		#region IXElementSerializable Members

		public string GetXElementName()
		{
			return "RVTimeline";
		}

		public XElement WriteXElement(RVSerializerMode mode)
		{
			var timeline = new XElement(GetXElementName());

			// The attribute is named timeOffset here, but timeOffSet in the XmlWriter format.
			timeline.SetAttributeValue("timeOffset", RVSerializerHelper.Serialize(TimelineOffset));
			timeline.SetAttributeValue("duration", RVSerializerHelper.Serialize(Duration));
			timeline.SetAttributeValue("selectedMediaTrackIndex", RVSerializerHelper.Serialize(CurrentAudioIndex));
			timeline.SetAttributeValue("loop", RVSerializerHelper.Serialize(Loop));

            var timeCues = new XElement("array");
            timeCues.SetElementIvarName("timeCues");
            foreach (RVCue cue in TimeCues)
				timeCues.Add(cue.WriteXElement(mode));
            timeline.Add(timeCues);

            var mediaTracks = new XElement("array");
            mediaTracks.SetElementIvarName("mediaTracks");
            if (AudioTracks != null && AudioTracks.Count > 0)
            {
                foreach (RVMediaCue cue in AudioTracks)
                {
                    // Null track entries are left out of the output.
                    if (cue != null)
                    {
                        var audioPath = new XElement("NSURL");
                        audioPath.SetValue(RVSerializerHelper.SerializeFilePath(cue.MediaPath));
                        mediaTracks.Add(audioPath);
                    }
                }
            }
            timeline.Add(mediaTracks);

            return timeline;
		}

		public void ReadXElement(RVSerializerInfo si, XElement timeline)
		{
			if (timeline != null)
			{
				// Defaults are used when an attribute is missing, so a bare element gives offset
				// 0, track 0, duration 0 and no loop.
				TimelineOffset = RVSerializerHelper.DeserializeDouble(timeline.Attribute("timeOffset", "0.0")); 
				_readAudioIndex = RVSerializerHelper.DeserializeInt(timeline.Attribute("selectedMediaTrackIndex", "0"));
				Duration = RVSerializerHelper.DeserializeDouble(timeline.Attribute("duration", "0"));
				Loop = RVSerializerHelper.DeserializeBool(timeline.Attribute("loop", "0"));
				MeasureUnit = RVTimelineMeasureUnit.Seconds;

				var timeCues = timeline.ElementByIvarName("timeCues", "array");
				if (timeCues != null)
				{
					foreach (var element in timeCues.Elements())
					{
						// Only timeline cues and media cues are loaded; other element names are
						// skipped. Cues are added directly, without a parent or subscription, so
						// PostLoadProcessing must run afterwards.
						switch (element.Name.LocalName)
						{
							case "RVTimelineCue":
                            {
                                var eachCue = new RVTimelineCue();
                                eachCue.ReadXElement(si, element);
                                TimeCues.Add(eachCue);
                                break;
                            }
							case "RVMediaCue":
                            {
                                var eachCue = new RVMediaCue();
                                eachCue.ReadXElement(si, element);
                                TimeCues.Add(eachCue);
                                break;
                            }
						}
					}
				}

				var mediaTracks = timeline.ElementByIvarName("mediaTracks", "array");
				if (mediaTracks != null)
				{
					foreach (var mediaTrack in mediaTracks.Elements())
					{
						string pathVal = mediaTrack.Value;
						// Entries with an empty path produce no track.
						if (!string.IsNullOrEmpty(pathVal))
						{
							RVMediaCue cue = new RVMediaCue();
							string path = RVSerializerHelper.DeserializeFilePath(pathVal);
							cue.DisplayName = Path.GetFileName(path);
							cue.MediaPath = path;

							AudioTracks.ObservableCollectionChanged -= AudioTracks_ObservableCollectionChanged;
							AudioTracks.Add(cue);
							AudioTracks.ObservableCollectionChanged += AudioTracks_ObservableCollectionChanged;
						}
					}
				}

				// A stored index beyond the loaded tracks is ignored by the setter.
				CurrentAudioIndex = _readAudioIndex;
			}
		}

		#endregion


	}

}
