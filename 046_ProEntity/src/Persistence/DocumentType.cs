/*
 * Kinds of document that a syncer or registry entry is created for.
 */
namespace Pro.Entity.Persistence;

public enum DocumentType
{
    Presentation,
    Theme,
    Effect,
    Transition
}
