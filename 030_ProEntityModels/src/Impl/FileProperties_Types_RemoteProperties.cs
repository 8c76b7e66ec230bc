/*
 * RemoteProperties wraps a single ProContent entity, and ProContent in turn holds one string,
 * DownloadIdentifier. Reaching the identifier from FileProperties therefore takes three hops:
 * RemoteProperties, then Procontent, then DownloadIdentifier. Both classes follow the same
 * pattern: one-entry key tables, a constructor that only forwards the CRDT flag, and accessors
 * that pass their property name to the EntityBase helpers.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class FileProperties
{
  public partial class Types
  {
    internal partial class RemoteProperties : EntityBase, IFileProperties.Types.IRemoteProperties
    {
      protected override string PropNameToKey(string propName)
      {
        switch (propName)
        {
          // The property is spelled Procontent while its type is ProContent; only the nameof side
          // follows a rename, so the key string stays "procontent__1" whatever the property is
          // called.
          case nameof(Procontent):
            return "procontent__1";
          default:
            throw new InvalidOperationException("Unknown property name");
        }
      }
      protected override string? KeyToPropName(string key)
      {
        switch (key)
        {
          case "procontent__1":
            return nameof(Procontent);
          default:
            return null;
        }
      }

      public RemoteProperties(bool enableCRDT) : base(enableCRDT)
      {
      }

      public IFileProperties.Types.IRemoteProperties.Types.IProContent Procontent
      {
        get => GetEntity<IFileProperties.Types.IRemoteProperties.Types.IProContent>(nameof(Procontent));
        set => SetEntity<IFileProperties.Types.IRemoteProperties.Types.IProContent>(nameof(Procontent), value);
      }


      public partial class Types
      {
        internal partial class ProContent : EntityBase, IFileProperties.Types.IRemoteProperties.Types.IProContent
        {
          protected override string PropNameToKey(string propName)
          {
            switch (propName)
            {
              case nameof(DownloadIdentifier):
                return "download_identifier__1";
              default:
                throw new InvalidOperationException("Unknown property name");
            }
          }
          protected override string? KeyToPropName(string key)
          {
            switch (key)
            {
              case "download_identifier__1":
                return nameof(DownloadIdentifier);
              default:
                return null;
            }
          }

          public ProContent(bool enableCRDT) : base(enableCRDT)
          {
          }

          /// <summary>
          /// Read through GetString and written through SetValue under "download_identifier__1".
          /// </summary>
          public string DownloadIdentifier
          {
            get => GetString(nameof(DownloadIdentifier));
            set => SetValue(nameof(DownloadIdentifier), value);
          }

        }
      }
    }
  }
}
