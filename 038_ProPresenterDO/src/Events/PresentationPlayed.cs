namespace ProPresenter.DO.Events;

using System;

/// <summary>
/// An event which is fired when a presentation is played.
/// </summary>
/// <param name="Id">The unique ID of the presentation.</param>
/// <param name="Name">The name of the presentation.</param>
/// <param name="Ralvavia">The RALVAVIA number of the presentation.</param>
/// <param name="PlaylistId">The ID of the playlist if this was played from a playlist.</param>
/// <param name="Playlist">The name of the playlist if this was played from a playlist.</param>
/// <param name="Arrangement">The name of the arrangement if this was played from an arrangement.</param>
public sealed record PresentationPlayed(Guid Id, string Name, string Ralvavia, Guid? PlaylistId, string Playlist, string Arrangement) : IApplicationEvent;
