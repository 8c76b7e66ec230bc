/*
 * Builds a managed audience-look update from a native struct by parsing its protobuf look bytes
 * straight from unmanaged memory and copying the workspace generation.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using System.Buffers;
using System.IO;

namespace ProPresenterCore.ProCore.Interop
{
  public class AudienceLookUpdateInfo : ResourceUpdateInfo
  {
    public ProAudienceLook Look { get; }
    public ulong WorkspaceGeneration { get; }

    internal unsafe AudienceLookUpdateInfo(ProAudienceLookUpdateInfo.__Internal* native)
    {
      using UnmanagedMemoryStream lookDataStream = new UnmanagedMemoryStream((byte*)native->lookData.ToPointer(), (long)native->lookDataSize);
      // Reads exactly lookDataSize bytes at lookData without copying first, so the native buffer
      // must stay valid until parsing returns.
      Look = ProAudienceLook.Parser.ParseFrom(lookDataStream);
      WorkspaceGeneration = native->workspaceGeneration;
    }
  }
}
