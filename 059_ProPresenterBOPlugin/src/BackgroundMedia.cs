/*
 * Holds a media root with a path and two observable collections, one of leaves and one of nested
 * groups. A new instance starts with a single leaf named "Library", flagged as the library and
 * selected.
 */
using ProPresenter.BO.Common;
using System;
using System.IO;

namespace ProPresenter.BO.Plugin
{
  public class BackgroundMedia
  {
    public String Path { get; set; }
    public RVObservableCollection<BinLeaf> LeafCollection { get; set; }
    public RVObservableCollection<BinGroup> GroupCollection { get; set; }

    public BackgroundMedia()
    {
      LeafCollection = new RVObservableCollection<BinLeaf>();
      GroupCollection = new RVObservableCollection<BinGroup>();

      var library = new BinLeaf("Library");
      library.IsLibrary = true;
      library.IsSelected = true;
      LeafCollection.Add(library);
    }
  }
}
