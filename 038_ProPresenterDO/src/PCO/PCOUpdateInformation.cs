/*
 * An immutable bundle of an item, an optional attachment path taken from contentPath, and an
 * optional document action.
 */
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.PCO;

public class PCOUpdateInformation(
    PCOItem item,
    string? contentPath = null,
    IDocumentAction? documentAction = null)
{
    public PCOItem Item { get; } = item;

    public string? FileAttachmentPath { get; } = contentPath;

    public IDocumentAction? DocumentAction { get; } = documentAction;
}
