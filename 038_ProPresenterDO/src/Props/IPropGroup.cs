using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Props
{
	/// <summary>
	/// A group of props along with the default transitions for all props in the group to use 
	/// when triggered. This can contain props or sub-groups.
	/// </summary>
	public interface IPropGroup : IImmutableObservableCollection<IPropCue>, ICloneable<IPropGroup>, IIdentifiable, ICutPasteCollection<IPropCue>
	{
		/// <summary>
		/// A group exposes its cues as an observable collection that callers cannot modify
		/// directly; changes go through the Add, Insert and Remove methods.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Indicates if you cannot have multiple props here at once
		/// </summary>
		bool SingleMode { get; set; }
		/// <summary>
		/// Reversible edits are recorded here; pass isReversible false to change the group without
		/// an undo entry.
		/// </summary>
		UndoStack UndoStack { get; set; }

		/// <summary>
		/// Raised after the group's content changes, so owners can save.
		/// </summary>
		event Action DataModified;

		/// <summary>
		/// Adds a new prop parented in this group containing the template
		/// </summary>
		/// <param name="template"></param>
		/// <returns></returns>
		IPropCue AddProp(TemplateSlide template = null);

		/// <summary>
		/// Adds an existing cue, unlike the overload that builds a new one from a template.
		/// </summary>
		void AddProp(IPropCue cue);
		void AddProps(IEnumerable<IPropCue> cues);
		/// <summary>
		/// index is the position in this group's cue list.
		/// </summary>
		void InsertProp(IPropCue cue, int index, bool isReversible = true);


		/// <summary>
		/// Adds a new prop parented in this group and containing the template at the specified index
		/// </summary>
		/// <param name="template"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		IPropCue InsertProp(TemplateSlide template, int index);

		void MoveTo(IEnumerable<IPropCue> items, int index);
		void RemoveProp(IPropCue cue, bool isReversible = true);
		void RemoveProps(IEnumerable<IPropCue> cues, bool isReversible = true);

		/// <summary>
		/// Produces the serialised collection; Bind keeps the group in step with an entity instead.
		/// </summary>
		PropDocument.Types.PropCollection Serialize();
		IReadOnlyObjectBinder<IPropGroup, IPropDocument.Types.IPropCollection> Bind(
			IUiScheduler scheduler,
			IApp app,
			IProPresenterDOFactoryProvider factoryProvider,
			IPropDocument.Types.IPropCollection entity);
	}
}
