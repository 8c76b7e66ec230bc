// Stand-in for the native Loro CRDT library (loro_ffi) that Pro.Loro (003) binds to. It is not the
// CRDT: a plain in-memory document (map, list, movable list, text, tree and counter containers
// holding real values), commits that raise the subscribed events, and snapshots/updates that
// round-trip through its own byte format. Version vectors are plain per-peer op counters. Only the
// entry points the project's code calls are exported, plus the checksum and contract-version
// functions the bindings check at load (LoroChecksums.cs). Every entry point that touches a document
// holds one lock, so calls from several threads run one at a time (re-entrant from subscribers).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LoroNative;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct RustBuffer { public ulong capacity; public ulong len; public byte* data; }

[StructLayout(LayoutKind.Sequential)]
public struct CallStatus { public sbyte code; public RustBuffer error_buf; }

[StructLayout(LayoutKind.Sequential)]
public struct VTable1 { public IntPtr method; public IntPtr free; }

sealed class LoroError(string message) : Exception(message);

// ---- wire format (uniffi: big-endian, i32 lengths and tags) ----
sealed class W {
    readonly MemoryStream s = new();
    public W I32(int v) { Span<byte> b = stackalloc byte[4]; System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(b, v); s.Write(b); return this; }
    public W I64(long v) { Span<byte> b = stackalloc byte[8]; System.Buffers.Binary.BinaryPrimitives.WriteInt64BigEndian(b, v); s.Write(b); return this; }
    public W U8(byte v) { s.WriteByte(v); return this; }
    // Version vectors travel as Loro encodes them: LEB128 varints (count, then peer and zigzag counter pairs).
    public W Varint(ulong v) { for (; v >= 0x80; v >>= 7) s.WriteByte((byte)(v | 0x80)); s.WriteByte((byte)v); return this; }
    public W F64(double v) => I64(BitConverter.DoubleToInt64Bits(v));
    public W Bytes(byte[] v) { I32(v.Length); s.Write(v); return this; }
    public W Str(string v) => Bytes(Encoding.UTF8.GetBytes(v));
    public byte[] ToArray() => s.ToArray();
}

sealed class R(byte[] b) {
    int p;
    public bool More => p < b.Length;
    byte[] Take(int n) { if (n < 0 || p + n > b.Length) throw new LoroError("Decode error: unexpected end of data"); var r = b[p..(p + n)]; p += n; return r; }
    public int I32() => System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(Take(4));
    public long I64() => System.Buffers.Binary.BinaryPrimitives.ReadInt64BigEndian(Take(8));
    public byte U8() => Take(1)[0];
    public ulong Varint() { ulong v = 0; for (var shift = 0; ; shift += 7) { var b = U8(); v |= (ulong)(b & 0x7F) << shift; if (b < 0x80) return v; if (shift > 56) throw new LoroError("Decode error: varint too long"); } }
    public double F64() => BitConverter.Int64BitsToDouble(I64());
    public byte[] Bytes() => Take(I32());
    public string Str() => Encoding.UTF8.GetString(Bytes());
}

// ---- model ----
readonly record struct CId(string? Name, ulong Peer, int Counter, int Type) {
    public void Write(W w) {
        if (Name != null) w.I32(1).Str(Name).I32(Type); else w.I32(2).I64((long)Peer).I32(Counter).I32(Type);
    }
    public static CId Read(R r) {
        var tag = r.I32();
        var id = tag == 1 ? new CId(r.Str(), 0, 0, r.I32()) : new CId(null, (ulong)r.I64(), r.I32(), r.I32());
        if (id.Type == 7) r.U8();
        return id;
    }
}

readonly record struct TreeId(ulong Peer, int Counter) {
    public void Write(W w) => w.I64((long)Peer).I32(Counter);
    public static TreeId Read(R r) => new((ulong)r.I64(), r.I32());
}

static class T { public const int Text = 1, Map = 2, List = 3, MovableList = 4, Tree = 5, Counter = 6; }

sealed class TreeNode(TreeId id, Cont meta) {
    public TreeId Id = id; public TreeId? Parent; public bool Deleted; public Cont Meta = meta;
}

/// <summary>One container; which fields it uses depends on its type.</summary>
sealed class Cont(int type) {
    public int Type = type;
    public Doc? Doc; public CId Id; public Cont? Parent; public object? KeyInParent;
    public SortedDictionary<string, object?> Map = new(StringComparer.Ordinal);
    public List<object?> List = new();
    public string Text = "";
    public List<TreeNode> Nodes = new();
    public double Counter;
    // pending-change record for the open transaction
    public bool Touched; public int OldLen; public HashSet<string> Keys = new(); public List<Action<W>> TreeOps = new(); public double CounterDelta;

    public IEnumerable<TreeNode> Live => Nodes.Where(n => !n.Deleted);
    public TreeNode Node(TreeId id) => Nodes.FirstOrDefault(n => n.Id == id && !n.Deleted) ?? throw new LoroError($"TreeNodeNotExist({id.Counter}@{id.Peer})");
    public List<TreeNode> Children(TreeId? parent) => Live.Where(n => n.Parent == parent).ToList();
    public int TextLen => Text.EnumerateRunes().Count();
    public int Utf16(int unicodePos) {
        int i = 0, n = 0;
        foreach (var r in Text.EnumerateRunes()) { if (n == unicodePos) return i; i += r.Utf16SequenceLength; n++; }
        if (n == unicodePos) return i;
        throw new LoroError($"OutOfBound: pos {unicodePos}, len {n}");
    }
    public bool Attached => Doc != null;
}

sealed class Subscription(Doc doc, CId? target, ulong handle) { public Doc Doc = doc; public CId? Target = target; public ulong Handle = handle; public bool Cs; }

sealed class VoC(object? value) { public object? Value = value; }

sealed class VV(Dictionary<ulong, int> map) { public Dictionary<ulong, int> Map = map; }

sealed class Doc {
    public ulong Peer = (ulong)Random.Shared.NextInt64(1, long.MaxValue);
    public int Next;
    public Dictionary<ulong, int> Vv = new();
    public Dictionary<CId, Cont> All = new();
    public List<Cont> Roots = new();
    public List<Cont> Pending = new();
    public List<Subscription> Subs = new();
    public string? Origin;

    /// <summary>
    /// Only making a container id (and, through TreeCreate, a tree node's meta map) advances Next
    /// and the version vector. Inserts, deletes, text edits and counter changes leave it as it is,
    /// whereas Loro advances a peer's counter for every operation.
    /// </summary>
    public CId NewId(int type) { var id = new CId(null, Peer, Next++, type); Vv[Peer] = Next; return id; }

    public Cont Root(string name, int type) {
        var id = new CId(name, 0, 0, type);
        if (All.TryGetValue(id, out var c)) return c;
        c = new Cont(type) { Doc = this, Id = id, KeyInParent = name };
        All[id] = c; Roots.Add(c);
        return c;
    }

    public Cont Find(CId id) {
        if (id.Name != null) return Root(id.Name, id.Type);
        return All.TryGetValue(id, out var c) ? c : throw new LoroError($"ContainerNotFound({id.Counter}@{id.Peer})");
    }

    /// <summary>Records the state before the first change of a transaction.</summary>
    public void Touch(Cont c) {
        if (c.Touched) return;
        c.Touched = true;
        c.OldLen = c.Type == T.Text ? c.TextLen : c.List.Count;
        Pending.Add(c);
    }

    /// <summary>Places a new child container at a slot and registers it (with its own children).</summary>
    public Cont Adopt(Cont parent, object key, Cont? detached, int type, CId? id = null) {
        var c = new Cont(type) { Doc = this, Id = id ?? NewId(type), Parent = parent, KeyInParent = key };
        All[c.Id] = c;
        if (detached != null) { c.Map = detached.Map; c.List = detached.List; c.Text = detached.Text; c.Counter = detached.Counter; }
        AdoptNested(c);
        return c;
    }

