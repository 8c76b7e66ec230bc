/*
 * Declares an observable, cut-paste list of SlideCue masks with an undo stack and a
 * CollectionModified event. Masks can be added, inserted, moved to an index, replaced wholesale,
 * removed or cleared. CreateBinder links the list to a complex collection of IProMask on a UI
 * scheduler, and Serialize yields ProMask items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Cues;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using ProPresenter.DO.Themes;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Masks
{
	public interface IMaskCollection : IImmutableObservableCollection<SlideCue>, ICutPasteCollection<SlideCue>, INotifyPropertyChanged
	{
		event Action CollectionModified;
		
		IReadOnlyObjectBinder<IMaskCollection, IComplexCollection<IProMask>> CreateBinder(IUiScheduler scheduler, IComplexCollection<IProMask> right);

		UndoStack UndoStack { get; }

		void ReplaceMasks(IEnumerable<SlideCue> masks);		
		void MoveTo(IEnumerable<SlideCue> items, int index);

		void Add();
		void Insert(int index, SlideCue cue);
		/// <summary>
		/// This Insert overload takes a TemplateSlide and returns the SlideCue placed at index.
		/// </summary>
		SlideCue Insert(int index, TemplateSlide template);
		void Remove(SlideCue cue);
		/// <summary>
		/// keepNonEmpty defaults to true.
		/// </summary>
		void RemoveRange(IEnumerable<SlideCue> masks, bool keepNonEmpty = true);		
		void Clear();

		IEnumerable<ProMask> Serialize();
	}
}
