/*
 * Internal binding types for the native library. It declares callback and error-lifting
 * interfaces, enums for event triggers and text style expansion, and a raw byte descriptor for
 * crossing the native boundary. It also holds interfaces that describe the methods of native
 * objects such as awareness state, configuration, diff batches, frontiers and counters.
 */
using Pro.Loro;
#pragma warning disable 8019
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

#pragma warning restore 8019

namespace uniffi.loro {
/// <summary>
/// Lift turns the error buffer from a native call status into an exception of type E.
/// </summary>
internal interface CallStatusErrorHandler<E> where E : Exception {
    E Lift(RustBuffer error_buf);
}

internal interface ChangeAncestorsTraveler {
    bool Travel(ChangeMeta change);
}

internal interface ContainerIdLike {
    ContainerId AsContainerId(ContainerType ty);
}

internal enum EventTriggerKind {
    Local,
    Import,
    Checkout
}

internal enum ExpandType {
    Before,
    After,
    Both,
    None
}

/// <summary>
/// Describes bytes passed across the native boundary as a length and a pointer; because length is
/// an int, it cannot describe more than int.MaxValue bytes.
/// </summary>
internal struct ForeignBytes {
    public int length;
    public IntPtr data;
}

internal interface IAwareness {
    
    AwarenessPeerUpdate Apply(byte[] encodedPeersInfo);
    
    byte[] Encode(List<ulong> peers);
    
    byte[] EncodeAll();
    
    Dictionary<ulong, PeerInfo> GetAllStates();
    
    LoroValue GetLocalState();
    
    ulong Peer();
    
    List<ulong> RemoveOutdated();
    
    void SetLocalState(LoroValueLike value);
    
}

internal interface IConfigure {
    
    Configure Fork();
    
    long MergeInterval();
    
    bool RecordTimestamp();
    
    void SetMergeInterval(long interval);
    
    void SetRecordTimestamp(bool @record);
    
    StyleConfigMap TextStyleConfig();
    
}

internal interface IDiffBatch {
    
    List<ContainerIdAndDiff> GetDiff();
    
    Diff? Push(ContainerId cid, Diff diff);
    
}

internal interface IFractionalIndex {
    
    string ToStringValue();
    
}

internal interface IFrontiers {
    
    byte[] Encode();
    
    bool Eq(Frontiers other);
    
}

internal interface ILoroCounter {
    
    /// <summary>
    /// Counter amounts are doubles for both increment and decrement, and GetValue also returns a
    /// double.
    /// </summary>
    void Decrement(double value);
    
    LoroDoc Doc();
    
    LoroCounter? GetAttached();
    
    double GetValue();
    
    ContainerId Id();
    
    void Increment(double value);
    
    bool IsAttached();
    
    bool IsDeleted();
    
}

}
