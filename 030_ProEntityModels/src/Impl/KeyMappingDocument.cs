/*
 * Models a key mapping document: optional application info plus three arrays of IKeyMapping
 * entries, one named Keymappings and one each for macOS and Windows. The arrays are created in the
 * constructor and keep the same instances for the object's lifetime. ApplicationInfo is read and
 * written through the base store by name.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

using System;
using Pro.EntityFramework;



internal class KeyMappingDocument : DocumentBase, IKeyMappingDocument {
  #region - IKeyMappingDocument -

  #region Types
  #endregion

  #region Properties
  /// <summary>
  /// Nullable, and read and written on each access by the name "ApplicationInfo".
  /// </summary>
  public IApplicationInfo? ApplicationInfo {
    get => this.GetEntity<IApplicationInfo>("ApplicationInfo");
    set => this.SetEntity<IApplicationInfo>("ApplicationInfo", value);
  }

  public IArrayField<IKeyMapping> Keymappings { get; }
  public IArrayField<IKeyMapping> MacosKeymappings { get; }
  public IArrayField<IKeyMapping> WindowsKeymappings { get; }

  #endregion

  #region C'tor
  public KeyMappingDocument(bool enableCRDT) : base(enableCRDT) { 
    // Each array is created under its property name. Those names are the ones PropNameToKey maps
    // to keys 2 to 4.
    this.Keymappings = this.CreateArray<IKeyMapping>("Keymappings");
    this.MacosKeymappings = this.CreateArray<IKeyMapping>("MacosKeymappings");
    this.WindowsKeymappings = this.CreateArray<IKeyMapping>("WindowsKeymappings");
  }
  #endregion


  #region Functions
  /// <summary>
  /// Property name to key. Any name not listed throws InvalidOperationException.
  /// </summary>
  protected override string PropNameToKey(string propName) {
    return propName switch {
      "ApplicationInfo" => "application_info__1",
      "Keymappings" => "keymappings__2",
      "MacosKeymappings" => "macos_keymappings__3",
      "WindowsKeymappings" => "windows_keymappings__4",
      _ => throw new InvalidOperationException("Unknown property name")
    };
  }

  /// <summary>
  /// Inverse of PropNameToKey. An unknown key gives null.
  /// </summary>
  protected override string? KeyToPropName(string key) {
    return key switch {
      "application_info__1" => "ApplicationInfo",
      "keymappings__2" => "Keymappings",
      "macos_keymappings__3" => "MacosKeymappings",
      "windows_keymappings__4" => "WindowsKeymappings",
      _ => null
    };
  }
  #endregion
  
  #endregion
}
