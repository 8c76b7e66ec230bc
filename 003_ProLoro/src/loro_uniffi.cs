/*
 * Defines record types that travel as serialized buffers and, for each one, a converter that reads
 * it from and writes it to a big-endian byte stream. Each converter's Read, Write and
 * AllocationSize walk the record's fields in the same fixed order and hand each field to that
 * field's own converter, so the field order is the byte layout. AllocationSize lets a caller size
 * a buffer before Write fills it. Records whose members need releasing implement IDisposable and
 * release those members together through FFIObjectUtil.DisposeAll.
 */
#pragma warning disable 105
#nullable enable
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pro.Loro {
    /// <summary>
    /// Pairs a cursor with its resolved position, and Dispose releases both members in one
    /// DisposeAll call rather than leaving the caller to dispose each.
    /// </summary>
    public record class CursorWithPos(
        Cursor cursor, 
        AbsolutePosition pos
    ) : System.IDisposable {
        public void Dispose() {
            FFIObjectUtil.DisposeAll(new object[] { cursor, pos });
        }
    }
    class FfiConverterTypeCursorWithPos: FfiConverterRustBuffer<CursorWithPos>{
        /// <summary>
        /// The converter has no instance fields, so this one static instance serves every call.
        /// </summary>
        public static FfiConverterTypeCursorWithPos INSTANCE = new FfiConverterTypeCursorWithPos();

        /// <summary>
        /// The cursor is read before the position; this must mirror Write, or the position would be
        /// decoded from the cursor's bytes.
        /// </summary>
        public override CursorWithPos Read(BigEndianStream stream) {
            return new CursorWithPos(
                FfiConverterTypeCursor.INSTANCE.Read(stream),
                FfiConverterTypeAbsolutePosition.INSTANCE.Read(stream)
                );
        }

        /// <summary>
        /// The size is just the sum of the two field sizes, with no extra header or length prefix
        /// added at this level.
        /// </summary>
        public override int AllocationSize(CursorWithPos value) {
            return 
                FfiConverterTypeCursor.INSTANCE.AllocationSize(value.cursor) +
                FfiConverterTypeAbsolutePosition.INSTANCE.AllocationSize(value.pos);
        }

        public override void Write(CursorWithPos value, BigEndianStream stream) {
            FfiConverterTypeCursor.INSTANCE.Write(value.cursor, stream);
            FfiConverterTypeAbsolutePosition.INSTANCE.Write(value.pos, stream);
        }
    }


    
    

    /// <summary>
    /// The DisposeAll array is typed object? because currentTarget may be null, and it passes every
    /// field, including the string and trigger kind.
    /// </summary>
    public record class DiffEvent(
        EventTriggerKind triggeredBy, 
        string origin, 
        ContainerId? currentTarget, 
        List<ContainerDiff> events
    ) : System.IDisposable {
        public void Dispose() {
            FFIObjectUtil.DisposeAll(new object?[] { triggeredBy, origin, currentTarget, events });
        }
    }
    class FfiConverterTypeDiffEvent: FfiConverterRustBuffer<DiffEvent>{
        public static FfiConverterTypeDiffEvent INSTANCE = new FfiConverterTypeDiffEvent();

        /// <summary>
        /// currentTarget goes through an optional converter, so the stream records whether it is
        /// present. The events list goes through a sequence converter that handles the list's
        /// length.
        /// </summary>
        public override DiffEvent Read(BigEndianStream stream) {
            return new DiffEvent(
                FfiConverterTypeEventTriggerKind.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalTypeContainerID.INSTANCE.Read(stream),
                FfiConverterSequenceTypeContainerDiff.INSTANCE.Read(stream)
                );
        }

        /// <summary>
        /// Each of the four field sizes is added even when that field is empty. For example, an
        /// empty events list still contributes whatever the sequence converter reports for zero
        /// elements, and a null currentTarget still contributes the optional converter's size for
        /// an absent value.
        /// </summary>
        public override int AllocationSize(DiffEvent value) {
            return 
                FfiConverterTypeEventTriggerKind.INSTANCE.AllocationSize(value.triggeredBy) +
                FfiConverterString.INSTANCE.AllocationSize(value.origin) +
                FfiConverterOptionalTypeContainerID.INSTANCE.AllocationSize(value.currentTarget) +
                FfiConverterSequenceTypeContainerDiff.INSTANCE.AllocationSize(value.events);
        }

        public override void Write(DiffEvent value, BigEndianStream stream) {
            FfiConverterTypeEventTriggerKind.INSTANCE.Write(value.triggeredBy, stream);
            FfiConverterString.INSTANCE.Write(value.origin, stream);
            FfiConverterOptionalTypeContainerID.INSTANCE.Write(value.currentTarget, stream);
            FfiConverterSequenceTypeContainerDiff.INSTANCE.Write(value.events, stream);
        }
    }


    
    
    /// <summary>
    /// Unlike the records above, this record does not implement IDisposable, so nothing here
    /// releases its fields.
    /// </summary>
    public record class EphemeralStoreEvent(
        EphemeralEventTrigger by, 
        List<string> added, 
        List<string> removed, 
        List<string> updated
    );
    class FfiConverterTypeEphemeralStoreEvent: FfiConverterRustBuffer<EphemeralStoreEvent>{
        public static FfiConverterTypeEphemeralStoreEvent INSTANCE = new FfiConverterTypeEphemeralStoreEvent();

        /// <summary>
        /// The three string lists are told apart only by their position in the stream: added, then
        /// removed, then updated. Reordering them in Read or Write alone would silently swap the
        /// lists rather than fail.
        /// </summary>
        public override EphemeralStoreEvent Read(BigEndianStream stream) {
            return new EphemeralStoreEvent(
                FfiConverterTypeEphemeralEventTrigger.INSTANCE.Read(stream),
                FfiConverterSequenceString.INSTANCE.Read(stream),
                FfiConverterSequenceString.INSTANCE.Read(stream),
                FfiConverterSequenceString.INSTANCE.Read(stream)
                );
        }

        public override int AllocationSize(EphemeralStoreEvent value) {
            return 
                FfiConverterTypeEphemeralEventTrigger.INSTANCE.AllocationSize(value.by) +
                FfiConverterSequenceString.INSTANCE.AllocationSize(value.added) +
                FfiConverterSequenceString.INSTANCE.AllocationSize(value.removed) +
                FfiConverterSequenceString.INSTANCE.AllocationSize(value.updated);
        }

        public override void Write(EphemeralStoreEvent value, BigEndianStream stream) {
            FfiConverterTypeEphemeralEventTrigger.INSTANCE.Write(value.by, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.added, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.removed, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.updated, stream);
        }
    }


    /// <summary>
    /// A record with one field, whose converter encodes only the peer value with nothing around it.
    /// </summary>
    public record class FirstCommitFromPeerPayload(
        ulong peer
    );
    class FfiConverterTypeFirstCommitFromPeerPayload: FfiConverterRustBuffer<FirstCommitFromPeerPayload>{
        public static FfiConverterTypeFirstCommitFromPeerPayload INSTANCE = new FfiConverterTypeFirstCommitFromPeerPayload();

        public override FirstCommitFromPeerPayload Read(BigEndianStream stream) {
            return new FirstCommitFromPeerPayload(
                FfiConverterUInt64.INSTANCE.Read(stream)
                );
        }

        /// <summary>
        /// The size equals the unsigned 64-bit converter's size for the peer, since it is the only
        /// field.
        /// </summary>
        public override int AllocationSize(FirstCommitFromPeerPayload value) {
            return 
                FfiConverterUInt64.INSTANCE.AllocationSize(value.peer);
        }

        public override void Write(FirstCommitFromPeerPayload value, BigEndianStream stream) {
            FfiConverterUInt64.INSTANCE.Write(value.peer, stream);
        }
    }


    
    

    /// <summary>
    /// Both members are nullable and each is encoded with its own presence marker. The converter
    /// therefore round-trips values with one, both or neither set, exactly as given.
    /// </summary>
    public record class FrontiersOrId(
        Frontiers? frontiers, 
        Id? id
    ) : System.IDisposable {
        public void Dispose() {
            FFIObjectUtil.DisposeAll(new object?[] { frontiers, id });
        }
    }
    class FfiConverterTypeFrontiersOrID: FfiConverterRustBuffer<FrontiersOrId>{
        public static FfiConverterTypeFrontiersOrID INSTANCE = new FfiConverterTypeFrontiersOrID();

        /// <summary>
        /// The frontiers member is read before the id, matching the order in Write.
        /// </summary>
        public override FrontiersOrId Read(BigEndianStream stream) {
            return new FrontiersOrId(
                FfiConverterOptionalTypeFrontiers.INSTANCE.Read(stream),
                FfiConverterOptionalTypeID.INSTANCE.Read(stream)
                );
        }

        public override int AllocationSize(FrontiersOrId value) {
            return 
                FfiConverterOptionalTypeFrontiers.INSTANCE.AllocationSize(value.frontiers) +
                FfiConverterOptionalTypeID.INSTANCE.AllocationSize(value.id);
        }

        public override void Write(FrontiersOrId value, BigEndianStream stream) {
            FfiConverterOptionalTypeFrontiers.INSTANCE.Write(value.frontiers, stream);
            FfiConverterOptionalTypeID.INSTANCE.Write(value.id, stream);
        }
    }


    
    /// <summary>
    /// The id holds a 64-bit unsigned peer and a signed 32-bit counter, encoded in that order.
    /// </summary>
    public record class Id(
        ulong peer, 
        int counter
    );
    class FfiConverterTypeID: FfiConverterRustBuffer<Id>{
        public static FfiConverterTypeID INSTANCE = new FfiConverterTypeID();

        /// <summary>
        /// The peer is read before the counter. If the UInt64 converter reports 8 bytes and the
        /// Int32 converter 4, AllocationSize returns 12.
        /// </summary>
        public override Id Read(BigEndianStream stream) {
            return new Id(
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterInt32.INSTANCE.Read(stream)
                );
        }

        public override int AllocationSize(Id value) {
            return 
                FfiConverterUInt64.INSTANCE.AllocationSize(value.peer) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.counter);
        }

        public override void Write(Id value, BigEndianStream stream) {
            FfiConverterUInt64.INSTANCE.Write(value.peer, stream);
            FfiConverterInt32.INSTANCE.Write(value.counter, stream);
        }
    }


    /// <summary>
    /// The lamport value comes before the peer here, which is the reverse of Id, where the peer
    /// comes first. Each converter follows its own record's field order, so the two types are not
    /// interchangeable in a stream.
    /// </summary>
    public record class IdLp(
        uint lamport, 
        ulong peer
    );
    class FfiConverterTypeIdLp: FfiConverterRustBuffer<IdLp>{
        public static FfiConverterTypeIdLp INSTANCE = new FfiConverterTypeIdLp();

        /// <summary>
        /// The stream is read as unsigned 32-bit lamport first, then the 64-bit peer.
        /// </summary>
        public override IdLp Read(BigEndianStream stream) {
            return new IdLp(
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream)
                );
        }

        public override int AllocationSize(IdLp value) {
            return 
                FfiConverterUInt32.INSTANCE.AllocationSize(value.lamport) +
                FfiConverterUInt64.INSTANCE.AllocationSize(value.peer);
        }

        /// <summary>
        /// The write order must stay lamport then peer to match Read above.
        /// </summary>
        public override void Write(IdLp value, BigEndianStream stream) {
            FfiConverterUInt32.INSTANCE.Write(value.lamport, stream);
            FfiConverterUInt64.INSTANCE.Write(value.peer, stream);
        }
    }




}
