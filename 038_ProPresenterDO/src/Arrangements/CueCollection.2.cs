/*
 * Keeps an ordered, observable list of slide cues that belong to one presentation. Every add,
 * insert, remove and clear call ends in one of two private methods, which group the change in an
 * undo transaction unless told not to and then raise DataModified. Attach and detach callbacks
 * make the actual list edits and wire or unwire each cue's change event, undo stack and parent
 * presentation, so an edit inside a cue also raises this collection's event. Deserialize matches
 * incoming serialized cues to existing ones by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Application;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using Pro.DO.Utility;
using ProPresenter.DO.Slide;

namespace ProPresenter.DO.Arrangements;

public class CueCollection : ImmutableObservableCollection<SlideCue>
{
    private readonly IPresentation _presentation;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
	public CueCollection(IPresentation presentation, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions) : base(new ConcurrentObservableCollection<SlideCue>())
    {
        _presentation = presentation;
        _factoryProvider = factoryProvider;
        _transitionDescriptions = transitionDescriptions;
    }
    
	public void AddCue(SlideBase slide) => AddCue(new SlideCue(_factoryProvider, slide, _transitionDescriptions));
	public void AddCue(SlideCue cue) => AddCues([cue]);
	/// <summary>
	/// Appending inserts at Count, so appended cues take the same undo and attach path as inserts.
	/// </summary>
	public void AddCues(IEnumerable<SlideCue> cues) => InsertCues(Count, cues);

	public void InsertCue(int index, SlideCue cue) => InsertCues(index, [cue]);
	public void InsertCues(int index, IEnumerable<SlideCue> cues, bool isReversible = true) => OnInsertCues(index,cues, isReversible);

	public void RemoveCue(SlideCue cue) => RemoveCues([cue]);
	public void RemoveCues(IReadOnlyCollection<SlideCue> cues) => OnRemoveCues(cues);
	public void Clear() => RemoveCues(Collection);

	public void Move(int fromIndex, int toIndex)
	{
		// A move goes through neither the undo stack nor the attach callbacks; only DataModified
		// is raised.
		Collection.Move(fromIndex, toIndex);
		OnDataModified();
	}

    private void OnInsertCues(int index, IEnumerable<SlideCue> slides, bool isReversible)
    {
		// With isReversible false the stack is null, so the using block disposes nothing and
		// InsertTo receives no stack.
		UndoStack? stack = isReversible ? _presentation.UndoStack : null;

		using (stack?.Transaction(UndoActionTypes.AddSlide.ToAction()))
		{
			Collection.InsertTo(slides, index, stack, AttachCue, DetachCue);
		}

		OnDataModified();
    }

	private void OnRemoveCues(IReadOnlyCollection<SlideCue> cues, bool isReversible = true)
	{
		// Checking every cue first means a call with one foreign cue among three removes none of
		// them.
		if(cues.Any(cue => !Collection.Contains(cue)))
			throw new InvalidOperationException("Collection does not contain one or more slides");

		UndoStack? stack = isReversible ? _presentation.UndoStack : null;

		using (stack?.Transaction(UndoActionTypes.RemoveSlides.ToAction()))
		{
			Collection.RemoveItems(cues, stack, AttachCue, DetachCue);
		}

		OnDataModified();
	}


	/// <summary>
	/// Subscribing here makes a change inside any held cue raise the collection's own DataModified.
	/// </summary>
	private void AttachCue(int index, SlideCue cue)
	{
		cue.DataModified += CueChanged;
		cue.UndoStack = _presentation.UndoStack;
        cue.SetParentPresentation(_presentation);

		Collection.Insert(index, cue);
	}

	private void DetachCue(SlideCue cue)
	{
		Collection.Remove(cue);

		cue.DataModified -= CueChanged;
		cue.UndoStack = null;
        cue.ClearParentPresentation();
	}

	private void CueChanged(Pro.DO.Triggering.Cue cue)
	{
		OnDataModified();
	}

	public event Action<CueCollection>? DataModified;
	private void OnDataModified() => DataModified?.Invoke(this);
	
	public void Deserialize(IEnumerable<Cue> data, ApplicationData applicationData)
	{
		SerializationHelper.DeserializeCollection(Collection, data,
			(c, p) => c.ID == p.Uuid?.ToGuid(),
			_ => new SlideCue(_factoryProvider, null!), 
			_ => { },
			RemoveCue, (c, p) =>
			{
				// Unhooking first keeps the cue's own change events during loading from raising
				// the collection's event; only cues already held are hooked again, because a new
				// cue is hooked by AddCue through AttachCue.
				c.DataModified -= CueChanged;
				c.ProtoDeserialize(p, applicationData);
				if (Collection.Contains(c))
					c.DataModified += CueChanged;

				if (!Collection.Contains(c))
					AddCue(c);
			}
		);
	}
}
