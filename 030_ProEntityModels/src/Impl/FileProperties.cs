/*
 * FileProperties ties a local URL to a RemoteProperties entity, storing both through GetEntity and
 * SetEntity under "local_url__1" and "remote_properties__2". The nested RemoteProperties type is
 * declared in the partial Types class in FileProperties_Types_RemoteProperties.cs.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class FileProperties : EntityBase, IFileProperties
{
  protected override string PropNameToKey(string propName)
  {
    switch (propName)
    {
      case nameof(LocalUrl):
        return "local_url__1";
      case nameof(RemoteProperties):
        return "remote_properties__2";
      default:
        throw new InvalidOperationException("Unknown property name");
    }
  }
  /// <summary>
  /// Returns null for keys it does not know, while PropNameToKey throws for unknown names; the two
  /// tables must list the same pairs.
  /// </summary>
  protected override string? KeyToPropName(string key)
  {
    switch (key)
    {
      case "local_url__1":
        return nameof(LocalUrl);
      case "remote_properties__2":
        return nameof(RemoteProperties);
      default:
        return null;
    }
  }

  public FileProperties(bool enableCRDT) : base(enableCRDT)
  {
  }

  public IURL LocalUrl
  {
    get => GetEntity<IURL>(nameof(LocalUrl));
    set => SetEntity<IURL>(nameof(LocalUrl), value);
  }
  public IFileProperties.Types.IRemoteProperties RemoteProperties
  {
    get => GetEntity<IFileProperties.Types.IRemoteProperties>(nameof(RemoteProperties));
    set => SetEntity<IFileProperties.Types.IRemoteProperties>(nameof(RemoteProperties), value);
  }


  public partial class Types
  {
  }
}
