using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.CoreApplication.Document;

public sealed record DeviceLocalDocumentStream(Guid DocumentId, byte[] Snapshot, byte[] VersionVector);

public sealed record DeviceLocalDocumentState {
   private readonly IReadOnlyCollection<Guid> __documentIds;
   private readonly IReadOnlyList<DeviceLocalDocumentStream> __streams;

   public DeviceLocalDocumentState(ulong Generation, IReadOnlyList<DeviceLocalDocumentStream> Streams) {
      this.Generation = Generation;
      // Setting Streams takes the ids, here and in a `with` copy, in stream order with duplicates
      // kept. A null Streams makes Select throw ArgumentNullException.
      this.Streams = Streams;
   }

   public ulong Generation { get; init; }

   public IReadOnlyList<DeviceLocalDocumentStream> Streams {
      get => __streams;
      init {
         __streams = value;
         __documentIds = [.. value.Select(stream => stream.DocumentId)];
      }
   }

   public IReadOnlyCollection<Guid> DocumentIds => __documentIds;

   public void Deconstruct(out ulong Generation, out IReadOnlyList<DeviceLocalDocumentStream> Streams) {
      Generation = this.Generation;
      Streams = this.Streams;
   }
}
