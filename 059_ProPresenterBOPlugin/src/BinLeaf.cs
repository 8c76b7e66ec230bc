/*
 * Describes a leaf node that carries a name, a path, selection and library flags, and a media
 * list. Both constructors set IsLeaf and a name.
 */
using ProPresenter.BO.Common;
using System;
using System.IO;
using System.Windows;

namespace ProPresenter.BO.Plugin
{
  public class BinLeaf
  {
    public String Path { get; set; }
    public String Name { get; set; }
    public Boolean IsLeaf { get; set; }
    public Boolean IsLibrary { get; set; }
    public Boolean IsSelected { get; set; }
    /// <summary>
    /// Neither constructor creates this collection, so it stays null until something assigns it.
    /// </summary>
    public RVObservableCollection<IRVMedia> MediaCollection { get; set; }

    public BinLeaf(String name)
    {
      Name = name;
      IsLeaf = true;
    }

    public BinLeaf()
    {
      Name = "NewLeaf";
      IsLeaf = true;
    }
  }
}
