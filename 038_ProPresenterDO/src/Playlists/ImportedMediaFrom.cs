/*
 * Immutable record pairing imported media with its relative source path, compared by value.
 */
using ProPresenter.DO.Import;
using Pro.DO.Storage;

namespace ProPresenter.DO.Playlists;

public sealed record ImportedMediaFrom(
    RelativePath Source,
    ImportedMedia Media
);
