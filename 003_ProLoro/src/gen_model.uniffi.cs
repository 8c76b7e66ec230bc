/*
 * Defines the record types passed to and from the native side, and for each one a converter that
 * moves it through a BigEndianStream. Each converter's Read builds the record by calling its field
 * converters in declaration order. AllocationSize adds up the sizes those same converters report,
 * and Write emits the fields in that same order, so the three methods must stay in step with each
 * other and with the layout the other side expects. Records with native-backed members implement
 * IDisposable and hand those members to FFIObjectUtil.DisposeAll. Most of the records override
 * ToString to print their members.
 */
namespace Pro.Loro {
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.Json.Serialization;
    using System.Numerics;

    /// <summary>
    /// Result of a position query: the current absolute position plus a Cursor named update, which
    /// is nullable in the declaration.
    /// </summary>
    public record PosQueryResult (
        
        Cursor? update, 
        AbsolutePosition current
    ) : System.IEquatable<PosQueryResult>, IDisposable {
        /// <summary>
        /// Copies made with a with-expression share these same member objects, so disposing one
        /// copy affects the members that every copy refers to.
        /// </summary>
        public void Dispose() {
            FFIObjectUtil.DisposeAll(update, current);
        }

          /// <summary>
          /// Builds text such as "PosQueryResult { update = ..., current = ... }" by using the
          /// record's PrintMembers for the middle part.
          /// </summary>
          public override string ToString() {

               StringBuilder s = new StringBuilder();
               s.Append("PosQueryResult");
               s.Append(" { ");
               // PrintMembers returns true only when it wrote something, so the space before the
               // closing brace is added only then; with nothing printed the result would be
               // "PosQueryResult { }".
               if (PrintMembers(s)) {
                    s.Append(' ');
               }
               s.Append('}');
               return s.ToString();
          }
    }

