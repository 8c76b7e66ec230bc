/*
 * Pairs a plan item with an optional file attachment path that stays null when none is given.
 */
using ProPresenter.DO.PCO.Items;

namespace ProPresenter.DO.PCO;

public class PCOUpdateInformation
{
  public PCOItem Item { get; }

  public string FileAttachmentPath { get; }

  public PCOUpdateInformation(PCOItem item, string contentPath = null)
  {
    Item = item;
    FileAttachmentPath = contentPath;
  }
}
