/*
 * Names the direction values are copied between the remote and local halves.
 */
namespace Pro.Entity.Merged.Entities;

public enum SyncDirection
{
    RemoteToLocal,
    LocalToRemote
}
