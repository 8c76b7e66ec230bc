/*
 * Holds a presentation's injected services, its bindable properties, the virtual hooks that
 * presentation kinds override, and the conversion to and from the stored protobuf presentation.
 * Most setters pass SetValue a callback that calls OnDataModified, so edits reach DataModified
 * listeners; ActiveArrangement also commits an undo entry. ReplaceContent loads stored content
 * with DeserializationInProgress set and undo ignored, and it rebuilds the groups before the
 * arrangements that refer to them. Serialize writes the same fields back, and CopyProperties
 * chains the two to copy one presentation into another of a different kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Application;
using Pro.DO.Label;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.UI.DialogService;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProtoPresentation = Pro.SerializationInterop.RVProtoData.Presentation;

namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// The presentation's own state: the services it was made with, its properties, the hooks its
	/// kinds override, and its conversion to and from the stored presentation.
	/// </summary>
	public abstract partial class PresentationBase
	{
		/// <summary>Edits within this time of the first one are reported as one DataModified.</summary>
		protected static readonly TimeSlice DataModifiedNotificationDelay = TimeSlice.FromSeconds(1);

		public IApp App { get; }

		protected ITimerFactory TimerFactory { get; }

		public IProPresenterDOFactoryProvider FactoryProvider { get; }

		protected IMediaFactory MediaFactory { get; }

		protected ITransitionDescriptionCollection TransitionDescriptions { get; }

		protected IMessageDialogService MessageDialogService { get; }

		protected ICurrentTime CurrentTime { get; }

		/// <summary>While set, edits neither stamp the modified date nor raise DataModified.</summary>
		protected bool DeserializationInProgress { get; set; }

		// Hooks of the presentation kinds...
		public virtual PresentationType PresentationType => Extension.PresentationType;

		public virtual ICopyPresentationIdentifier CopyIdentifier => Extension.CopyIdentifier;

		/// <summary>Whether the presentation can be shown (a kind may need a subscription).</summary>
		public virtual bool IsAvailable => true;

		public virtual bool SupportsChords => false;

		protected virtual bool CanShowGroupLabel => true;

		protected virtual bool HasVariableSlideSizes => false;

		/// <summary>
		/// Returning null leaves the field unset in Serialize, and ReplaceContent calls the
		/// matching Deserialize hook only when the stored field is present.
		/// </summary>
		protected virtual ProtoPresentation.Types.BibleReference? SerializeBibleReference() => null;

		protected virtual void DeserializeBibleReference(ProtoPresentation.Types.BibleReference protoBibleReference)
		{
		}

		protected virtual ProtoPresentation.Types.MultiTracksLicensing? SerializeMultiTracksLicensing() => null;

		protected virtual void DeserializeMultiTracksLicensing(ProtoPresentation.Types.MultiTracksLicensing multiTracksLicensing)
		{
		}

		// Properties...
		public IPresentationExtension Extension => _extension;

		public CueGroupCollection ArrangementGroups => _arrangementGroups;

		public ArrangementCollection Arrangements => _arrangements;

		/// <summary>The arrangement holding every group once, in the presentation's order.</summary>
		public Arrangement DefaultArrangement => _arrangements.MasterArrangement;

		/// <summary>The slides of all groups, in group order, each once.</summary>
		public IEnumerable<SlideCue> Cues => ArrangementGroups.SelectMany(g => g.Cues).Distinct();

		/// <summary>
		/// With no chosen arrangement the getter falls back to DefaultArrangement, while the
		/// backing field stays null, which Serialize reads as no selection.
		/// </summary>
		public IArrangement ActiveArrangement
		{
			get => _activeArrangement ?? DefaultArrangement;
			// On a change, the undo entry is committed, the name is kept in step (null for an
			// IArrangement that is not an Arrangement), and DataModified is raised.
			set => SetValue(nameof(ActiveArrangement), ref _activeArrangement, value, (o, n) =>
			{
				UndoStack.Commit(UndoActionTypes.ChangeArrangement, this, nameof(ActiveArrangement), o, n);
				SetValue(nameof(ActiveArrangementName), ref _activeArrangementName, (n as Arrangement)?.Name);
				OnDataModified();
			});
		}

		/// <summary>
		/// Can be set apart from ActiveArrangement; it is only brought back in step when
		/// ActiveArrangement changes or content is replaced.
		/// </summary>
		public string ActiveArrangementName
		{
			get => _activeArrangementName;
			set => SetValue(nameof(ActiveArrangementName), ref _activeArrangementName, value, (o, n) => OnDataModified());
		}

		public Key? BaseKey
		{
			get => _baseKey;
			set => SetValue(nameof(BaseKey), ref _baseKey, value, (o, n) => OnDataModified());
		}

		public Key? TargetKey
		{
			get => _targetKey;
			set => SetValue(nameof(TargetKey), ref _targetKey, value, (o, n) => OnDataModified());
		}

		public TransitionParameters? SelectedTransition
		{
			get => _selectedTransition;
			set => SetValue(nameof(SelectedTransition), ref _selectedTransition, value, (o, n) => OnSelectedTransitionChanged(o, n, true));
		}

		public OutputDestination Destination
		{
			get => _destination;
			set => SetValue(nameof(Destination), ref _destination, value, (o, n) => OnDataModified());
		}

		public RALVAVIAData RALVAVIAInfo => _ralvaviaData;

		public string Name
		{
			get => _name;
			set
			{
				// Returning early on an equal name means NameChanging and NameChanged fire only
				// for a real change, in the order changing, set, changed, then DataModified.
				if (_name == value)
					return;
				NameChanging?.Invoke(this);
				SetValue(nameof(Name), ref _name, value);
				NameChanged?.Invoke(this);
				OnDataModified();
			}
		}

		public RelativePath? SourceFile
		{
			get => _sourceFile;
			// A path set to null is reported as an empty file name; this setter raises no
			// DataModified.
			set => SetValue(nameof(SourceFile), ref _sourceFile, value, (o, n) => FileNameModified?.Invoke(this, n?.ToString() ?? string.Empty));
		}

		public Vector2<double> Size
		{
			get => _size;
			private set => SetValue(nameof(Size), ref _size, value, (o, n) => OnDataModified());
		}

		public string Notes
		{
			get => _notes;
			// Null is stored as an empty string.
			set => SetValue(nameof(Notes), ref _notes, value ?? string.Empty, (o, n) => OnDataModified());
		}

		/// <summary>
		/// Slides without an action or a slide add no text instead of failing.
		/// </summary>
		public IEnumerable<string> Content => Cues.SelectMany(c => c.SlideAction?.Slide?.GetAllText() ?? []);

		public DateTime? LastUsed
		{
			get => _lastUsed;
			// Setting LastUsed raises no DataModified.
			set => SetValue(nameof(LastUsed), ref _lastUsed, value);
		}

		public bool UseBackgroundColor
		{
			get => _useBackgroundColor;
			set => SetValue(nameof(UseBackgroundColor), ref _useBackgroundColor, value, (o, n) => OnUseBackgroundColorChanged(o, n, true));
		}

		public Color BackgroundColor
		{
			get => _backgroundColor;
			set => SetValue(nameof(BackgroundColor), ref _backgroundColor, value, (o, n) => OnBackgroundColorChanged(o, n, true));
		}

		public Timeline PresentationTimeline => _timeline;

		public double SlideShowDuration
		{
			get => _slideShowDuration;
			set => SetValue(nameof(SlideShowDuration), ref _slideShowDuration, value, (o, n) => OnDataModified());
		}

		public bool SlideShowEnabled
		{
			get => _slideShowEnabled;
			set => SetValue(nameof(SlideShowEnabled), ref _slideShowEnabled, value, (o, n) => OnDataModified());
		}

		public IObservable<IPresentation> FontReplacementsApplied => _fontReplacementsApplied.AsObservable();

		public void NotifyFontReplacementsApplied() => _fontReplacementsApplied.OnNext(this);

		// Events...
		public event Action<IPresentation>? DataModified;

		public event Action<IPresentation, string>? FileNameModified;

		public event Action<IPresentation>? NameChanging;

		public event Action<IPresentation>? NameChanged;

		/// <summary>
		/// An active arrangement that was removed gives way to the default one, without an undo
		/// entry and without being reported as a selection.
		/// </summary>
		private void DropDeletedArrangementSelection()
		{
			if (_activeArrangement is not Arrangement active || Arrangements.Contains(active))
				return;
			// SetValue gets no callback, so no undo commit or DataModified comes from here; the
			// finally resets the flag even if SetValue throws.
			_isDroppingDeletedArrangementSelection = true;
			try
			{
				SetValue(nameof(ActiveArrangement), ref _activeArrangement, null);
			}
			finally
			{
				_isDroppingDeletedArrangementSelection = false;
			}
		}

		/// <summary>
		/// With notifyDataModified false, no DataModified is raised.
		/// </summary>
		public void ResetID(bool notifyDataModified)
		{
			ID = Guid.NewGuid();
			if (notifyDataModified)
				OnDataModified();
		}

		// Conversion...
		public ProtoPresentation Serialize()
		{
			var proto = new ProtoPresentation
			{
				ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
				Uuid = ID.ToUUID(),
				Name = Name ?? string.Empty,
				Notes = Notes ?? string.Empty,
				ContentDestination = Destination.ToProtoDestination(),
				LastModifiedDate = _lastModifiedDate.ToTimeStamp(),
				Ralvavia = RALVAVIAInfo.Serialize(),
				BibleReference = SerializeBibleReference(),
				MultiTracksLicensing = SerializeMultiTracksLicensing()
			};
			if (LastUsed is { } lastUsed)
				proto.LastDateUsed = lastUsed.ToTimeStamp();
			// Slides are written once each through the distinct Cues list, then the groups and the
			// arrangements.
			proto.Cues.AddRange(Cues.Select(c => c.Serialize()));
			proto.CueGroups.AddRange(ArrangementGroups.Select(g => g.Serialize()));
			proto.Arrangements.AddRange(Arrangements.Select(a => a.Serialize()));
			// Only an Arrangement selection is written; with none chosen, SelectedArrangement
			// stays unset and loading falls back to the default.
			if (_activeArrangement is Arrangement active)
				proto.SelectedArrangement = active.ID.ToUUID();
			// The extension writes its fields after all the base fields.
			Extension.SerializeInto(proto);
			return proto;
		}

		/// <summary>
		/// Gives a new presentation of a kind this one's content (through its stored form) and the
		/// settings the stored form does not carry; the copy keeps its own ID.
		/// </summary>
		protected T CopyProperties<T>(T target) where T : PresentationBase
		{
			// The target's ID is saved first because ReplaceContent overwrites it with this
			// presentation's UUID.
			var id = target.ID;
			target.ReplaceContent(Serialize());
			target.ID = id;
			// These fields are assigned directly, bypassing the setters, so the target raises no
			// change notifications or DataModified for them.
			target._useBackgroundColor = _useBackgroundColor;
			target._backgroundColor = _backgroundColor;
			target._selectedTransition = _selectedTransition;
			target._baseKey = _baseKey;
			target._targetKey = _targetKey;
			target._slideShowEnabled = _slideShowEnabled;
			target._slideShowDuration = _slideShowDuration;
			return target;
		}

		public void Deserialize(IPresentationLoadData data, string? filename)
		{
			// The load data's own ID, when present, overrides the one stored in the content.
			ReplaceContent(data.ProtoData);
			if (data.PresentationID is { } id)
				ID = id;
			// A null filename leaves SourceFile as it was.
			if (filename != null)
				SourceFile = new RelativePath(filename);
		}

		/// <summary>
		/// Takes the stored presentation's content; groups and arrangements are built anew, and
		/// arrangements name their groups by ID (IDs no group has are skipped).
		/// </summary>
		public void ReplaceContent(ProtoPresentation content)
		{
			// A null content leaves the presentation unchanged and raises no change notification.
			if (content == null)
				return;
			// The finally clears the flag, so a failed load does not leave later edits silenced.
			DeserializationInProgress = true;
			try
			{
				// The setters below run in an undo ignore context, so loading leaves no undo
				// entries.
				using (UndoStack.StartIgnoreContext())
				{
					var applicationData = ApplicationData.Deserialize(content.ApplicationInfo);
					// A missing UUID keeps the current ID.
					if (content.Uuid != null)
						ID = content.Uuid.ToGuid();
					Name = content.Name;
					Notes = content.Notes;
					Destination = content.ContentDestination.ToDestination();
					LastUsed = content.LastDateUsed?.ToDateTime();
					// The modified date is written to the field directly; a missing one keeps the
					// current value.
					if (content.LastModifiedDate != null)
						_lastModifiedDate = content.LastModifiedDate.ToDateTime();
					RALVAVIAInfo.Deserialize(content.Ralvavia);

					// Groups are rebuilt in stored order by inserting each at the current count,
					// and each group finds its slides among content.Cues.
					ArrangementGroups.Clear();
					foreach (var protoGroup in content.CueGroups)
					{
						var group = new CueGroup(this, new GroupLabel(protoGroup.Group?.Name ?? string.Empty), FactoryProvider, TransitionDescriptions);
						group.Deserialize(protoGroup, content.Cues, applicationData);
						ArrangementGroups.InsertArrangementGroup(ArrangementGroups.Count, group);
					}
					// Read after the groups, which must exist for the arrangements' group IDs to
					// resolve.
					Arrangements.Deserialize(content.Arrangements);
					// A missing or unknown selected ID leaves _activeArrangement null, so
					// ActiveArrangement reads the default; the fields are set directly, so no undo
					// entry is made.
					var selected = content.SelectedArrangement?.ToGuid();
					_activeArrangement = Arrangements.FirstOrDefault(a => a.ID == selected);
					_activeArrangementName = (_activeArrangement as Arrangement)?.Name;

					if (content.BibleReference != null)
						DeserializeBibleReference(content.BibleReference);
					if (content.MultiTracksLicensing != null)
						DeserializeMultiTracksLicensing(content.MultiTracksLicensing);
					// The extension reads last, after the base fields and the kind hooks.
					Extension.DeserializeFrom(content);
				}
			}
			finally
			{
				DeserializationInProgress = false;
			}
			// An empty property name reports every property as changed, once after the load
			// instead of once per field.
			OnPropertyChanged(string.Empty);
		}
	}
}
