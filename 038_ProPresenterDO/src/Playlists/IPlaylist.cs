using System;
using System.ComponentModel;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Playlists
{
	/// <summary>
	/// Abstraction for playlists:
	/// <list type="bullet">
	/// <item>Non-group playlist:
	/// <list type="bullet">
	///  <item>Custom @ DataStorage folder</item>
	///  <item>Downloads folder @ IProVideo / IProImage</item>
	///  <item>'Hot' @ DataStorage folder</item>
	/// </list>
	/// </item>
	/// <item>Group playlist:
	/// <list type="bullet">
	///  <item>Smart folders (= Group playlist pointing to a folder) @ Data_Storage folder</item>
	///  <item>Pro in the Cloud folders (= Group playlist pointing to a PCO folder)</item>
	///	</list>
	/// </item>
	/// </list>
	/// </summary>
	public interface IPlaylist<T> : ITriggerable, IIdentifiable, INotifyPropertyChanged, ICloneable<IPlaylist<T>>,
		IDragDropTreeCollection<IPlaylist<T>>, IEnumerable<T> where T : ProPresenterCue
	{
		#region Identifiable
		string Name { get; set; }
		#endregion

		#region AutoIdentifiable
		/// <summary>
		/// Read-only through this interface, so callers cannot change a playlist's kind.
		/// </summary>
		PlaylistType Type { get; }
		#endregion

		#region TreeNode
		IPlaylist<T> PlaylistParent { get; set; }
		#endregion

		#region DisplayNode
		bool IsExpanded { get; set; }
		#endregion

		#region UndoStack

		UndoStack UndoStack { get; }

		#endregion

		#region Calculated Properties

		bool IsAPlayPlaylist { get; }

		/// <summary>
		/// APlayService belongs with IsAPlayPlaylist; both are calculated rather than stored.
		/// </summary>
		ProviderReference APlayService { get; }

		#endregion

		#region Serialization
 		/// <summary>
 		/// Signals a change to data that ProtoSerialize writes out.
 		/// </summary>
 		event Action DataModified;

 		Playlist ProtoSerialize();

 		/// <summary>
 		/// By default existing contents are cleared first; pass false to keep them alongside the
 		/// deserialized ones.
 		/// </summary>
 		void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true);
		#endregion

		#region Binding
		IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory,
			IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node);

		/// <summary>
		/// BindItems takes a baseBinder, so the binder returned by Bind must exist before the items
		/// are bound.
		/// </summary>
		IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory,
			IActionBinderFactory actionBinderFactory, IMergedTreeCollection items);

		#endregion
	}
}
