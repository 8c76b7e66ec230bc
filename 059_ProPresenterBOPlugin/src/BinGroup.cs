/*
 * Describes a group node with a path and its own collections of leaves and child groups, so groups
 * can nest. The constructor only creates the two empty collections.
 */
using ProPresenter.BO.Common;
using System;
using System.IO;

namespace ProPresenter.BO.Plugin
{
  public class BinGroup
  {
    public String Path { get; set; }
    public RVObservableCollection<BinLeaf> LeafCollection { get; set; }
    public RVObservableCollection<BinGroup> GroupCollection { get; set; }

    public BinGroup()
    {
      LeafCollection = new RVObservableCollection<BinLeaf>();
      GroupCollection = new RVObservableCollection<BinGroup>();
    }
  }
}
