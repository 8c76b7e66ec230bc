using System;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Points what referred to a presentation replaced by an import at the document replacing it.
    /// </summary>
    public interface IOverwrittenPresentationReferences
    {
        void Follow(Guid replacedId, Guid replacementId, string logicalPath);
    }
}
