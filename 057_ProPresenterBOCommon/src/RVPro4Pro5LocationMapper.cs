/*
 * Holds one library's name with its old and new locations, and makes both locations end in a
 * directory separator. It also carries an import flag that raises a property change notification
 * when set.
 */
using System;
using System.IO;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.BO.Common
{
  public class RVPro4Pro5LocationMapper : ObservableObject
  {
    /// <summary>
    /// Pro4 Library Location
    /// </summary>
    public string Pro4LibraryLocation { get; private set; }

    /// <summary>
    /// Pro4 Library Name
    /// </summary>
    public string Pro4LibraryName { get; private set; }

    public RVPro4Pro5LocationMapper(string pro4LibraryName, string pro4LibraryLocation, string pro5LibraryLocation)
    {
      Pro4LibraryName = pro4LibraryName;

      // Example on Windows: "C:\Lib" becomes "C:\Lib\", and "C:\Lib\" stays as it is. A null
      // location throws here.
      if (!pro4LibraryLocation.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.CurrentCulture))
      {
        pro4LibraryLocation = pro4LibraryLocation + Path.DirectorySeparatorChar;
      }

      Pro4LibraryLocation = pro4LibraryLocation;

      if (!pro5LibraryLocation.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.CurrentCulture))
      {
        pro5LibraryLocation = pro5LibraryLocation + Path.DirectorySeparatorChar;
      }

      Pro5LibraryLocation = pro5LibraryLocation;

      AllowImport = true;
    }


    /// <summary>
    /// Pro 5 Library Location
    /// </summary>
    public string Pro5LibraryLocation { get; set; }

    private bool _allowImport;
    public bool AllowImport
    {
      get
      {
        return _allowImport;
      }
      set
      {
        _allowImport = value;
        // Raised on every set, even when the value has not changed.
        RaisePropertyChanged("AllowImport");
      }
    }
  }
}
