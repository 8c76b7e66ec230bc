/*
 * Contract for a presentation document. It covers identity and naming, arrangements and chord
 * keys, background and timeline settings, cue editing, proto serialization and binding to an
 * entity presentation. A type-specific IPresentationExtension is exposed through Extension.
 * Changes are reported through property-changed notifications, the DataModified, name and
 * file-name events, and the FontReplacementsApplied observable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.DO;
using Pro.DO.Label;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;

namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// Common data model interface for presentation documents.
	/// </summary>
	public interface IPresentation : ICloneable<IPresentation>, ISizeableTarget, INotifyPropertyChanged, ICutPasteCollection<SlidesCopyData>
	{
		#region IIdentifiable
		Guid ID { get; }
		#endregion

		#region General Properties
		IPresentationExtension Extension { get; }

		PresentationType PresentationType { get; }

		/// <summary>
		/// DefaultArrangement is typed as the concrete Arrangement, while ActiveArrangement is
		/// settable and typed as IArrangement.
		/// </summary>
		Arrangement DefaultArrangement { get; }

		IArrangement ActiveArrangement { get; set; }

		string ActiveArrangementName { get; set; }

		Key BaseKey { get; set; }

		Key TargetKey { get; set; }

		/// <summary>
		/// MemberNotNullWhen tells nullable analysis that BaseKey and TargetKey are non-null after
		/// SupportsChords returns true. Check SupportsChords before reading the keys without null
		/// checks.
		/// </summary>
		[MemberNotNullWhen(true, nameof(BaseKey), nameof(TargetKey))]
		bool SupportsChords { get; }

		ArrangementCollection Arrangements { get; }

		CueGroupCollection ArrangementGroups { get; }

		TransitionParameters SelectedTransition { get; set; }

		OutputDestination Destination { get; set; }

		RALVAVIAData RALVAVIAInfo { get; }

		string Name { get; set; }

		RelativePath SourceFile { get; set; }

		Vector2<double> Size { get; }

		string Notes { get; set; }

		IEnumerable<string> Content { get; }
		#endregion

		#region History
		DateTime? LastUsed { get; set; }
		#endregion

		#region Backing Background properties
		bool UseBackgroundColor { get; set; }

		Color BackgroundColor { get; set; }
		#endregion

		//Timeline Properties
		Timeline PresentationTimeline { get; }

		double SlideShowDuration { get; set; }

		bool SlideShowEnabled { get; set; }

		#region Undo Stack

		UndoStack UndoStack { get; }

		/// <summary>
		/// The document's copy-validation strategy, supplied by its extension (<see cref="IPresentationExtension.CopyIdentifier"/>).
		/// </summary>
		ICopyPresentationIdentifier CopyIdentifier { get; }

		#endregion

		#region Constraints

		/// <summary>
		/// Observable stream that carries the presentation itself; it is paired with
		/// NotifyFontReplacementsApplied further down.
		/// </summary>
		System.IObservable<IPresentation> FontReplacementsApplied { get; }

		event Action<IPresentation> DataModified;

		event Action<IPresentation, string> FileNameModified;

		event Action<IPresentation> NameChanging;

		event Action<IPresentation> NameChanged;

		#endregion

		IPresentation Clone();

		IEnumerable<string> GetAllMediaFilePaths();

		#region Identifiable Implementation

		IPresentation CloneWithID();

		#endregion

		#region Actions

		IAction AddSlideAction(IEnumerable<SlideCue> targetSlideCues, IAction action, bool cloneAction, ArrangedCue selectedSlide = null);

		void AddGoToNextTimer(IEnumerable<SlideCue> targetSlideCues, TimeSlice time, bool loopToBeginning);

		#endregion

		#region Cue Manipulation

		void AssignSlideLabel(ActionLabel label, IEnumerable<SlideCue> cues);

		void AssignSlideColor(Color color, IEnumerable<SlideCue> cues);

		void AssignGroupLabel(GroupLabel label, IEnumerable<ArrangedCue> cues);

		void AssignGroupColor(Color color, IEnumerable<ArrangedCue> cues);

		void UngroupCues(IEnumerable<ArrangedCue> cues);

		void ResetCueClick();

		void IncreaseCueClick(ArrangedCue clickedCue);

		void ToggleCues(IEnumerable<ArrangedCue> cues, bool isEnabled);

		void AssignHotkey(SlideCue cue, Hotkey hotkey);

		void CuesDroppedInto(IEnumerable<SlideCue> cues, SlideCue targetCue, bool droppedBefore,
			bool insertNewGroup, CueGroup targetGroup);

		/// <summary>
		/// Takes the same drop arguments as CuesDroppedInto, plus a copy flag and an optional
		/// arrangement that defaults to null.
		/// </summary>
		void MoveCuesTo(IEnumerable<SlideCue> cues, SlideCue targetCue, bool droppedBefore,
			bool insertNewGroup, CueGroup targetGroup, bool copy, IArrangement activeArrangement = null);

		/// <summary>
		/// CutFrom and PasteInto work on SlidesCopyData, the element type of the
		/// ICutPasteCollection this interface extends.
		/// </summary>
		void CutFrom(IEnumerable<SlidesCopyData> data);

		void PasteInto(IEnumerable<SlidesCopyData> data, int index);

		#endregion

		#region Serialization

		/// <summary>
		/// The type is written in full because, inside namespace ProPresenter.DO.Presentation, the
		/// bare name Presentation resolves to that namespace rather than to the proto message.
		/// </summary>
		Pro.SerializationInterop.RVProtoData.Presentation Serialize();
		int FixDuplicatedFillMediaIds();
		void ResetID(bool notifyDataModified);
		void Deserialize(IPresentationLoadData data, string filename);
		void ReplaceContent(Pro.SerializationInterop.RVProtoData.Presentation content);
		void NotifyFontReplacementsApplied();

		#endregion

		#region Binding
		/// <summary>
		/// Pro.Entity.IPresentation is spelled out because the short name IPresentation means this
		/// interface here. The returned binder is typed over PresentationBase rather than
		/// IPresentation.
		/// </summary>
		ObjectBinder<PresentationBase, Pro.Entity.IPresentation> Bind(IUiScheduler scheduler,
			IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory,
			Pro.Entity.IPresentation entityDoc);
		#endregion
	}
}
