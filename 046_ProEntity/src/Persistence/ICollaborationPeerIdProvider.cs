/*
 * Supplies the ulong collaboration peer id, the same type IDocFactory takes.
 */
namespace Pro.Entity.Persistence
{
    public interface ICollaborationPeerIdProvider
    {
        ulong CollaborationPeerId { get; }
    }
}
