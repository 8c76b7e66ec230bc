using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.CoreApplication.Document;

public sealed record DeviceLocalDocumentStream(Guid DocumentId, byte[] Snapshot, byte[] VersionVector);

public sealed record DeviceLocalDocumentState {
   private readonly IReadOnlyCollection<Guid> __documentIds;

   public DeviceLocalDocumentState(ulong Generation, IReadOnlyList<DeviceLocalDocumentStream> Streams) {
      this.Generation = Generation;
      this.Streams = Streams;
      // Ids are taken once, here, in stream order with duplicates kept. A null Streams makes
      // Select throw ArgumentNullException.
      __documentIds = [.. Streams.Select(stream => stream.DocumentId)];
   }

   public ulong Generation { get; init; }

   public IReadOnlyList<DeviceLocalDocumentStream> Streams { get; init; }

   public IReadOnlyCollection<Guid> DocumentIds => __documentIds;

   public void Deconstruct(out ulong Generation, out IReadOnlyList<DeviceLocalDocumentStream> Streams) {
      Generation = this.Generation;
      Streams = this.Streams;
   }
}
