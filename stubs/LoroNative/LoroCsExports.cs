// Stand-in for the native Loro library, second binding: the loro_cs entry points that 013_uniffi's
// LoroCS wrappers call (root containers by plain string key, value inserts taking a serialized
// LoroValue, root subscriptions through the SubscriberCallback table). They work on the same
// in-memory documents as the loro_ffi entry points; tests put this library beside them under both
// names (libloro_cs.so links to libloro_ffi.so, so one instance holds the handles of both).
using System.Runtime.InteropServices;

namespace LoroNative;

static unsafe partial class Exports {
    static VTable1 subscriberCallback;

    [UnmanagedCallersOnly(EntryPoint = "ffi_loro_cs_uniffi_contract_version")] static uint CsContractVersion() => 26;

    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_subscribercallback")]
    static void CsInitSubscriberCallback(VTable1* vt) => subscriberCallback = *vt;
    // The other callback interfaces register too; nothing here calls them back.
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_changeancestorstraveler")] static void CsI1(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_containeridlike")] static void CsI2(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_localupdatecallback")] static void CsI3(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_lorovaluelike")] static void CsI4(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_onpop")] static void CsI5(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_onpush")] static void CsI6(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_subscriber")] static void CsI7(VTable1* vt) { }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_init_callback_vtable_unsubscriber")] static void CsI8(VTable1* vt) { }

    static IntPtr CsRoot(IntPtr doc, RustBuffer key, int type, CallStatus* st) => Call(st, () => New(Take<Doc>(doc).Root(Str(key), type)));
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_get_map_by_string_key")] static IntPtr CsGetMap(IntPtr d, RustBuffer k, CallStatus* st) { lock (Gate) return CsRoot(d, k, T.Map, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_get_list_by_string_key")] static IntPtr CsGetList(IntPtr d, RustBuffer k, CallStatus* st) { lock (Gate) return CsRoot(d, k, T.List, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_get_movable_list_by_string_key")] static IntPtr CsGetMovable(IntPtr d, RustBuffer k, CallStatus* st) { lock (Gate) return CsRoot(d, k, T.MovableList, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_get_text_by_string_key")] static IntPtr CsGetText(IntPtr d, RustBuffer k, CallStatus* st) { lock (Gate) return CsRoot(d, k, T.Text, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_get_tree_by_string_key")] static IntPtr CsGetTree(IntPtr d, RustBuffer k, CallStatus* st) { lock (Gate) return CsRoot(d, k, T.Tree, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_get_counter_by_string_key")] static IntPtr CsGetCounter(IntPtr d, RustBuffer k, CallStatus* st) { lock (Gate) return CsRoot(d, k, T.Counter, st); }

    static object? CsValue(RustBuffer val) => ReadValue(new R(Bytes(val)));
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_map_insert_value")]
    static void CsMapInsert(IntPtr p, RustBuffer key, RustBuffer val, CallStatus* st) { lock (Gate) Call(st, () => Put(Take<Cont>(p), Str(key), CsValue(val), true)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_list_insert_value")]
    static void CsListInsert(IntPtr p, uint pos, RustBuffer val, CallStatus* st) { lock (Gate) Call(st, () => Put(Take<Cont>(p), (int)pos, CsValue(val), false)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_movable_list_insert_value")]
    static void CsMovableInsert(IntPtr p, uint pos, RustBuffer val, CallStatus* st) { lock (Gate) Call(st, () => Put(Take<Cont>(p), (int)pos, CsValue(val), false)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_movable_list_set_value")]
    static void CsMovableSet(IntPtr p, uint pos, RustBuffer val, CallStatus* st) { lock (Gate) Call(st, () => Put(Take<Cont>(p), (int)pos, CsValue(val), true)); }
    static void CsPush(IntPtr p, RustBuffer val, CallStatus* st) => Call(st, () => { var c = Take<Cont>(p); Put(c, c.List.Count, CsValue(val), false); });
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_list_push_value")] static void CsListPush(IntPtr p, RustBuffer val, CallStatus* st) { lock (Gate) CsPush(p, val, st); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_movable_list_push_value")] static void CsMovablePush(IntPtr p, RustBuffer val, CallStatus* st) { lock (Gate) CsPush(p, val, st); }

    static IntPtr CsSubscribe(Doc d, CId? target, ulong handle) { var s = Subscribe(d, target, (IntPtr)handle); s.Cs = true; return New(s); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_doc_subscribe_root")]
    static IntPtr CsSubscribeRoot(IntPtr doc, ulong sub, CallStatus* st) { lock (Gate) return Call(st, () => CsSubscribe(Take<Doc>(doc), null, sub)); }
    [UnmanagedCallersOnly(EntryPoint = "uniffi_loro_cs_fn_func_doc_subscribe")]
    static IntPtr CsSubscribeContainer(IntPtr doc, RustBuffer id, ulong sub, CallStatus* st) { lock (Gate) return Call(st, () => CsSubscribe(Take<Doc>(doc), CId.Read(new R(Bytes(id))), sub)); }
}