    /// <summary>Detached containers nested in an adopted one join the document where they are, with their own ids.</summary>
    void AdoptNested(Cont c) {
        var slots = c.Map.Select(kv => ((object)kv.Key, kv.Value)).Concat(c.List.Select((v, i) => ((object)i, v)));
        foreach (var (key, value) in slots.ToList()) {
            if (value is not Cont { Doc: null } nested) continue;
            nested.Doc = this; nested.Id = NewId(nested.Type); nested.Parent = c; nested.KeyInParent = key;
            All[nested.Id] = nested;
            AdoptNested(nested);
        }
    }
}

static unsafe partial class Exports {
    static readonly object Gate = new();

    // ---- handles: every object crosses as a GCHandle; each clone is a new handle ----
    static IntPtr New(object o) => GCHandle.ToIntPtr(GCHandle.Alloc(o));
    static T Get<T>(IntPtr p) => (T)GCHandle.FromIntPtr(p).Target!;
    /// <summary>Object arguments and receivers arrive as references the call owns.</summary>
    static T Take<T>(IntPtr p) { var h = GCHandle.FromIntPtr(p); var o = (T)h.Target!; h.Free(); return o; }
    static IntPtr Clone(IntPtr p) => New(Get<object>(p));
    static void Free(IntPtr p) => GCHandle.FromIntPtr(p).Free();

    static RustBuffer Buf(byte[] bytes) {
        var b = new RustBuffer { capacity = (ulong)bytes.Length, len = (ulong)bytes.Length, data = (byte*)NativeMemory.Alloc((nuint)Math.Max(bytes.Length, 1)) };
        bytes.CopyTo(new Span<byte>(b.data, bytes.Length));
        return b;
    }
    static RustBuffer Buf(W w) => Buf(w.ToArray());
    static byte[] Bytes(RustBuffer b) { var r = new Span<byte>(b.data, (int)b.len).ToArray(); NativeMemory.Free(b.data); return r; }
    static string Str(RustBuffer b) => Encoding.UTF8.GetString(Bytes(b));
    static RustBuffer StrBuf(string s) => Buf(Encoding.UTF8.GetBytes(s));

    static TR Call<TR>(CallStatus* st, Func<TR> f) {
        try { return f(); }
        catch (LoroError e) { st->code = 1; st->error_buf = Buf(new W().I32(1).Str(e.Message)); }
        catch (Exception e) { st->code = 2; st->error_buf = StrBuf(e.ToString()); }
        return default!;
    }
    static void Call(CallStatus* st, Action f) => Call(st, () => { f(); return 0; });

