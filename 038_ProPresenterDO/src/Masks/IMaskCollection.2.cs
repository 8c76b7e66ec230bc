/*
 * Defines the observable collection of masks, each held as a SlideCue. It joins cut-paste, reports
 * property changes, has its own UndoStack and raises CollectionModified. It can be bound to an
 * entity collection of IProMask, edited by index or in ranges, cleared or replaced, and serialized
 * to ProMask items.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Reflection;
using Pro.Common.Dispatcher;
using Pro.Entity.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Themes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;
using Pro.Common.Components.Reversibility;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.DO.Masks;

public interface IMaskCollection : IImmutableObservableCollection<SlideCue>, ICutPasteCollection<SlideCue>, INotifyPropertyChanged
{
	event Action CollectionModified;

	/// <summary>
	/// Returns a read-only binder that links this collection with the IProMask collection passed as
	/// right.
	/// </summary>
	IReadOnlyObjectBinder<IMaskCollection, IComplexCollection<IProMask>> CreateBinder(IUiScheduler scheduler, IComplexCollection<IProMask> right);

	UndoStack UndoStack
	{
		get;
	}

	void ReplaceMasks(IEnumerable<SlideCue> masks);

	/// <summary>
	/// Moves the given items to the position given by index.
	/// </summary>
	void MoveTo(IEnumerable<SlideCue> items, Int32 index);

	void Add();

	void Insert(Int32 index, SlideCue cue);

	/// <summary>
	/// Builds a mask from a template slide, inserts it at the index and returns the new SlideCue.
	/// </summary>
	SlideCue Insert(Int32 index, TemplateSlide template);

	void Remove(SlideCue cue);

	void RemoveRange(IEnumerable<SlideCue> masks);

	void Clear();

	IEnumerable<ProMask> Serialize();
}