    /// <summary>
    /// Converter for PosQueryResult; on the stream the optional cursor comes first and the absolute
    /// position second.
    /// </summary>
    class FfiConverterTypePosQueryResult: FfiConverterRustBuffer<PosQueryResult> {
        /// <summary>
        /// Shared instance through which callers reach this converter; the class keeps no
        /// per-instance state in its methods.
        /// </summary>
        public static FfiConverterTypePosQueryResult INSTANCE = new FfiConverterTypePosQueryResult();
        public override PosQueryResult Read(BigEndianStream stream) {
            return new PosQueryResult (
                FfiConverterOptionalTypeCursor.INSTANCE.Read(stream),
                FfiConverterTypeAbsolutePosition.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The total is the optional-cursor size plus the position size, and it must count exactly
        /// the bytes that Write emits.
        /// </summary>
        public override int AllocationSize(PosQueryResult value) {
            return 
                FfiConverterOptionalTypeCursor.INSTANCE.AllocationSize(value.update) 
                + FfiConverterTypeAbsolutePosition.INSTANCE.AllocationSize(value.current);
        }

        /// <summary>
        /// The write order must match Read; swapping these two lines would make Read decode the
        /// position bytes as the cursor.
        /// </summary>
        public override void Write(PosQueryResult value, BigEndianStream stream) {
            FfiConverterOptionalTypeCursor.INSTANCE.Write(value.update, stream);
            FfiConverterTypeAbsolutePosition.INSTANCE.Write(value.current, stream);
        }
    }


    /// <summary>
    /// Payload with change metadata, an origin string and a modifier object; its Dispose hands all
    /// three fields, including the string, to FFIObjectUtil.DisposeAll.
    /// </summary>
    public record PreCommitCallbackPayload (
        
        ChangeMeta? changeMeta, 
        string origin, 
        ChangeModifier? modifier
    ) : System.IEquatable<PreCommitCallbackPayload>, IDisposable {
        public void Dispose() {
            FFIObjectUtil.DisposeAll(changeMeta, origin, modifier);
        }

          public override string ToString() {

               StringBuilder s = new StringBuilder();
               s.Append("PreCommitCallbackPayload");
               s.Append(" { ");
               if (PrintMembers(s)) {
                    s.Append(' ');
               }
               s.Append('}');
               return s.ToString();
          }
    }

    class FfiConverterTypePreCommitCallbackPayload: FfiConverterRustBuffer<PreCommitCallbackPayload> {
        public static FfiConverterTypePreCommitCallbackPayload INSTANCE = new FfiConverterTypePreCommitCallbackPayload();
        /// <summary>
        /// Reads the metadata, then the origin string, then the modifier; AllocationSize and Write
        /// use the same three converters in the same order.
        /// </summary>
        public override PreCommitCallbackPayload Read(BigEndianStream stream) {
            return new PreCommitCallbackPayload (
                FfiConverterTypeChangeMeta.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeChangeModifier.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(PreCommitCallbackPayload value) {
            return 
                FfiConverterTypeChangeMeta.INSTANCE.AllocationSize(value.changeMeta) 
                + FfiConverterString.INSTANCE.AllocationSize(value.origin) 
                + FfiConverterTypeChangeModifier.INSTANCE.AllocationSize(value.modifier);
        }

        /// <summary>
        /// Field order here must stay identical to Read so that each value lands in the right field
        /// on the other side.
        /// </summary>
        public override void Write(PreCommitCallbackPayload value, BigEndianStream stream) {
            FfiConverterTypeChangeMeta.INSTANCE.Write(value.changeMeta, stream);
            FfiConverterString.INSTANCE.Write(value.origin, stream);
            FfiConverterTypeChangeModifier.INSTANCE.Write(value.modifier, stream);
        }
    }


    /// <summary>
    /// Style setting holding only an expand mode; it has no native-backed members, so it is not
    /// IDisposable and keeps the default record ToString.
    /// </summary>
    public record StyleConfig (
        
        ExpandType expand
    ) : System.IEquatable<StyleConfig> {

    }

    /// <summary>
    /// The stream form is just the ExpandType encoding, so its size equals that converter's
    /// reported size.
    /// </summary>
    class FfiConverterTypeStyleConfig: FfiConverterRustBuffer<StyleConfig> {
        public static FfiConverterTypeStyleConfig INSTANCE = new FfiConverterTypeStyleConfig();
        public override StyleConfig Read(BigEndianStream stream) {
            return new StyleConfig (
                FfiConverterTypeExpandType.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(StyleConfig value) {
            return 
                FfiConverterTypeExpandType.INSTANCE.AllocationSize(value.expand);
        }

        public override void Write(StyleConfig value, BigEndianStream stream) {
            FfiConverterTypeExpandType.INSTANCE.Write(value.expand, stream);
        }
    }


    /// <summary>
    /// Wraps a list of tree change entries; record equality compares the list by reference, so two
    /// TreeDiff values built from separate but equal lists are not equal.
    /// </summary>
    public record TreeDiff (
        
        List<TreeDiffItem> diff
    ) : System.IEquatable<TreeDiff> {

          public override string ToString() {

               StringBuilder s = new StringBuilder();
               s.Append("TreeDiff");
               s.Append(" { ");
               if (PrintMembers(s)) {
                    s.Append(' ');
               }
               s.Append('}');
               return s.ToString();
          }
    }

    class FfiConverterTypeTreeDiff: FfiConverterRustBuffer<TreeDiff> {
        public static FfiConverterTypeTreeDiff INSTANCE = new FfiConverterTypeTreeDiff();
        /// <summary>
        /// The whole item list is read in one call, and its length and element framing are left to
        /// FfiConverterSequenceTypeTreeDiffItem.
        /// </summary>
        public override TreeDiff Read(BigEndianStream stream) {
            return new TreeDiff (
                FfiConverterSequenceTypeTreeDiffItem.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(TreeDiff value) {
            return 
                FfiConverterSequenceTypeTreeDiffItem.INSTANCE.AllocationSize(value.diff);
        }

        public override void Write(TreeDiff value, BigEndianStream stream) {
            FfiConverterSequenceTypeTreeDiffItem.INSTANCE.Write(value.diff, stream);
        }
    }


    /// <summary>
    /// One change entry: the TreeId it targets and the TreeExternalDiff action for it.
    /// </summary>
    public record TreeDiffItem (
        
        TreeId target, 
        TreeExternalDiff action
    ) : System.IEquatable<TreeDiffItem> {

          public override string ToString() {

               StringBuilder s = new StringBuilder();
               s.Append("TreeDiffItem");
               s.Append(" { ");
               if (PrintMembers(s)) {
                    s.Append(' ');
               }
               s.Append('}');
               return s.ToString();
          }
    }

    class FfiConverterTypeTreeDiffItem: FfiConverterRustBuffer<TreeDiffItem> {
        public static FfiConverterTypeTreeDiffItem INSTANCE = new FfiConverterTypeTreeDiffItem();
        /// <summary>
        /// The target id is read before the action, which is the same order Write uses.
        /// </summary>
        public override TreeDiffItem Read(BigEndianStream stream) {
            return new TreeDiffItem (
                FfiConverterTypeTreeID.INSTANCE.Read(stream),
                FfiConverterTypeTreeExternalDiff.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(TreeDiffItem value) {
            return 
                FfiConverterTypeTreeID.INSTANCE.AllocationSize(value.target) 
                + FfiConverterTypeTreeExternalDiff.INSTANCE.AllocationSize(value.action);
        }

        public override void Write(TreeDiffItem value, BigEndianStream stream) {
            FfiConverterTypeTreeID.INSTANCE.Write(value.target, stream);
            FfiConverterTypeTreeExternalDiff.INSTANCE.Write(value.action, stream);
        }
    }


    /// <summary>
    /// Identifier made of an unsigned 64-bit peer and a signed 32-bit counter; record equality
    /// compares both parts, so (7, 0) equals (7, 0) but not (7, 1).
    /// </summary>
    public record TreeId (
        
        ulong peer, 
        int counter
    ) : System.IEquatable<TreeId> {

          public override string ToString() {

               StringBuilder s = new StringBuilder();
               s.Append("TreeId");
               s.Append(" { ");
               if (PrintMembers(s)) {
                    s.Append(' ');
               }
               s.Append('}');
               return s.ToString();
          }
    }

    class FfiConverterTypeTreeID: FfiConverterRustBuffer<TreeId> {
        public static FfiConverterTypeTreeID INSTANCE = new FfiConverterTypeTreeID();
        /// <summary>
        /// The peer is read before the counter through the UInt64 and Int32 converters; note that
        /// this converter class is spelled TreeID while the record is TreeId.
        /// </summary>
        public override TreeId Read(BigEndianStream stream) {
            return new TreeId (
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterInt32.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(TreeId value) {
            return 
                FfiConverterUInt64.INSTANCE.AllocationSize(value.peer) 
                + FfiConverterInt32.INSTANCE.AllocationSize(value.counter);
        }

        /// <summary>
        /// Fields go out peer first and counter second, the order Read expects.
        /// </summary>
        public override void Write(TreeId value, BigEndianStream stream) {
            FfiConverterUInt64.INSTANCE.Write(value.peer, stream);
            FfiConverterInt32.INSTANCE.Write(value.counter, stream);
        }
    }


    /// <summary>
    /// Metadata for an undo entry: a LoroValue plus a list of CursorWithPos entries.
    /// </summary>
    public record UndoItemMeta (
        
        LoroValue value, 
        List<CursorWithPos> cursors
    ) : System.IEquatable<UndoItemMeta>, IDisposable {
        /// <summary>
        /// Passes the value and the whole cursor list as two arguments to FFIObjectUtil.DisposeAll.
        /// </summary>
        public void Dispose() {
            FFIObjectUtil.DisposeAll(value, cursors);
        }

          public override string ToString() {

               StringBuilder s = new StringBuilder();
               s.Append("UndoItemMeta");
               s.Append(" { ");
               if (PrintMembers(s)) {
                    s.Append(' ');
               }
               s.Append('}');
               return s.ToString();
          }
    }

    class FfiConverterTypeUndoItemMeta: FfiConverterRustBuffer<UndoItemMeta> {
        public static FfiConverterTypeUndoItemMeta INSTANCE = new FfiConverterTypeUndoItemMeta();
        /// <summary>
        /// Reads the value first and then the cursor list; reordering either side would
        /// desynchronise the stream.
        /// </summary>
        public override UndoItemMeta Read(BigEndianStream stream) {
            return new UndoItemMeta (
                FfiConverterTypeLoroValue.INSTANCE.Read(stream),
                FfiConverterSequenceTypeCursorWithPos.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(UndoItemMeta value) {
            return 
                FfiConverterTypeLoroValue.INSTANCE.AllocationSize(value.value) 
                + FfiConverterSequenceTypeCursorWithPos.INSTANCE.AllocationSize(value.cursors);
        }

        public override void Write(UndoItemMeta value, BigEndianStream stream) {
            FfiConverterTypeLoroValue.INSTANCE.Write(value.value, stream);
            FfiConverterSequenceTypeCursorWithPos.INSTANCE.Write(value.cursors, stream);
        }
    }


    /// <summary>
    /// Options made of a nullable double timeoutMs and a useRefinedDiff flag; a null timeoutMs
    /// stays null through the optional-double converter rather than being replaced with a default
    /// here.
    /// </summary>
    public record UpdateOptions (
        
        double? timeoutMs, 
        bool useRefinedDiff
    ) : System.IEquatable<UpdateOptions> {

    }

    class FfiConverterTypeUpdateOptions: FfiConverterRustBuffer<UpdateOptions> {
        public static FfiConverterTypeUpdateOptions INSTANCE = new FfiConverterTypeUpdateOptions();
        /// <summary>
        /// Reads the optional timeout, then the boolean, in the order the record declares them.
        /// </summary>
        public override UpdateOptions Read(BigEndianStream stream) {
            return new UpdateOptions (
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterBoolean.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(UpdateOptions value) {
            return 
                FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.timeoutMs) 
                + FfiConverterBoolean.INSTANCE.AllocationSize(value.useRefinedDiff);
        }

        /// <summary>
        /// Writes in the same order as Read, so a round trip through Write and Read gives back an
        /// equal UpdateOptions.
        /// </summary>
        public override void Write(UpdateOptions value, BigEndianStream stream) {
            FfiConverterOptionalDouble.INSTANCE.Write(value.timeoutMs, stream);
            FfiConverterBoolean.INSTANCE.Write(value.useRefinedDiff, stream);
        }
    }

}
