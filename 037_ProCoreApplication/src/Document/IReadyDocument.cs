/*
 * Extends IDocument with a Guid Id, which ReadyCollectionDocument supplies from its record
 * parameter.
 */
namespace Pro.CoreApplication.Document;

public interface IReadyDocument : IDocument
{
    Guid Id { get; }
}