    // ---- callbacks registered by the bindings ----
    static VTable1 containerIdLike, valueLike, subscriber;

    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_containeridlike")]
    static void InitContainerIdLike(VTable1* vt) => containerIdLike = *vt;
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_lorovaluelike")]
    static void InitValueLike(VTable1* vt) => valueLike = *vt;
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_subscriber")]
    static void InitSubscriber(VTable1* vt) => subscriber = *vt;
    // The other callback interfaces register too; nothing here calls them back.
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_changeancestorstraveler")] static void I1(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_ephemeralsubscriber")] static void I2(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_firstcommitfrompeercallback")] static void I3(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_jsonpathsubscriber")] static void I4(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_localephemerallistener")] static void I5(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_localupdatecallback")] static void I6(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_onpop")] static void I7(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_onpush")] static void I8(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_precommitcallback")] static void I9(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_init_callback_vtable_unsubscriber")] static void I10(VTable1* vt) { }

    static void Check(CallStatus st) {
        if (st.code != 0) throw new LoroError(st.error_buf.len > 0 ? Str(st.error_buf) : "callback failed");
    }

    static CId AskContainerId(IntPtr handle, int type) {
        var st = new CallStatus(); var ret = new RustBuffer();
        ((delegate* unmanaged[Cdecl]<ulong, RustBuffer, RustBuffer*, CallStatus*, void>)containerIdLike.method)((ulong)handle, Buf(new W().I32(type)), &ret, &st);
        ((delegate* unmanaged[Cdecl]<ulong, void>)containerIdLike.free)((ulong)handle);
        Check(st);
        return CId.Read(new R(Bytes(ret)));
    }

    static object? AskValue(IntPtr handle) {
        var st = new CallStatus(); var ret = new RustBuffer();
        ((delegate* unmanaged[Cdecl]<ulong, RustBuffer*, CallStatus*, void>)valueLike.method)((ulong)handle, &ret, &st);
        ((delegate* unmanaged[Cdecl]<ulong, void>)valueLike.free)((ulong)handle);
        Check(st);
        return ReadValue(new R(Bytes(ret)));
    }

    // ---- values ----
    static object? ReadValue(R r) {
        switch (r.I32()) {
            case 1: return null;
            case 2: return r.U8() != 0;
            case 3: return r.F64();
            case 4: return r.I64();
            case 5: return r.Bytes();
            case 6: return r.Str();
            case 7: { var n = r.I32(); var l = new List<object?>(n); for (int i = 0; i < n; i++) l.Add(ReadValue(r)); return l; }
            case 8: { var n = r.I32(); var d = new Dictionary<string, object?>(); for (int i = 0; i < n; i++) d[r.Str()] = ReadValue(r); return d; }
            case 9: return CId.Read(r);
            default: throw new LoroError("Decode error: bad value tag");
        }
    }

    /// <summary>Writes a slot as a LoroValue; child containers as their id, or expanded when deep.</summary>
    static void WriteValue(W w, object? v, bool deep) {
        switch (v) {
            case null: w.I32(1); break;
            case bool b: w.I32(2).U8(b ? (byte)1 : (byte)0); break;
            case double d: w.I32(3).F64(d); break;
            case long l: w.I32(4).I64(l); break;
            case byte[] bs: w.I32(5).Bytes(bs); break;
            case string s: w.I32(6).Str(s); break;
            case List<object?> l: w.I32(7).I32(l.Count); foreach (var x in l) WriteValue(w, x, deep); break;
            case Dictionary<string, object?> d: w.I32(8).I32(d.Count); foreach (var (k, x) in d) { w.Str(k); WriteValue(w, x, deep); } break;
            case CId id: w.I32(9); id.Write(w); break;
            case Cont c when !deep: w.I32(9); c.Id.Write(w); break;
            case Cont c: WriteContValue(w, c, true); break;
        }
    }

    static void WriteContValue(W w, Cont c, bool deep) {
        switch (c.Type) {
            case T.Map: w.I32(8).I32(c.Map.Count); foreach (var (k, x) in c.Map) { w.Str(k); WriteValue(w, x, deep); } break;
            case T.List or T.MovableList: w.I32(7).I32(c.List.Count); foreach (var x in c.List) WriteValue(w, x, deep); break;
            case T.Text: w.I32(6).Str(c.Text); break;
            case T.Counter: w.I32(3).F64(c.Counter); break;
            case T.Tree: WriteTreeLevel(w, c, null, deep); break;
        }
    }

    static void WriteTreeLevel(W w, Cont c, TreeId? parent, bool deep) {
        var kids = c.Children(parent);
        w.I32(7).I32(kids.Count);
        for (int i = 0; i < kids.Count; i++) {
            var n = kids[i];
            w.I32(8).I32(5);
            w.Str("children"); WriteTreeLevel(w, c, n.Id, deep);
            w.Str("id"); WriteValue(w, $"{n.Id.Counter}@{n.Id.Peer}", deep);
            w.Str("index"); WriteValue(w, (long)i, deep);
            w.Str("meta"); WriteValue(w, deep ? n.Meta : n.Meta.Id, deep);
            w.Str("parent"); WriteValue(w, n.Parent is { } p ? $"{p.Counter}@{p.Peer}" : null, deep);
        }
    }

    static RustBuffer OptVoC(object? slot, bool present) => Buf(present ? new W().U8(1).I64((long)New(new VoC(slot))) : new W().U8(0));
    static RustBuffer OptDoc(Cont c) => Buf(c.Doc != null ? new W().U8(1).I64((long)New(c.Doc)) : new W().U8(0));
    static RustBuffer IdBuf(Cont c) { var w = new W(); c.Id.Write(w); return Buf(w); }

    // ---- snapshot / update blobs ----
    static readonly byte[] Magic = "LSTB"u8.ToArray();

    static byte[] Export(Doc d) {
        var w = new W(); w.U8(Magic[0]).U8(Magic[1]).U8(Magic[2]).U8(Magic[3]);
        w.I32(d.Vv.Count); foreach (var (p, c) in d.Vv) w.I64((long)p).I32(c);
        w.I32(d.Roots.Count); foreach (var c in d.Roots) WriteCont(w, c);
        return w.ToArray();
    }

    static void WriteCont(W w, Cont c) {
        c.Id.Write(w);
        switch (c.Type) {
            case T.Map: w.I32(c.Map.Count); foreach (var (k, x) in c.Map) { w.Str(k); WriteSlot(w, x); } break;
            case T.List or T.MovableList: w.I32(c.List.Count); foreach (var x in c.List) WriteSlot(w, x); break;
            case T.Text: w.Str(c.Text); break;
            case T.Counter: w.F64(c.Counter); break;
            case T.Tree:
                w.I32(c.Nodes.Count);
                foreach (var n in c.Nodes) { n.Id.Write(w); w.U8(n.Deleted ? (byte)1 : (byte)0).U8(n.Parent.HasValue ? (byte)1 : (byte)0); n.Parent?.Write(w); WriteCont(w, n.Meta); }
                break;
        }
    }

    static void WriteSlot(W w, object? x) {
        if (x is Cont c) { w.U8(1); WriteCont(w, c); } else { w.U8(0); WriteValue(w, x, false); }
    }

    static object? ReadSlot(R r, Doc d, Cont parent, object key) {
        if (r.U8() == 0) return ReadValue(r);
        var id = CId.Read(r);
        var c = d.All.TryGetValue(id, out var old) ? old : d.Adopt(parent, key, null, id.Type, id);
        c.Parent = parent; c.KeyInParent = key;
        ReadContent(r, d, c);
        return c;
    }

    /// <summary>Replaces a container's content with the blob's, recording what changed.</summary>
    static void ReadContent(R r, Doc d, Cont c) {
        // Every container in the blob is touched and reported, so importing a blob whose content
        // is already here still raises an event listing each container. Loro raises nothing for
        // changes it already has, and merges concurrent edits where this replaces the content
        // outright.
        d.Touch(c);
        switch (c.Type) {
            case T.Map: {
                var n = r.I32(); var m = new SortedDictionary<string, object?>(StringComparer.Ordinal);
                for (int i = 0; i < n; i++) { var k = r.Str(); m[k] = ReadSlot(r, d, c, k); }
                // Each key of the old and new map is recorded, so the event lists every key even
                // when its value did not change; Loro lists only the keys the import changed.
                foreach (var k in c.Map.Keys.Concat(m.Keys)) c.Keys.Add(k);
                c.Map = m; break;
            }
            case T.List or T.MovableList: {
                var n = r.I32(); var l = new List<object?>(n);
                for (int i = 0; i < n; i++) l.Add(ReadSlot(r, d, c, i));
                c.List = l; break;
            }
            case T.Text: c.Text = r.Str(); break;
            case T.Counter: { var v = r.F64(); c.CounterDelta += v - c.Counter; c.Counter = v; break; }
            case T.Tree: {
                var n = r.I32();
                for (int i = 0; i < n; i++) {
                    var id = TreeId.Read(r); var deleted = r.U8() != 0; TreeId? parent = r.U8() != 0 ? TreeId.Read(r) : null;
                    var metaId = CId.Read(r);
                    var node = c.Nodes.FirstOrDefault(x => x.Id == id);
                    if (node == null) {
                        node = new TreeNode(id, d.All.TryGetValue(metaId, out var m) ? m : d.Adopt(c, id, null, T.Map, metaId)) { Parent = parent, Deleted = deleted };
                        c.Nodes.Add(node);
                        if (!deleted) TreeOp(c, id, 1, node);
                    } else if (deleted && !node.Deleted) {
                        TreeOp(c, id, 3, node); node.Deleted = true;
                    } else if (!deleted && node.Parent != parent) {
                        var from = node.Parent; node.Parent = parent; TreeOp(c, id, 2, node, from);
                    }
                    ReadContent(r, d, node.Meta);
                }
                break;
            }
        }
    }

    static void Import(Doc d, byte[] bytes) {
        if (bytes.Length < 4 || !bytes.AsSpan(0, 4).SequenceEqual(Magic)) throw new LoroError("Decode error: not a snapshot or update of this document store");
        var r = new R(bytes); r.I32();
        var vv = new Dictionary<ulong, int>();
        for (int i = r.I32(); i > 0; i--) vv[(ulong)r.I64()] = r.I32();
        for (int i = r.I32(); i > 0; i--) { var id = CId.Read(r); ReadContent(r, d, d.Root(id.Name ?? "", id.Type)); }
        foreach (var (p, c) in vv) if (!d.Vv.TryGetValue(p, out var mine) || mine < c) d.Vv[p] = c;
        Commit(d, 2);
    }

    // ---- transactions and events ----
    static void TreeOp(Cont tree, TreeId id, int kind, TreeNode node, TreeId? oldParent = null) {
        tree.Doc?.Touch(tree);
        var index = (uint)Math.Max(0, tree.Children(node.Parent).FindIndex(n => n.Id == id));
        tree.TreeOps.Add(w => {
            id.Write(w); w.I32(kind);
            // The position string after the index is always empty; Loro sends the node's
            // fractional index here.
            if (kind != 3) { WriteParent(w, node.Parent); w.I32((int)index).Str(""); }
            // The old index is always 0 here; Loro sends the index the node had under its old
            // parent.
            if (kind != 1) { WriteParent(w, kind == 3 ? node.Parent : oldParent); w.I32(0); }
        });
    }

    static void WriteParent(W w, TreeId? p) { if (p is { } id) { w.I32(1); id.Write(w); } else w.I32(2); }
    static TreeId? ReadParent(R r) => r.I32() switch { 1 => TreeId.Read(r), 2 => null, _ => throw new LoroError("TreeParentId must be a node or the root") };

    static void WritePath(W w, Cont c) {
        var chain = new List<Cont>(); for (var x = c; x != null; x = x.Parent) chain.Insert(0, x);
        w.I32(chain.Count);
        foreach (var x in chain) {
            x.Id.Write(w);
            switch (x.KeyInParent) {
                case string k: w.I32(1).Str(k); break;
                case int i: w.I32(2).I32(x.Parent!.List.IndexOf(x) is var j and >= 0 ? j : i); break;
                case TreeId t: w.I32(3); t.Write(w); break;
                default: w.I32(1).Str(""); break;
            }
        }
    }

    static void WriteDiff(W w, Cont c) {
        c.Id.Write(w); WritePath(w, c); w.U8(0);
        switch (c.Type) {
            case T.Map:
                w.I32(3).I32(c.Keys.Count);
                foreach (var k in c.Keys) { w.Str(k); if (c.Map.TryGetValue(k, out var v)) w.U8(1).I64((long)New(new VoC(v))); else w.U8(0); }
                break;
            case T.List or T.MovableList:
                // A list diff always deletes the whole old length and inserts the whole new
                // content. For example, pushing 3 onto [1, 2] gives delete 2, then insert [1, 2,
                // 3], where Loro sends the smallest delta (retain 2, insert [3]).
                w.I32(1).I32((c.OldLen > 0 ? 1 : 0) + (c.List.Count > 0 ? 1 : 0));
                if (c.OldLen > 0) w.I32(2).I32(c.OldLen);
                if (c.List.Count > 0) { w.I32(1).I32(c.List.Count); foreach (var x in c.List) w.I64((long)New(new VoC(x))); w.U8(0); }
                break;
            case T.Text:
                // Text diffs work the same way: all old characters are deleted and the full new
                // text is inserted, never a retain.
                w.I32(2).I32((c.OldLen > 0 ? 1 : 0) + (c.Text.Length > 0 ? 1 : 0));
                if (c.OldLen > 0) w.I32(3).I32(c.OldLen);
                if (c.Text.Length > 0) w.I32(2).Str(c.Text).U8(0);
                break;
            case T.Tree: w.I32(4).I32(c.TreeOps.Count); foreach (var op in c.TreeOps) op(w); break;
            case T.Counter: w.I32(5).F64(c.CounterDelta); break;
        }
    }

    static bool Within(Cont c, CId target) { for (var x = c; x != null; x = x.Parent) if (x.Id == target) return true; return false; }

    /// <summary>Closes the open transaction: each subscriber whose target saw a change gets one event.</summary>
    static void Commit(Doc d, int trigger) {
        var changed = d.Pending.ToList(); d.Pending.Clear();
        var origin = d.Origin ?? ""; d.Origin = null;
        if (changed.Count == 0) return;
        foreach (var s in d.Subs.ToList()) {
            var mine = changed.Where(c => s.Target is not { } t || Within(c, t)).ToList();
            if (mine.Count == 0 || !d.Subs.Contains(s)) continue;
            var w = new W().I32(trigger).Str(origin);
            if (s.Target is { } target) { w.U8(1); target.Write(w); } else w.U8(0);
            w.I32(mine.Count); foreach (var c in mine) WriteDiff(w, c);
            var st = new CallStatus();
            ((delegate* unmanaged[Cdecl]<ulong, RustBuffer, IntPtr, CallStatus*, void>)(s.Cs ? subscriberCallback : subscriber).method)(s.Handle, Buf(w), IntPtr.Zero, &st);
            if (st.code != 0 && st.error_buf.data != null) NativeMemory.Free(st.error_buf.data);
        }
        foreach (var c in changed) { c.Touched = false; c.Keys.Clear(); c.TreeOps.Clear(); c.CounterDelta = 0; }
    }

    static Subscription Subscribe(Doc d, CId? target, IntPtr handle) { var s = new Subscription(d, target, (ulong)handle); d.Subs.Add(s); return s; }

    // ---- runtime ----
    [UnmanagedCallersOnly(EntryPoint = "ffi_loro_ffi_uniffi_contract_version")] static uint ContractVersion() => 26;
    [UnmanagedCallersOnly(EntryPoint = "ffi_loro_ffi_rustbuffer_alloc")]
    static RustBuffer Alloc(ulong size, CallStatus* st) { lock (Gate) {
        var b = new RustBuffer { capacity = size, len = size, data = (byte*)NativeMemory.Alloc((nuint)Math.Max(size, 1)) };
        return b;
    } }
    [UnmanagedCallersOnly(EntryPoint = "ffi_loro_ffi_rustbuffer_free")] static void FreeBuf(RustBuffer b, CallStatus* st) { lock (Gate) NativeMemory.Free(b.data); }

    // ---- LoroDoc ----
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_lorodoc_new")] static IntPtr DocNew(CallStatus* st) { lock (Gate) return New(new Doc()); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_lorodoc")] static IntPtr DocClone(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_lorodoc")] static void DocFree(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_commit")] static void DocCommit(IntPtr p, CallStatus* st) { lock (Gate) Call(st, () => Commit(Take<Doc>(p), 1)); }
    // A commit with options: the origin, when given, is the commit's (the other options change nothing here).
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_commit_with")]
    static void DocCommitWith(IntPtr p, RustBuffer options, CallStatus* st) { lock (Gate) Call(st, () => {
        var d = Take<Doc>(p); var r = new R(Bytes(options));
        if (r.U8() == 1) d.Origin = r.Str();
        Commit(d, 1);
    }); }
    /// <summary>
    /// Attach does nothing here, as the document keeps no history and is never checked out to an
    /// older version; in Loro it returns a detached document to its latest version.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_attach")] static void DocAttach(IntPtr p, CallStatus* st) { lock (Gate) Take<Doc>(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_origin")] static void DocOrigin(IntPtr p, RustBuffer o, CallStatus* st) { lock (Gate) Take<Doc>(p).Origin = Str(o); }
    /// <summary>
    /// Timestamps are never recorded, whatever the flag; Loro stores one with each change when it
    /// is set.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_set_record_timestamp")] static void DocRecordTs(IntPtr p, sbyte r, CallStatus* st) { lock (Gate) Take<Doc>(p); }
    /// <summary>
    /// The interval is ignored and no changes are merged; in Loro it sets how close in time local
    /// changes must be to merge into one change.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_set_change_merge_interval")] static void DocMergeInterval(IntPtr p, long i, CallStatus* st) { lock (Gate) Take<Doc>(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_peer_id")] static ulong DocPeer(IntPtr p, CallStatus* st) { lock (Gate) return Take<Doc>(p).Peer; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_set_peer_id")]
    static void DocSetPeer(IntPtr p, ulong peer, CallStatus* st) { lock (Gate) Call(st, () => { var d = Take<Doc>(p); d.Peer = peer; d.Next = d.Vv.GetValueOrDefault(peer); }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_export_snapshot")]
    static RustBuffer DocExportSnapshot(IntPtr p, CallStatus* st) { lock (Gate) return Call(st, () => { var d = Take<Doc>(p); Commit(d, 1); return Buf(new W().Bytes(Export(d))); }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_export_updates")]
    static RustBuffer DocExportUpdates(IntPtr p, IntPtr vv, CallStatus* st) { lock (Gate) return Call(st, () => { var d = Take<Doc>(p); Take<VV>(vv); Commit(d, 1); return Buf(new W().Bytes(Export(d))); }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_import")]
    static RustBuffer DocImport(IntPtr p, RustBuffer bytes, CallStatus* st) { lock (Gate) return Call(st, () => {
        var d = Take<Doc>(p); var blob = new R(Bytes(bytes)).Bytes();
        Commit(d, 1);
        var before = new Dictionary<ulong, int>(d.Vv);
        Import(d, blob);
        var w = new W(); var gained = d.Vv.Where(kv => before.GetValueOrDefault(kv.Key) < kv.Value).ToList();
        w.I32(gained.Count); foreach (var (peer, end) in gained) w.I64((long)peer).I32(before.GetValueOrDefault(peer)).I32(end);
        // The status lists, for each peer whose counter grew, the old and new counter as its
        // success range, and its pending part is always none; Loro reports pending ranges for
        // updates whose dependencies are missing.
        return Buf(w.U8(0));
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_state_vv")] static IntPtr DocStateVv(IntPtr p, CallStatus* st) { lock (Gate) return New(new VV(new(Take<Doc>(p).Vv))); }
    /// <summary>
    /// Oplog and state version vectors are the same copy here; in Loro the oplog can hold
    /// operations not yet applied to the state (for example while checked out), so the two may
    /// differ.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_oplog_vv")] static IntPtr DocOplogVv(IntPtr p, CallStatus* st) { lock (Gate) return New(new VV(new(Take<Doc>(p).Vv))); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_value")] static RustBuffer DocValue(IntPtr p, CallStatus* st) { lock (Gate) return DocValueOf(Take<Doc>(p), false); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_deep_value")] static RustBuffer DocDeepValue(IntPtr p, CallStatus* st) { lock (Gate) return DocValueOf(Take<Doc>(p), true); }
    static RustBuffer DocValueOf(Doc d, bool deep) {
        var w = new W().I32(8).I32(d.Roots.Count);
        foreach (var c in d.Roots) { w.Str(c.Id.Name!); WriteValue(w, deep ? c : c.Id, deep); }
        return Buf(w);
    }
    static IntPtr DocGet(IntPtr p, IntPtr id, int type, CallStatus* st) => Call(st, () => { var d = Take<Doc>(p); var cid = AskContainerId(id, type); return New(d.Find(cid)); });
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_map")] static IntPtr DocGetMap(IntPtr p, IntPtr id, CallStatus* st) { lock (Gate) return DocGet(p, id, T.Map, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_list")] static IntPtr DocGetList(IntPtr p, IntPtr id, CallStatus* st) { lock (Gate) return DocGet(p, id, T.List, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_movable_list")] static IntPtr DocGetMovable(IntPtr p, IntPtr id, CallStatus* st) { lock (Gate) return DocGet(p, id, T.MovableList, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_text")] static IntPtr DocGetText(IntPtr p, IntPtr id, CallStatus* st) { lock (Gate) return DocGet(p, id, T.Text, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_tree")] static IntPtr DocGetTree(IntPtr p, IntPtr id, CallStatus* st) { lock (Gate) return DocGet(p, id, T.Tree, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_get_counter")] static IntPtr DocGetCounter(IntPtr p, IntPtr id, CallStatus* st) { lock (Gate) return DocGet(p, id, T.Counter, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_subscribe_root")]
    static IntPtr DocSubscribeRoot(IntPtr p, IntPtr sub, CallStatus* st) { lock (Gate) return New(Subscribe(Take<Doc>(p), null, sub)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorodoc_subscribe")]
    static IntPtr DocSubscribe(IntPtr p, RustBuffer id, IntPtr sub, CallStatus* st) { lock (Gate) return Call(st, () => New(Subscribe(Take<Doc>(p), CId.Read(new R(Bytes(id))), sub))); }

    // ---- Subscription ----
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_subscription")] static IntPtr SubClone(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    /// <summary>
    /// Freeing a subscription handle leaves the subscription registered, so its callback keeps
    /// firing; in Loro dropping a subscription unsubscribes unless it was detached. Detach below
    /// changes nothing either.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_subscription")] static void SubFree(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_subscription_detach")] static void SubDetach(IntPtr p, CallStatus* st) { lock (Gate) Take<Subscription>(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_subscription_unsubscribe")]
    static void SubUnsubscribe(IntPtr p, CallStatus* st) { lock (Gate) {
        var s = Take<Subscription>(p);
        if (s.Doc.Subs.Remove(s)) ((delegate* unmanaged[Cdecl]<ulong, void>)(s.Cs ? subscriberCallback : subscriber).free)(s.Handle);
    } }

    // ---- containers: shared members ----
    static Cont Detached(int type) => new(type) { Id = new CId(null, 0, 0, type) };
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_loromap_new")] static IntPtr MapNew(CallStatus* st) { lock (Gate) return New(Detached(T.Map)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_lorolist_new")] static IntPtr ListNew(CallStatus* st) { lock (Gate) return New(Detached(T.List)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_loromovablelist_new")] static IntPtr MovableNew(CallStatus* st) { lock (Gate) return New(Detached(T.MovableList)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_lorotext_new")] static IntPtr TextNew(CallStatus* st) { lock (Gate) return New(Detached(T.Text)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_lorotree_new")] static IntPtr TreeNew(CallStatus* st) { lock (Gate) return New(Detached(T.Tree)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_lorocounter_new")] static IntPtr CounterNew(CallStatus* st) { lock (Gate) return New(Detached(T.Counter)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_loromap")] static IntPtr C1(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_lorolist")] static IntPtr C2(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_loromovablelist")] static IntPtr C3(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_lorotext")] static IntPtr C4(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_lorotree")] static IntPtr C5(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_lorocounter")] static IntPtr C6(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_loromap")] static void F1(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_lorolist")] static void F2(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_loromovablelist")] static void F3(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_lorotext")] static void F4(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_lorotree")] static void F5(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_lorocounter")] static void F6(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_id")] static RustBuffer Id1(IntPtr p, CallStatus* st) { lock (Gate) return IdBuf(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_id")] static RustBuffer Id2(IntPtr p, CallStatus* st) { lock (Gate) return IdBuf(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_id")] static RustBuffer Id3(IntPtr p, CallStatus* st) { lock (Gate) return IdBuf(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_id")] static RustBuffer Id4(IntPtr p, CallStatus* st) { lock (Gate) return IdBuf(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_id")] static RustBuffer Id5(IntPtr p, CallStatus* st) { lock (Gate) return IdBuf(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_id")] static RustBuffer Id6(IntPtr p, CallStatus* st) { lock (Gate) return IdBuf(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_doc")] static RustBuffer D1(IntPtr p, CallStatus* st) { lock (Gate) return OptDoc(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_doc")] static RustBuffer D2(IntPtr p, CallStatus* st) { lock (Gate) return OptDoc(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_doc")] static RustBuffer D3(IntPtr p, CallStatus* st) { lock (Gate) return OptDoc(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_doc")] static RustBuffer D4(IntPtr p, CallStatus* st) { lock (Gate) return OptDoc(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_doc")] static RustBuffer D5(IntPtr p, CallStatus* st) { lock (Gate) return OptDoc(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_doc")] static RustBuffer D6(IntPtr p, CallStatus* st) { lock (Gate) return OptDoc(Take<Cont>(p)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_is_attached")] static sbyte A1(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Attached ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_is_attached")] static sbyte A2(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Attached ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_is_attached")] static sbyte A3(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Attached ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_is_attached")] static sbyte A4(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Attached ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_is_attached")] static sbyte A5(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Attached ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_is_attached")] static sbyte A6(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Attached ? (sbyte)1 : (sbyte)0; }
    static RustBuffer ContSubscribe(IntPtr p, IntPtr sub) {
        var c = Take<Cont>(p);
        return Buf(c.Doc == null ? new W().U8(0) : new W().U8(1).I64((long)New(Subscribe(c.Doc, c.Id, sub))));
    }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_subscribe")] static RustBuffer S1(IntPtr p, IntPtr s, CallStatus* st) { lock (Gate) return ContSubscribe(p, s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_subscribe")] static RustBuffer S2(IntPtr p, IntPtr s, CallStatus* st) { lock (Gate) return ContSubscribe(p, s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_subscribe")] static RustBuffer S3(IntPtr p, IntPtr s, CallStatus* st) { lock (Gate) return ContSubscribe(p, s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_subscribe")] static RustBuffer S4(IntPtr p, IntPtr s, CallStatus* st) { lock (Gate) return ContSubscribe(p, s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_subscribe")] static RustBuffer S5(IntPtr p, IntPtr s, CallStatus* st) { lock (Gate) return ContSubscribe(p, s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_subscribe")] static RustBuffer S6(IntPtr p, IntPtr s, CallStatus* st) { lock (Gate) return ContSubscribe(p, s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_value")] static RustBuffer V1(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, false); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_get_value")] static RustBuffer V2(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, false); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_get_value")] static RustBuffer V3(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, false); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_get_value")] static RustBuffer V5(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, false); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_deep_value")] static RustBuffer DV1(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_get_deep_value")] static RustBuffer DV2(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_get_deep_value")] static RustBuffer DV3(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_get_value_with_meta")] static RustBuffer DV5(IntPtr p, CallStatus* st) { lock (Gate) return ContValue(p, true); }
    static RustBuffer ContValue(IntPtr p, bool deep) { var w = new W(); WriteContValue(w, Take<Cont>(p), deep); return Buf(w); }

    /// <summary>Inserts a child container at a map key or sequence position (replacing it when set).</summary>
    static IntPtr InsertChild(IntPtr p, object key, IntPtr child, int type, CallStatus* st, bool replace = false, bool getOrCreate = false) => Call(st, () => {
        var c = Take<Cont>(p); var detached = Take<Cont>(child);
        if (getOrCreate && key is string k0 && c.Map.TryGetValue(k0, out var existing) && existing is Cont e && e.Type == type) return New(e);
        var made = c.Doc != null ? c.Doc.Adopt(c, key, detached, type) : new Cont(type) { Id = detached.Id, Parent = c, KeyInParent = key, Map = detached.Map, List = detached.List, Text = detached.Text, Counter = detached.Counter };
        Put(c, key, made, replace);
        return New(made);
    });

    static void Put(Cont c, object key, object? value, bool replace) {
        c.Doc?.Touch(c);
        if (key is string k) { c.Map[k] = value; c.Keys.Add(k); return; }
        var i = (int)key;
        if (i > c.List.Count || (replace && i >= c.List.Count)) throw new LoroError($"OutOfBound: pos {i}, len {c.List.Count}");
        if (replace) c.List[i] = value; else c.List.Insert(i, value);
    }

    // ---- LoroMap ----
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert")]
    static void MapInsert(IntPtr p, RustBuffer key, IntPtr v, CallStatus* st) { lock (Gate) Call(st, () => { var c = Take<Cont>(p); Put(c, Str(key), AskValue(v), true); }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get")]
    static RustBuffer MapGet(IntPtr p, RustBuffer key, CallStatus* st) { lock (Gate) { var c = Take<Cont>(p); var k = Str(key); return OptVoC(c.Map.GetValueOrDefault(k), c.Map.ContainsKey(k)); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_delete")]
    static void MapDelete(IntPtr p, RustBuffer key, CallStatus* st) { lock (Gate) { var c = Take<Cont>(p); var k = Str(key); c.Doc?.Touch(c); c.Map.Remove(k); c.Keys.Add(k); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_clear")]
    static void MapClear(IntPtr p, CallStatus* st) { lock (Gate) { var c = Take<Cont>(p); c.Doc?.Touch(c); foreach (var k in c.Map.Keys) c.Keys.Add(k); c.Map.Clear(); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_keys")]
    static RustBuffer MapKeys(IntPtr p, CallStatus* st) { lock (Gate) { var c = Take<Cont>(p); var w = new W().I32(c.Map.Count); foreach (var k in c.Map.Keys) w.Str(k); return Buf(w); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_values")]
    static RustBuffer MapValues(IntPtr p, CallStatus* st) { lock (Gate) { var c = Take<Cont>(p); var w = new W().I32(c.Map.Count); foreach (var v in c.Map.Values) w.I64((long)New(new VoC(v))); return Buf(w); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_len")] static uint MapLen(IntPtr p, CallStatus* st) { lock (Gate) return (uint)Take<Cont>(p).Map.Count; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_is_empty")] static sbyte MapEmpty(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Map.Count == 0 ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert_map_container")] static IntPtr MI1(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Map, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert_list_container")] static IntPtr MI2(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.List, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert_movable_list_container")] static IntPtr MI3(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.MovableList, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert_text_container")] static IntPtr MI4(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Text, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert_tree_container")] static IntPtr MI5(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Tree, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_insert_counter_container")] static IntPtr MI6(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Counter, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_or_create_map_container")] static IntPtr MG1(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Map, st, getOrCreate: true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_or_create_list_container")] static IntPtr MG2(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.List, st, getOrCreate: true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_or_create_movable_list_container")] static IntPtr MG3(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.MovableList, st, getOrCreate: true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_or_create_text_container")] static IntPtr MG4(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Text, st, getOrCreate: true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_or_create_tree_container")] static IntPtr MG5(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Tree, st, getOrCreate: true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromap_get_or_create_counter_container")] static IntPtr MG6(IntPtr p, RustBuffer k, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, Str(k), c, T.Counter, st, getOrCreate: true); }

    // ---- LoroList and LoroMovableList ----
    static void ListInsert(IntPtr p, uint pos, IntPtr v, CallStatus* st, bool replace = false) => Call(st, () => { var c = Take<Cont>(p); Put(c, (int)pos, AskValue(v), replace); });
    static void ListPush(IntPtr p, IntPtr v, CallStatus* st) => Call(st, () => { var c = Take<Cont>(p); Put(c, c.List.Count, AskValue(v), false); });
    static void ListDelete(IntPtr p, uint pos, uint len, CallStatus* st) => Call(st, () => {
        var c = Take<Cont>(p);
        if (pos + len > c.List.Count) throw new LoroError($"OutOfBound: pos {pos + len}, len {c.List.Count}");
        c.Doc?.Touch(c); c.List.RemoveRange((int)pos, (int)len);
    });
    static void ListClear(IntPtr p) { var c = Take<Cont>(p); c.Doc?.Touch(c); c.List.Clear(); }
    static RustBuffer ListGet(IntPtr p, uint i) { var c = Take<Cont>(p); return OptVoC(i < c.List.Count ? c.List[(int)i] : null, i < c.List.Count); }
    static RustBuffer ListToVec(IntPtr p) { var c = Take<Cont>(p); var w = new W().I32(c.List.Count); foreach (var x in c.List) WriteValue(w, x, false); return Buf(w); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert")] static void LInsert(IntPtr p, uint pos, IntPtr v, CallStatus* st) { lock (Gate) ListInsert(p, pos, v, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert")] static void MLInsert(IntPtr p, uint pos, IntPtr v, CallStatus* st) { lock (Gate) ListInsert(p, pos, v, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set")] static void MLSet(IntPtr p, uint pos, IntPtr v, CallStatus* st) { lock (Gate) ListInsert(p, pos, v, st, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_push")] static void LPush(IntPtr p, IntPtr v, CallStatus* st) { lock (Gate) ListPush(p, v, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_push")] static void MLPush(IntPtr p, IntPtr v, CallStatus* st) { lock (Gate) ListPush(p, v, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_delete")] static void LDelete(IntPtr p, uint pos, uint len, CallStatus* st) { lock (Gate) ListDelete(p, pos, len, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_delete")] static void MLDelete(IntPtr p, uint pos, uint len, CallStatus* st) { lock (Gate) ListDelete(p, pos, len, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_clear")] static void LClear(IntPtr p, CallStatus* st) { lock (Gate) ListClear(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_clear")] static void MLClear(IntPtr p, CallStatus* st) { lock (Gate) ListClear(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_get")] static RustBuffer LGet(IntPtr p, uint i, CallStatus* st) { lock (Gate) return ListGet(p, i); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_get")] static RustBuffer MLGet(IntPtr p, uint i, CallStatus* st) { lock (Gate) return ListGet(p, i); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_len")] static uint LLen(IntPtr p, CallStatus* st) { lock (Gate) return (uint)Take<Cont>(p).List.Count; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_len")] static uint MLLen(IntPtr p, CallStatus* st) { lock (Gate) return (uint)Take<Cont>(p).List.Count; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_is_empty")] static sbyte LEmpty(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).List.Count == 0 ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_is_empty")] static sbyte MLEmpty(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).List.Count == 0 ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_to_vec")] static RustBuffer LToVec(IntPtr p, CallStatus* st) { lock (Gate) return ListToVec(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_to_vec")] static RustBuffer MLToVec(IntPtr p, CallStatus* st) { lock (Gate) return ListToVec(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_mov")]
    static void MLMov(IntPtr p, uint from, uint to, CallStatus* st) { lock (Gate) Call(st, () => {
        var c = Take<Cont>(p);
        if (from >= c.List.Count || to >= c.List.Count) throw new LoroError($"OutOfBound: pos {Math.Max(from, to)}, len {c.List.Count}");
        c.Doc?.Touch(c); var x = c.List[(int)from]; c.List.RemoveAt((int)from); c.List.Insert((int)to, x);
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert_map_container")] static IntPtr LI1(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Map, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert_list_container")] static IntPtr LI2(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.List, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert_movable_list_container")] static IntPtr LI3(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.MovableList, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert_text_container")] static IntPtr LI4(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Text, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert_tree_container")] static IntPtr LI5(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Tree, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorolist_insert_counter_container")] static IntPtr LI6(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Counter, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert_map_container")] static IntPtr MLI1(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Map, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert_list_container")] static IntPtr MLI2(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.List, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert_movable_list_container")] static IntPtr MLI3(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.MovableList, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert_text_container")] static IntPtr MLI4(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Text, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert_tree_container")] static IntPtr MLI5(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Tree, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_insert_counter_container")] static IntPtr MLI6(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Counter, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set_map_container")] static IntPtr MLS1(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Map, st, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set_list_container")] static IntPtr MLS2(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.List, st, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set_movable_list_container")] static IntPtr MLS3(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.MovableList, st, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set_text_container")] static IntPtr MLS4(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Text, st, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set_tree_container")] static IntPtr MLS5(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Tree, st, true); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_loromovablelist_set_counter_container")] static IntPtr MLS6(IntPtr p, uint i, IntPtr c, CallStatus* st) { lock (Gate) return InsertChild(p, (int)i, c, T.Counter, st, true); }

    // ---- LoroText (positions in Unicode scalars) ----
    static void TextEdit(Cont c, int pos, int len, string insert) {
        var from = c.Utf16(pos); var to = c.Utf16(pos + len);
        c.Doc?.Touch(c); c.Text = c.Text[..from] + insert + c.Text[to..];
    }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_insert")]
    static void TextInsert(IntPtr p, uint pos, RustBuffer s, CallStatus* st) { lock (Gate) Call(st, () => TextEdit(Take<Cont>(p), (int)pos, 0, Str(s))); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_push_str")]
    static void TextPush(IntPtr p, RustBuffer s, CallStatus* st) { lock (Gate) Call(st, () => { var c = Take<Cont>(p); TextEdit(c, c.TextLen, 0, Str(s)); }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_delete")]
    static void TextDelete(IntPtr p, uint pos, uint len, CallStatus* st) { lock (Gate) Call(st, () => TextEdit(Take<Cont>(p), (int)pos, (int)len, "")); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_slice")]
    static RustBuffer TextSlice(IntPtr p, uint start, uint end, CallStatus* st) { lock (Gate) return Call(st, () => {
        var c = Take<Cont>(p);
        if (end < start) throw new LoroError($"OutOfBound: pos {start}, len {end}");
        return StrBuf(c.Text[c.Utf16((int)start)..c.Utf16((int)end)]);
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_uniffi_trait_display")] static RustBuffer TextString(IntPtr p, CallStatus* st) { lock (Gate) return StrBuf(Take<Cont>(p).Text); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_len_unicode")] static uint TextLen(IntPtr p, CallStatus* st) { lock (Gate) return (uint)Take<Cont>(p).TextLen; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotext_is_empty")] static sbyte TextEmpty(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Text.Length == 0 ? (sbyte)1 : (sbyte)0; }

    // ---- LoroTree ----
    static RustBuffer TreeCreate(IntPtr p, RustBuffer parent, int? index, CallStatus* st) => Call(st, () => {
        var c = Take<Cont>(p); var par = ReadParent(new R(Bytes(parent)));
        if (par is { } pp) c.Node(pp);
        var d = c.Doc ?? throw new LoroError("Tree is not attached to a document");
        var id = new TreeId(d.Peer, d.Next);
        var node = new TreeNode(id, d.Adopt(c, id, null, T.Map, d.NewId(T.Map))) { Parent = par };
        var siblings = c.Children(par);
        var at = index is { } i ? (i > siblings.Count ? throw new LoroError($"OutOfBound: pos {i}, len {siblings.Count}") : i) : siblings.Count;
        c.Nodes.Insert(at < siblings.Count ? c.Nodes.IndexOf(siblings[at]) : c.Nodes.Count, node);
        TreeOp(c, id, 1, node);
        var w = new W(); id.Write(w); return Buf(w);
    });
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_create")] static RustBuffer TCreate(IntPtr p, RustBuffer parent, CallStatus* st) { lock (Gate) return TreeCreate(p, parent, null, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_create_at")] static RustBuffer TCreateAt(IntPtr p, RustBuffer parent, uint i, CallStatus* st) { lock (Gate) return TreeCreate(p, parent, (int)i, st); }
    static void TreeMove(IntPtr p, RustBuffer target, RustBuffer parent, int? to, CallStatus* st) => Call(st, () => {
        var c = Take<Cont>(p); var node = c.Node(TreeId.Read(new R(Bytes(target)))); var par = ReadParent(new R(Bytes(parent)));
        for (var x = par; x is { } xi; x = c.Node(xi).Parent) if (xi == node.Id) throw new LoroError("CyclicMoveError");
        var old = node.Parent; c.Nodes.Remove(node); node.Parent = par;
        var siblings = c.Children(par); var at = Math.Min(to ?? siblings.Count, siblings.Count);
        c.Nodes.Insert(at < siblings.Count ? c.Nodes.IndexOf(siblings[at]) : c.Nodes.Count, node);
        TreeOp(c, node.Id, 2, node, old);
    });
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_mov")] static void TMov(IntPtr p, RustBuffer t, RustBuffer par, CallStatus* st) { lock (Gate) TreeMove(p, t, par, null, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_mov_to")] static void TMovTo(IntPtr p, RustBuffer t, RustBuffer par, uint to, CallStatus* st) { lock (Gate) TreeMove(p, t, par, (int)to, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_delete")]
    static void TDelete(IntPtr p, RustBuffer target, CallStatus* st) { lock (Gate) Call(st, () => {
        var c = Take<Cont>(p); var node = c.Node(TreeId.Read(new R(Bytes(target))));
        // Only the node and its direct children are marked deleted, and only the node gets a
        // delete event; in Loro the whole subtree under the node counts as deleted.
        foreach (var kid in c.Children(node.Id)) kid.Deleted = true;
        TreeOp(c, node.Id, 3, node); node.Deleted = true;
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_children")]
    static RustBuffer TChildren(IntPtr p, RustBuffer parent, CallStatus* st) { lock (Gate) return Call(st, () => {
        var c = Take<Cont>(p); var par = ReadParent(new R(Bytes(parent)));
        if (par is { } pp && !c.Live.Any(n => n.Id == pp)) return Buf(new W().U8(0));
        var kids = c.Children(par); var w = new W().U8(1).I32(kids.Count); foreach (var n in kids) n.Id.Write(w); return Buf(w);
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_children_num")]
    static RustBuffer TChildrenNum(IntPtr p, RustBuffer parent, CallStatus* st) { lock (Gate) return Call(st, () => {
        var c = Take<Cont>(p); var par = ReadParent(new R(Bytes(parent)));
        return Buf(par is { } pp && !c.Live.Any(n => n.Id == pp) ? new W().U8(0) : new W().U8(1).I32(c.Children(par).Count));
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_contains")]
    static sbyte TContains(IntPtr p, RustBuffer target, CallStatus* st) { lock (Gate) { var c = Take<Cont>(p); var id = TreeId.Read(new R(Bytes(target))); return c.Nodes.Any(n => n.Id == id) ? (sbyte)1 : (sbyte)0; } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_is_node_deleted")]
    static sbyte TIsDeleted(IntPtr p, RustBuffer target, CallStatus* st) { lock (Gate) return Call(st, () => {
        var c = Take<Cont>(p); var id = TreeId.Read(new R(Bytes(target)));
        return (c.Nodes.FirstOrDefault(n => n.Id == id) ?? throw new LoroError($"TreeNodeNotExist({id.Counter}@{id.Peer})")).Deleted ? (sbyte)1 : (sbyte)0;
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_get_meta")]
    static IntPtr TMeta(IntPtr p, RustBuffer target, CallStatus* st) { lock (Gate) return Call(st, () => New(Take<Cont>(p).Node(TreeId.Read(new R(Bytes(target)))).Meta)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_parent")]
    static RustBuffer TParent(IntPtr p, RustBuffer target, CallStatus* st) { lock (Gate) return Call(st, () => {
        var c = Take<Cont>(p); var id = TreeId.Read(new R(Bytes(target))); var node = c.Nodes.FirstOrDefault(n => n.Id == id);
        var w = new W();
        if (node == null) w.I32(4); else if (node.Deleted) w.I32(3); else WriteParent(w, node.Parent);
        return Buf(w);
    }); }
    static RustBuffer Ids(IEnumerable<TreeNode> nodes) { var l = nodes.ToList(); var w = new W().I32(l.Count); foreach (var n in l) n.Id.Write(w); return Buf(w); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_nodes")] static RustBuffer TNodes(IntPtr p, CallStatus* st) { lock (Gate) return Ids(Take<Cont>(p).Live); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorotree_roots")] static RustBuffer TRoots(IntPtr p, CallStatus* st) { lock (Gate) return Ids(Take<Cont>(p).Children(null)); }

    // ---- LoroCounter ----
    static void CounterAdd(IntPtr p, double v) { var c = Take<Cont>(p); c.Doc?.Touch(c); c.Counter += v; c.CounterDelta += v; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_increment")] static void CInc(IntPtr p, double v, CallStatus* st) { lock (Gate) CounterAdd(p, v); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_decrement")] static void CDec(IntPtr p, double v, CallStatus* st) { lock (Gate) CounterAdd(p, -v); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_lorocounter_get_value")] static double CValue(IntPtr p, CallStatus* st) { lock (Gate) return Take<Cont>(p).Counter; }

    // ---- ValueOrContainer ----
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_valueorcontainer")] static IntPtr VocClone(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_valueorcontainer")] static void VocFree(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_is_value")] static sbyte VocIsValue(IntPtr p, CallStatus* st) { lock (Gate) return Take<VoC>(p).Value is Cont ? (sbyte)0 : (sbyte)1; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_is_container")] static sbyte VocIsCont(IntPtr p, CallStatus* st) { lock (Gate) return Take<VoC>(p).Value is Cont ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_value")]
    static RustBuffer VocValue(IntPtr p, CallStatus* st) { lock (Gate) { var v = Take<VoC>(p).Value; var w = new W(); if (v is Cont) w.U8(0); else { w.U8(1); WriteValue(w, v, false); } return Buf(w); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_container")]
    static RustBuffer VocContainer(IntPtr p, CallStatus* st) { lock (Gate) { var w = new W(); if (Take<VoC>(p).Value is Cont c) { w.U8(1); c.Id.Write(w); } else w.U8(0); return Buf(w); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_container_type")]
    static RustBuffer VocType(IntPtr p, CallStatus* st) { lock (Gate) return Buf(Take<VoC>(p).Value is Cont c ? new W().U8(1).I32(c.Type) : new W().U8(0)); }
    static RustBuffer VocAs(IntPtr p, int type) => Buf(Take<VoC>(p).Value is Cont c && c.Type == type ? new W().U8(1).I64((long)New(c)) : new W().U8(0));
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_map")] static RustBuffer VocMap(IntPtr p, CallStatus* st) { lock (Gate) return VocAs(p, T.Map); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_list")] static RustBuffer VocList(IntPtr p, CallStatus* st) { lock (Gate) return VocAs(p, T.List); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_movable_list")] static RustBuffer VocMovable(IntPtr p, CallStatus* st) { lock (Gate) return VocAs(p, T.MovableList); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_text")] static RustBuffer VocText(IntPtr p, CallStatus* st) { lock (Gate) return VocAs(p, T.Text); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_tree")] static RustBuffer VocTree(IntPtr p, CallStatus* st) { lock (Gate) return VocAs(p, T.Tree); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_counter")] static RustBuffer VocCounter(IntPtr p, CallStatus* st) { lock (Gate) return VocAs(p, T.Counter); }

    // ---- VersionVector ----
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_versionvector_new")] static IntPtr VvNew(CallStatus* st) { lock (Gate) return New(new VV(new())); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_constructor_versionvector_decode")]
    static IntPtr VvDecode(RustBuffer bytes, CallStatus* st) { lock (Gate) return Call(st, () => {
        var r = new R(new R(Bytes(bytes)).Bytes()); var m = new Dictionary<ulong, int>();
        for (var i = r.Varint(); i > 0; i--) { var peer = r.Varint(); var z = (uint)r.Varint(); m[peer] = (int)(z >> 1) ^ -(int)(z & 1); }
        return New(new VV(m));
    }); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_clone_versionvector")] static IntPtr VvClone(IntPtr p, CallStatus* st) { lock (Gate) return Clone(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_free_versionvector")] static void VvFree(IntPtr p, CallStatus* st) { lock (Gate) Free(p); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_versionvector_encode")]
    static RustBuffer VvEncode(IntPtr p, CallStatus* st) { lock (Gate) { var v = Take<VV>(p); var w = new W().Varint((ulong)v.Map.Count); foreach (var (k, c) in v.Map) w.Varint(k).Varint((uint)((c << 1) ^ (c >> 31))); return Buf(new W().Bytes(w.ToArray())); } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_versionvector_to_hashmap")]
    static RustBuffer VvMap(IntPtr p, CallStatus* st) { lock (Gate) { var v = Take<VV>(p); var w = new W().I32(v.Map.Count); foreach (var (k, c) in v.Map) w.I64((long)k).I32(c); return Buf(w); } }
    static bool Includes(VV a, VV b) => b.Map.All(kv => a.Map.GetValueOrDefault(kv.Key) >= kv.Value);
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_versionvector_includes_vv")]
    static sbyte VvIncludes(IntPtr p, IntPtr o, CallStatus* st) { lock (Gate) return Includes(Take<VV>(p), Take<VV>(o)) ? (sbyte)1 : (sbyte)0; }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_versionvector_eq")]
    static sbyte VvEq(IntPtr p, IntPtr o, CallStatus* st) { lock (Gate) { var a = Take<VV>(p); var b = Take<VV>(o); return Includes(a, b) && Includes(b, a) ? (sbyte)1 : (sbyte)0; } }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_ffi_fn_method_versionvector_merge")]
    static void VvMerge(IntPtr p, IntPtr o, CallStatus* st) { lock (Gate) { var a = Take<VV>(p); foreach (var (k, c) in Take<VV>(o).Map) if (a.Map.GetValueOrDefault(k) < c) a.Map[k] = c; } }
}
