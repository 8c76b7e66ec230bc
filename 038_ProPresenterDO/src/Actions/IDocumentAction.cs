/*
 * Describes an action tied to a presentation document: it exposes the presentation and its
 * descriptor, library, arrangement, target key, destination and playlist provider, and covers
 * playlist-item proto conversion, media watching, resolution and playlist binding.
 */
using System;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Librarian;
using Pro.DO.Triggering;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using ProPresenter.DO.Chords;
using Pro.Common.Time;
using ProPresenter.DO.Presentation;
using ProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions
{
	public interface IDocumentAction : IAction
	{
		IPresentationDescriptor Descriptor { get; }
		IPresentation Presentation { get; }
		PresentationType PresentationType { get; }
		string LibraryName { get; }
		string ActiveArrangementName { get; }
		/// <summary>
		/// The id is nullable, so an action may have no active arrangement id.
		/// </summary>
		Guid? ActiveArrangementId { get; }
		IArrangement ActiveArrangement { get; set; }
		Key TargetKey { get; set; }
		OutputDestination Destination { get; set; }
		ProviderReference PlaylistProvider { get; set; }
		TimeSlice? DocumentLoopTime { get; }

		Pro.DO.Storage.RelativePath DocumentPath { get; }

		ProtoData.PlaylistItem.Types.Presentation OnProtoSerializePlaylistItem();
		void OnProtoDeserializePlaylistItem(ProtoData.PlaylistItem playlistItem);
		void LinkArrangement(Guid id, string name);
		void StopWatchingMedia();
		void StartWatchingMedia();
		/// <summary>
		/// Resolution has two overloads: against a library collection, or taking another document
		/// action as the source.
		/// </summary>
		void EnsureResolved(ILibraryCollection libraries);
		void EnsureResolved(IDocumentAction source);
		void SetPresentation(IPresentation presentation);
		void ReleasePresentation();

		/// <summary>
		/// The binder is typed on the concrete DocumentAction class, not this interface, and pairs
		/// it with a playlist-item presentation entity on the given UI scheduler.
		/// </summary>
		ObjectBinder<DocumentAction, Pro.Entity.IPlaylistItem.Types.IPresentation> CreatePlaylistBinder(IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, Pro.Entity.IPlaylistItem.Types.IPresentation presentation);
	}
}
