using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Macros;

namespace ProPresenter.DO.MacroGroups
{
	/// <summary>
	/// Provides an interface for accessing macro. While the interface provides access to the default macro collection, a <see cref="ProPresenter.DO.MacroGroups.MacroGroupSource"/>
	/// also provides the means to interact with the contents of those collections.
	/// </summary>
	public class MacroGroupSource : IMacroSource
	{
		/// <summary>
		/// Private MacroGroups collection
		/// </summary>
		private readonly MacroGroupCollection _macroGroups;

		/// <summary>
		/// All macros in a single collection.
		/// </summary>
		public IEnumerable<ProPresenterMacro> FlatCollection => _macroGroups.SelectMany(g => (IEnumerable<ProPresenterMacro>)g);

		/// <summary>
		/// Gets or sets the active macro collection.
		/// </summary>
		public IEnumerable<ProPresenterMacro> ActiveCollection { get; set; }

		/// <summary>
		/// Gets the macro groups.
		/// </summary>
		public IEnumerable<MacroGroup> MacroGroups => _macroGroups;

		#region Macro Events
		/// <summary>
		/// Indicates the hierarchy in the macro collection has changed.
		/// </summary>
		public event NotifyCollectionChangedEventHandler MacroCollectionsChanged;

		/// <summary>
		/// Indicates a value inside a macro has changed.
		/// </summary>
		public event PropertyChangedEventHandler MacroPropertyChanged;
		#endregion

		/// <summary>
		/// Initializes a new instance of the MacroGroupSource class.
		/// </summary>
		public MacroGroupSource(MacroGroupCollection macroGroups)
		{
			// The groups present now are wired here; groups added or removed later are rewired in
			// MacroGroups_CollectionChanged, so both handlers must stay in step.
			_macroGroups = macroGroups;
			_macroGroups.ForEach(g =>
			{
				g.CollectionChanged += (MacroGroup_CollectionChanged);
				g.MacroPropertyChanged += Macro_PropertyChanged;
			});
			_macroGroups.CollectionChanged += (MacroGroups_CollectionChanged);
		}

		/// <summary>
		/// Search for a macro based on various parameters.
		/// </summary>
		/// <param name="id">ID of the macro.</param>
		/// <param name="name">Name of the macro.</param>
		/// <param name="parentCollectionID">ID of the collection contianing the macro.</param>
		/// <param name="parentCollectionName">Name of the collection contianing the macro.</param>
		/// <returns>A macro mathing the search parameters, or a macro of <c>null</c> if no macro is found.</returns>
		/// <remarks>The names and IDs are ignored if they are empty strings or empty <see cref="System.Guid"/>.  Note that an empty id &amp; name of macros are skipped
		/// because macros are fully identified by their parent collection coupled with the id &amp; name. For example, if the name and parent is empty and the id is populated,
		/// any collection contianing a macro with the same id would match. The same would apply if the parent was populated but the name and id are empty, and so on.</remarks>
		public ProPresenterMacro FindMacro(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
		{
			// FirstOrDefaultBy takes several predicates; per the remarks, an empty ID or name is
			// ignored, so a blank parent can still select a group by the other field.
			var collection = _macroGroups.FirstOrDefaultBy(g => g.ID == parentCollectionID, g => g.Name == parentCollectionName);

			// If no group matched, or the matched group has no such macro, the search falls back
			// to every macro in every group, so a macro moved to another group is still found.
			return collection?.FirstOrDefaultBy(m => m.ID == id, m => m.Name == name)
				   ?? _macroGroups.SelectMany(g => g).FirstOrDefaultBy(m => m.ID == id, m => m.Name == name);
		}

		/// <summary>
		/// Removes an existing macro from the source.
		/// </summary>
		public void RemoveMacro(ProPresenterMacro macro)
		{
			// A macro that is in no group is ignored rather than raising an error.
			MacroGroup macroGroupFromMacro = _macroGroups.FirstOrDefault(g => g.Contains(macro));

			if (macroGroupFromMacro != null)
			{
				// UndoStack may be null, and a using over null is allowed, so removal still
				// happens with no undo recording.
				using (macroGroupFromMacro.UndoStack?.StartIgnoreContext())
				{
					macroGroupFromMacro.RemoveMacro(macro, true);
				}
			}
		}

		/// <summary>
		/// Creates an empty macro group.
		/// </summary>
		/// <param name="name">The name to set.</param>
		/// <param name="index">Outputs the index of the new macro group</param>
		/// <returns>The new macro group.</returns>
		public MacroGroup CreateMacroGroup
			(string name, out int index)
		{
			using (_macroGroups.UndoStack?.StartIgnoreContext())
			{
				// The name is set inside the ignore context as well, so neither the add nor the
				// rename lands on the undo stack.
				var result = _macroGroups.AddMacroGroup();
				result.Name = name;
				// The index is read after the add, so it reflects wherever AddMacroGroup placed
				// the group, not just the end.
				index = _macroGroups.IndexOf(result);
				return result;
			}
		}

		/// <summary>
		/// Removes an existing macro group.
		/// </summary>
		/// <param name="macroGroup">The macro group to remove.</param>
		public void RemoveMacroGroup(MacroGroup macroGroup)
		{
			using (_macroGroups.UndoStack?.StartIgnoreContext())
			{
				_macroGroups.RemoveMacroGroup(macroGroup, true);
			}
		}

		/// <summary>
		/// Handles cleanup/adding of event listeners to new macros
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event Data</param>
		private void MacroGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Handlers are detached from removed groups first so that a group moved out of this
			// source no longer forwards events here.
			e.OldItems?.OfType<MacroGroup>().ForEach(g =>
				{
					g.CollectionChanged -= (MacroGroup_CollectionChanged);
					g.MacroPropertyChanged -= Macro_PropertyChanged;
				}
			);

			e.NewItems?.OfType<MacroGroup>().ForEach(g =>
				{
					g.CollectionChanged += (MacroGroup_CollectionChanged);
					g.MacroPropertyChanged += Macro_PropertyChanged;
				}
			);

			// Group-level changes are sent on as Reset rather than the original args, because
			// listeners see macros, not groups, and the item indices would not match.
			MacroCollectionsChanged?.Invoke(sender, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// Conveys collection changed events
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The arguments to the event.</param>
		private void MacroGroup_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The sender stays the inner group, so listeners can tell which group changed.
			MacroCollectionsChanged?.Invoke(sender, e);
		}

		/// <summary>
		/// Conveys property changed events from item(s) within the collection
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The arguments to the event.</param>
		private void Macro_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			MacroPropertyChanged?.Invoke(sender, e);
		}
	}
}
