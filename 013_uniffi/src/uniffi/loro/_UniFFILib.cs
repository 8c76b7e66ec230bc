/*
 * Declares, through P/Invoke with the Cdecl convention, every entry point that the C# side calls
 * in the native loro_cs library, inside a partial static class that other parts of the bindings
 * extend. Object types cross the boundary as IntPtr handles: most of them have a clone and free
 * pair, constructors that return a new handle, and methods that take the handle first. Structured
 * arguments and results travel as serialized RustBuffer values, and a UniffiRustCallStatus passed
 * by ref as the last argument carries any error, which has to be checked after every call.
 * Callback interfaces are registered through the init_callback_vtable entries. RustBuffer memory
 * is managed through the rustbuffer entries, and async results through the rust_future family,
 * which is split by return type. The parameterless checksum entries and the contract version let
 * the bindings check, before any real call, that these declarations match the loaded library.
 */
using Pro.Loro;
using static Pro.Loro._UniFFILib;
namespace uniffi.loro;

using System;
using System.Runtime.InteropServices;

internal static partial class _UniFFILib {
    /// <summary>
    /// Returns a second handle to the same Rust Awareness object. In the UniFFI scheme every
    /// handle, whether cloned or constructed, is released exactly once through the matching free
    /// entry, so a clone with no later free leaks on the Rust side.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_awareness(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases the handle in ptr. After this call the IntPtr must not be passed to any awareness
    /// entry again, and must not be freed a second time, so a wrapper should forget its copy before
    /// or during this call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_awareness(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates an Awareness from a ulong peer and a long timeout and returns a handle owned by the
    /// caller. The peer is an unsigned 64-bit value, so a signed C# id needs an explicit unchecked
    /// cast to keep its bits. If the status reports an error, the returned IntPtr is not a usable
    /// handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_awareness_new(
    ulong peer,
    long timeout,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Passes encodedPeersInfo as a RustBuffer whose ownership moves to Rust with the call, so the
    /// caller must not free it afterwards. The result is a new serialized buffer that the caller
    /// lifts and then frees with ffi_loro_cs_rustbuffer_free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_awareness_apply(
    IntPtr ptr,
    RustBuffer encodedPeersInfo,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// peers is a serialized sequence packed into a RustBuffer, not a pointer to a C# array. An
    /// empty list still needs a valid buffer that encodes a length of zero. The encoded result
    /// comes back in a new buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_awareness_encode(
    IntPtr ptr,
    RustBuffer peers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same result shape as the encode entry but takes no peer list, so only the handle and
    /// the status cross into Rust.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_awareness_encode_all(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns all stored states in a single serialized buffer. The caller lifts it into a C#
    /// collection and frees the buffer afterwards, even when the collection turns out to be empty.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_awareness_get_all_states(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The local state comes back serialized in a RustBuffer rather than as an object handle. The
    /// caller therefore owns only that buffer here, never a Rust object.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_awareness_get_local_state(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the peer as a plain ulong by value. No buffer is involved and nothing has to be
    /// freed, but the status must still be checked before the number is trusted.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_cs_fn_method_awareness_peer(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes nothing besides the handle. The outcome returns as a serialized RustBuffer that the
    /// caller must lift and free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_awareness_remove_outdated(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// value is an object handle (IntPtr), unlike the serialized buffers used by the other
    /// awareness entries. The native side cannot check what an IntPtr points to, so this must be a
    /// live handle of the type the Rust method expects.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_awareness_set_local_state(
    IntPtr ptr,
    IntPtr value,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Duplicates a ChangeAncestorsTraveler handle. Because a vtable entry exists for this type,
    /// its implementation can live in C#, yet its handles are still cloned and released through
    /// these Rust entries.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_changeancestorstraveler(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one ChangeAncestorsTraveler handle. Any other handles produced by clone stay valid
    /// until they are freed themselves.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_changeancestorstraveler(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the table of C# function pointers that Rust calls when it invokes a
    /// ChangeAncestorsTraveler implemented in C#. It has to run before any such implementation is
    /// handed to Rust. The struct is passed by ref, and the entry has no status argument, so it
    /// cannot report failure.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_changeancestorstraveler(
      ref UniffiVTableCallbackInterfaceChangeAncestorsTraveler vtable
    );
    /// <summary>
    /// Calls travel on a traveler handle with one serialized change. The sbyte result is a lowered
    /// bool, 1 for true and 0 for false, so the C# side turns it into a bool with a comparison
    /// against 0.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_changeancestorstraveler_travel(
    IntPtr ptr,
    RustBuffer change,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns an extra handle to the same Configure object, which needs its own free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_configure(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one Configure handle. Handles still held elsewhere keep the Rust object alive.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_configure(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new handle owned by the caller. It needs its own free call, separate from the free
    /// of ptr, and the two handles are used independently.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_configure_fork(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Reads the merge interval as a signed 64-bit long. The value is returned unchanged, in
    /// whatever unit the Rust side keeps.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern long uniffi_loro_cs_fn_method_configure_merge_interval(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool: 1 means true and 0 means false.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_configure_record_timestamp(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Sends interval by value as a long. Negative values can be represented and pass through
    /// unchanged, so any range rule is applied on the Rust side and reported through the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_configure_set_merge_interval(
    IntPtr ptr,
    long interval,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// record is a lowered bool: pass 1 for true and 0 for false. UniFFI treats any other byte
    /// value as an invalid bool, and the call fails with an error status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_configure_set_record_timestamp(
    IntPtr ptr,
    sbyte record,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a handle to a separate object instead of a serialized copy. That handle has its own
    /// lifetime and needs its own free call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_configure_text_style_config(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a ContainerIdLike handle. Every handle this returns is balanced by one free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_containeridlike(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one ContainerIdLike handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_containeridlike(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# callback table for ContainerIdLike. It has to happen before a C#
    /// implementation is given to Rust, because calls back into C# go through this table.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_containeridlike(
      ref UniffiVTableCallbackInterfaceContainerIdLike vtable
    );
    /// <summary>
    /// ty is a serialized value handed to Rust in a RustBuffer. The container id comes back
    /// serialized in a new buffer that the caller lifts and frees.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_containeridlike_as_container_id(
    IntPtr ptr,
    RustBuffer ty,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a Cursor handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_cursor(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one Cursor handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_cursor(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Builds a Cursor from three serialized arguments and a uint originPos. Each of the three
    /// RustBuffers is consumed by the call. originPos is a u32, so it cannot express negative
    /// positions or positions above uint.MaxValue.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_cursor_new(
    RustBuffer id,
    RustBuffer container,
    RustBuffer side,
    uint originPos,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a DiffBatch handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_diffbatch(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one DiffBatch handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_diffbatch(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the status argument and returns a new DiffBatch handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_diffbatch_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the batch contents as one serialized buffer, which the caller lifts and then frees.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_diffbatch_get_diff(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Passes two serialized buffers, cid and diff, and gets back a third. Ownership of both input
    /// buffers moves to Rust, so the caller must not free them after the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_diffbatch_push(
    IntPtr ptr,
    RustBuffer cid,
    RustBuffer diff,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a FractionalIndex handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_fractionalindex(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one FractionalIndex handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_fractionalindex(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// bytes is a serialized byte sequence. If Rust rejects the content, the status carries the
    /// error and the returned IntPtr is not a handle to use or free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_fractionalindex_from_bytes(
    RustBuffer bytes,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// str is a C# string lowered into a RustBuffer as UTF-8 bytes. As with from_bytes, a failure
    /// is reported only through the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_fractionalindex_from_hex_string(
    RustBuffer str,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a string serialized as UTF-8 inside a RustBuffer. The caller decodes it into a C#
    /// string and then frees the buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_fractionalindex_to_string(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a Frontiers handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_frontiers(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one Frontiers handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_frontiers(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Decodes a Frontiers from serialized bytes. If the bytes cannot be decoded, the status
    /// reports the failure and the pointer must be ignored.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_frontiers_decode(
    RustBuffer bytes,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is a single serialized id, and the result is a new Frontiers handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_frontiers_from_id(
    RustBuffer id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// ids is a serialized sequence of ids. It is one RustBuffer for the whole list, not one buffer
    /// per id.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_frontiers_from_ids(
    RustBuffer ids,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a Frontiers from nothing but the status argument.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_frontiers_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the encoded form in a buffer owned by the caller. Passing those bytes to the decode
    /// constructor rebuilds a Frontiers.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_frontiers_encode(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Compares two Frontiers handles on the Rust side and returns a lowered bool. Comparing the
    /// two IntPtr values in C# would compare only handle addresses, so two handles to equal
    /// contents could differ there.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_frontiers_eq(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LocalUpdateCallback handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_localupdatecallback(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LocalUpdateCallback handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_localupdatecallback(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for LocalUpdateCallback. Rust uses it to reach a C#
    /// implementation, so this must precede handing such an implementation over.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_localupdatecallback(
      ref UniffiVTableCallbackInterfaceLocalUpdateCallback vtable
    );
    /// <summary>
    /// Invokes on_local_update through a handle, with the update serialized in a RustBuffer. For a
    /// handle that wraps a C# implementation, the call goes through the table registered above.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_localupdatecallback_on_local_update(
    IntPtr ptr,
    RustBuffer update,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroCounter handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorocounter(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroCounter handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorocounter(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroCounter and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_lorocounter_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Sends a double amount by value. NaN and infinities can be represented in the type and are
    /// passed through unchanged.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorocounter_decrement(
    IntPtr ptr,
    double value,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the doc serialized in a buffer rather than as a LoroDoc handle, so the caller lifts
    /// it from the bytes and then frees the buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorocounter_doc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, not a handle. Whatever it describes has to be lifted from the
    /// bytes.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorocounter_get_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the counter value as a double by value. No buffer needs freeing, but the status must
    /// be checked before the value is used.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern double uniffi_loro_cs_fn_method_lorocounter_get_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized in a RustBuffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorocounter_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Mirrors the decrement entry: the same double argument and no result.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorocounter_increment(
    IntPtr ptr,
    double value,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorocounter_is_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool, computed for this handle on the Rust side.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorocounter_is_deleted(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroDoc handle. Each clone refers to the same Rust doc and has to be freed on its
    /// own.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorodoc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroDoc handle. Handles obtained from it, such as container handles, are
    /// separate objects with their own free entries.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorodoc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroDoc and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_lorodoc_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// diff is passed as an object handle, IntPtr, like every object argument in this file. It has
    /// to be a live handle of the type the Rust method expects.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_apply_diff(
    IntPtr ptr,
    IntPtr diff,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the doc handle and returns nothing. Any failure comes back solely through the
    /// status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_attach(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns nothing, so any problem it finds can surface only as an error in the status
    /// argument.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_check_state_correctness_slow(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// frontiers is a Frontiers handle. The caller keeps its own handle and still frees it later as
    /// usual.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_checkout(
    IntPtr ptr,
    IntPtr frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes no version argument, only the doc handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_checkout_to_latest(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// other is a Frontiers handle. The comparison result is serialized into a RustBuffer rather
    /// than returned as a number, so the caller lifts it and frees the buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_cmp_with_frontiers(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes no options. commit_with is the variant that sends options.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_commit(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// options is serialized into a RustBuffer that Rust takes ownership of with the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_commit_with(
    IntPtr ptr,
    RustBuffer options,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the doc handle. Failures come back through the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_compact_change_store(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a handle to a Configure object. It is a new handle that needs its own free, apart
    /// from the doc handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_config(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// textStyle is an object handle, not a serialized map, so a StyleConfigMap built through the
    /// styleconfigmap entries can be passed directly.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_config_text_style(
    IntPtr ptr,
    IntPtr textStyle,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the doc handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_detach(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// a and b are two object handles. The result is another handle, a new reference that the
    /// caller must free separately from a and b.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_diff(
    IntPtr ptr,
    IntPtr a,
    IntPtr b,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// idSpan is serialized into a RustBuffer. The JSON result also comes back as a serialized
    /// buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_json_in_id_span(
    IntPtr ptr,
    RustBuffer idSpan,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// startVv and endVv are version vector handles. The result is a serialized buffer that the
    /// caller lifts and frees.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_json_updates(
    IntPtr ptr,
    IntPtr startVv,
    IntPtr endVv,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same arguments and result shape as export_json_updates, and only the exported symbol
    /// differs. Swapping the two entries therefore compiles without complaint and changes only
    /// which Rust export runs.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_json_updates_without_peer_compression(
    IntPtr ptr,
    IntPtr startVv,
    IntPtr endVv,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Here frontiers is a handle. The exported bytes come back in a RustBuffer that the caller
    /// copies out and then frees.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_shallow_snapshot(
    IntPtr ptr,
    IntPtr frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes no version argument, and the snapshot bytes return in a caller-owned buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_snapshot(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as export_shallow_snapshot: a Frontiers handle goes in and serialized
    /// bytes come out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_snapshot_at(
    IntPtr ptr,
    IntPtr frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Unlike the two snapshot entries that take a Frontiers handle, frontiers here is a
    /// RustBuffer. That is how UniFFI lowers compound arguments such as optional objects, so a raw
    /// Frontiers handle cannot be passed in its place.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_state_only(
    IntPtr ptr,
    RustBuffer frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// vv is a version vector handle. The update bytes come back in a buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_updates(
    IntPtr ptr,
    IntPtr vv,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// spans is one serialized sequence in a single RustBuffer, and its ownership moves to Rust
    /// with the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_export_updates_in_range(
    IntPtr ptr,
    RustBuffer spans,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// from and to are two object handles. The spans found between them come back as one serialized
    /// buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_find_id_spans_between(
    IntPtr ptr,
    IntPtr from,
    IntPtr to,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new LoroDoc handle that is separate from ptr, and each of the two is freed on its
    /// own.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_fork(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like fork, but with a Frontiers handle as input. The returned doc handle is owned by the
    /// caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_fork_at(
    IntPtr ptr,
    IntPtr frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// This is a method called on the doc handle, not the free_lorodoc entry that releases the
    /// handle itself.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_free_diff_calculator(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// This is a doc method like free_diff_calculator. Only free_lorodoc releases the doc handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_free_history_cache(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes a Frontiers handle but returns a serialized buffer rather than a VersionVector handle.
    /// This is unlike vv_to_frontiers, which goes the other way and returns a handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_frontiers_to_vv(
    IntPtr ptr,
    IntPtr frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// path is a serialized sequence. The value found comes back serialized and must be lifted and
    /// freed by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_by_path(
    IntPtr ptr,
    RustBuffer path,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// path is a single string, lowered as UTF-8 bytes in a RustBuffer. This differs from
    /// get_by_path, whose path is a serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_by_str_path(
    IntPtr ptr,
    RustBuffer path,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is serialized into a RustBuffer. The change comes back serialized in another buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_change(
    IntPtr ptr,
    RustBuffer id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is serialized, and len is a uint (u32), so a length above uint.MaxValue cannot be
    /// requested. The containers come back in a serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_changed_containers_in(
    IntPtr ptr,
    RustBuffer id,
    uint len,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is an object handle here, not a serialized id. The returned counter handle is new and has
    /// to be freed apart from the doc.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_get_counter(
    IntPtr ptr,
    IntPtr id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// cursor is a Cursor handle. The position comes back serialized in a buffer that the caller
    /// frees after lifting it.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_cursor_pos(
    IntPtr ptr,
    IntPtr cursor,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the whole deep value in one serialized buffer. For a large doc this buffer can be
    /// large, and it is held until the caller frees it.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_deep_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as get_deep_value. Only the exported symbol differs.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_deep_value_with_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like get_counter: the id goes in as a handle and a new list handle comes out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_get_list(
    IntPtr ptr,
    IntPtr id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like get_counter: the id goes in as a handle and a new map handle comes out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_get_map(
    IntPtr ptr,
    IntPtr id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like get_counter: the id goes in as a handle and a new movable list handle comes out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_get_movable_list(
    IntPtr ptr,
    IntPtr id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is serialized here, unlike the get_list family where it is a handle. The path comes back
    /// as a serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_path_to_container(
    IntPtr ptr,
    RustBuffer id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a uint (u32) by value, so it needs no buffer handling.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_lorodoc_get_pending_txn_len(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like get_counter: the id goes in as a handle and a new text handle comes out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_get_text(
    IntPtr ptr,
    IntPtr id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like get_counter: the id goes in as a handle and a new tree handle comes out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_get_tree(
    IntPtr ptr,
    IntPtr id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the shallow value serialized in a buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_get_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorodoc_has_history_cache(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// bytes moves to Rust inside a RustBuffer. The import result comes back serialized, and a
    /// failure appears in the status instead of in the returned buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_import(
    IntPtr ptr,
    RustBuffer bytes,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the same single bytes buffer as import. A batch of several blobs therefore has to be
    /// serialized into that one buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_import_batch(
    IntPtr ptr,
    RustBuffer bytes,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// json is lowered as a UTF-8 string in a RustBuffer. The outcome is returned serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_import_json_updates(
    IntPtr ptr,
    RustBuffer json,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like import, with a second serialized argument, origin. Ownership of both buffers moves to
    /// Rust with the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_import_with(
    IntPtr ptr,
    RustBuffer bytes,
    RustBuffer origin,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorodoc_is_detached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorodoc_is_shallow(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// path is a string lowered as UTF-8 in a RustBuffer. The matches come back as one serialized
    /// buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_jsonpath(
    IntPtr ptr,
    RustBuffer path,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a ulong by value. A count above long.MaxValue would overflow if cast unchecked to a
    /// signed C# type.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_cs_fn_method_lorodoc_len_changes(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a ulong by value, with the same signedness caveat as len_changes.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_cs_fn_method_lorodoc_len_ops(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns nothing and takes only the doc handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_log_estimate_size(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes a Frontiers handle but returns a serialized buffer, so the result is not a handle to
    /// free with free_frontiers.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorodoc_minimize_frontiers(
    IntPtr ptr,
    IntPtr frontiers,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new Frontiers handle that the caller must free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_oplog_frontiers(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new VersionVector handle that the caller must free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_oplog_vv(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the peer id as a ulong. It has the same unsigned type that set_peer_id accepts, so
    /// the value round-trips unchanged.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_cs_fn_method_lorodoc_peer_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// version is an object handle, passed as an IntPtr.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_revert_to(
    IntPtr ptr,
    IntPtr version,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// interval is a signed 64-bit long, the same type the Configure entries use for their merge
    /// interval.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_set_change_merge_interval(
    IntPtr ptr,
    long interval,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// msg is a string lowered as UTF-8 bytes in a RustBuffer, and it is consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_set_next_commit_message(
    IntPtr ptr,
    RustBuffer msg,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// peer is a ulong (u64). Any rule on which values are accepted is enforced in Rust and
    /// reported through the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_set_peer_id(
    IntPtr ptr,
    ulong peer,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// record is a lowered bool: 1 or 0.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_set_record_timestamp(
    IntPtr ptr,
    sbyte record,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new VersionVector handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_shallow_since_vv(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new Frontiers handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_state_frontiers(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a new VersionVector handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_state_vv(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// containerId is serialized, and subscriber is an object handle. The returned IntPtr is a
    /// Subscription handle, which is kept to call detach or unsubscribe and is released with
    /// free_subscription.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_subscribe(
    IntPtr ptr,
    RustBuffer containerId,
    IntPtr subscriber,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// callback is a LocalUpdateCallback handle. The result is a Subscription handle, as with
    /// subscribe.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_subscribe_local_update(
    IntPtr ptr,
    IntPtr callback,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like subscribe without a container id. The subscriber is an object handle, and the result is
    /// a Subscription handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_subscribe_root(
    IntPtr ptr,
    IntPtr subscriber,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// ids is one serialized sequence, and f is a traveler handle. Rust can call back into C#
    /// through f while this call is running.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorodoc_travel_change_ancestors(
    IntPtr ptr,
    RustBuffer ids,
    IntPtr f,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes a VersionVector handle and returns a new Frontiers handle. This is unlike
    /// frontiers_to_vv, which returns a serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorodoc_vv_to_frontiers(
    IntPtr ptr,
    IntPtr vv,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroList handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorolist(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroList handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorolist(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroList and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_lorolist_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the list handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorolist_clear(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos and len are uint (u32). A range that does not fit the list is reported through the
    /// status, not by an exception from the marshaller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorolist_delete(
    IntPtr ptr,
    uint pos,
    uint len,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the doc serialized in a buffer, not as a LoroDoc handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_doc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// index is a uint. The element comes back serialized, so the caller lifts it from the buffer
    /// and frees the buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_get(
    IntPtr ptr,
    uint index,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_get_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint, and side is a serialized value in a RustBuffer. The cursor result is
    /// serialized too.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_get_cursor(
    IntPtr ptr,
    uint pos,
    RustBuffer side,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the deep value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_get_deep_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint, and the id comes back serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_get_id_at(
    IntPtr ptr,
    uint pos,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_get_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// v is an object handle, not a serialized value. The list_insert_value entry further down
    /// takes a serialized value for the same kind of insert.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorolist_insert(
    IntPtr ptr,
    uint pos,
    IntPtr v,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// child is a container handle. The returned IntPtr is a new handle, distinct from the child
    /// handle passed in, and both need their own free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorolist_insert_counter_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container: a position, a child handle in, and a new
    /// handle out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorolist_insert_list_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a map child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorolist_insert_map_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a movable list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorolist_insert_movable_list_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a text child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorolist_insert_text_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a tree child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorolist_insert_tree_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorolist_is_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorolist_is_deleted(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorolist_is_empty(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the length as a uint (u32).
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_lorolist_len(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the popped element serialized in a buffer. If there is nothing to pop, that has to
    /// be expressed inside those bytes, since a buffer always comes back.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_pop(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// v is an object handle. list_push_value is the serialized-value counterpart.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorolist_push(
    IntPtr ptr,
    IntPtr v,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns all elements as one serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorolist_to_vec(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroMap handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_loromap(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroMap handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_loromap(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroMap and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_loromap_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the map handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromap_clear(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is a string lowered as UTF-8 bytes in a RustBuffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromap_delete(
    IntPtr ptr,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the doc serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_doc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is serialized as a UTF-8 string. The entry comes back serialized for the caller to lift.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_get(
    IntPtr ptr,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_get_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the deep value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_get_deep_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is serialized. The editor comes back as a serialized buffer rather than a plain ulong,
    /// so it may carry more than a number.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_get_last_editor(
    IntPtr ptr,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is serialized, and child is a container handle. The returned IntPtr is a new handle that
    /// the caller frees separately from child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_get_or_create_counter_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as the counter variant: a key, a child handle in, and a new handle out.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_get_or_create_list_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as the counter variant, for a map child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_get_or_create_map_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as the counter variant, for a movable list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_get_or_create_movable_list_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as the counter variant, for a text child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_get_or_create_text_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as the counter variant, for a tree child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_get_or_create_tree_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_get_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is serialized, and v is an object handle. map_insert_value is the variant whose value is
    /// a serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromap_insert(
    IntPtr ptr,
    RustBuffer key,
    IntPtr v,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same argument shape as get_or_create_counter_container but calls a different export.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_insert_counter_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_insert_list_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a map child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_insert_map_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a movable list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_insert_movable_list_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a text child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_insert_text_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a tree child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromap_insert_tree_container(
    IntPtr ptr,
    RustBuffer key,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_loromap_is_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_loromap_is_deleted(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_loromap_is_empty(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the keys as one serialized sequence of strings.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_keys(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the entry count as a uint.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_loromap_len(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the values as one serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromap_values(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroMovableList handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_loromovablelist(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroMovableList handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_loromovablelist(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroMovableList and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_loromovablelist_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the list handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromovablelist_clear(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos and len are uint. Out-of-range input comes back as an error in the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromovablelist_delete(
    IntPtr ptr,
    uint pos,
    uint len,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the doc serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_doc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// index is a uint, and the element comes back serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get(
    IntPtr ptr,
    uint index,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint. The result is serialized rather than a plain peer number.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_creator_at(
    IntPtr ptr,
    uint pos,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint, and side is serialized, as in the LoroList cursor entry.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_cursor(
    IntPtr ptr,
    uint pos,
    RustBuffer side,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the deep value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_deep_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as get_creator_at, under a different export.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_last_editor_at(
    IntPtr ptr,
    uint pos,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as get_creator_at, under a different export.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_last_mover_at(
    IntPtr ptr,
    uint pos,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_get_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// v is an object handle. movable_list_insert_value is the serialized counterpart.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromovablelist_insert(
    IntPtr ptr,
    uint pos,
    IntPtr v,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// child is a container handle, and the returned IntPtr is a new handle for the caller to free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_insert_counter_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_insert_list_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a map child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_insert_map_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a movable list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_insert_movable_list_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a text child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_insert_text_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as insert_counter_container, for a tree child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_insert_tree_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_loromovablelist_is_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_loromovablelist_is_deleted(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_loromovablelist_is_empty(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the length as a uint.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_loromovablelist_len(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// from and to are both uint positions, passed by value. An invalid pair is reported through
    /// the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromovablelist_mov(
    IntPtr ptr,
    uint from,
    uint to,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the popped element serialized, as in LoroList pop.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_pop(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// v is an object handle. movable_list_push_value takes a serialized value instead.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromovablelist_push(
    IntPtr ptr,
    IntPtr v,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint, and value is an object handle. movable_list_set_value is the serialized
    /// counterpart.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_loromovablelist_set(
    IntPtr ptr,
    uint pos,
    IntPtr value,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Replaces the element at a position with a child container handle and returns a new handle
    /// for the caller to free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_set_counter_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as set_counter_container, for a list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_set_list_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as set_counter_container, for a map child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_set_map_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as set_counter_container, for a movable list child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_set_movable_list_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as set_counter_container, for a text child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_set_text_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has the same shape as set_counter_container, for a tree child.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_loromovablelist_set_tree_container(
    IntPtr ptr,
    uint pos,
    IntPtr child,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns all elements as one serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_loromovablelist_to_vec(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroText handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorotext(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroText handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorotext(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroText and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_lorotext_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// delta is one serialized buffer holding the whole delta, and it is consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_apply_delta(
    IntPtr ptr,
    RustBuffer delta,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos and len are uint. delete_utf8 has the same signature, so nothing at the call site
    /// distinguishes the two entries except their symbols.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_delete(
    IntPtr ptr,
    uint pos,
    uint len,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Identical in signature to delete. Which unit pos and len are counted in depends on which of
    /// the two exports is called.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_delete_utf8(
    IntPtr ptr,
    uint pos,
    uint len,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the doc serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_doc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_get_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint, and side is serialized. The cursor comes back serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_get_cursor(
    IntPtr ptr,
    uint pos,
    RustBuffer side,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos is a uint, and the editor comes back serialized rather than as a plain number.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_get_editor_at_unicode_pos(
    IntPtr ptr,
    uint pos,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the rich text value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_get_richtext_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// s is a C# string lowered as UTF-8 bytes, whatever unit pos is counted in. insert_utf8 shares
    /// this exact signature.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_insert(
    IntPtr ptr,
    uint pos,
    RustBuffer s,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same signature as insert. Only the called export differs, so pos must be counted in the unit
    /// that export expects.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_insert_utf8(
    IntPtr ptr,
    uint pos,
    RustBuffer s,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotext_is_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotext_is_deleted(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotext_is_empty(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// One of three length entries (unicode, utf16, utf8), each returning a uint by value. The
    /// three can give different numbers for the same text.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_lorotext_len_unicode(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a uint length counted by the export named utf16.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_lorotext_len_utf16(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a uint length counted by the export named utf8.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_cs_fn_method_lorotext_len_utf8(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// from and to are uint, key is a serialized string, and value is an object handle.
    /// text_mark_value takes the value as a serialized buffer instead.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_mark(
    IntPtr ptr,
    uint from,
    uint to,
    RustBuffer key,
    IntPtr value,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// s is lowered as UTF-8 bytes in a RustBuffer and consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_push_str(
    IntPtr ptr,
    RustBuffer s,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// startIndex and endIndex are uint. The slice returns as a UTF-8 string in a buffer, which the
    /// caller decodes and frees.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_slice(
    IntPtr ptr,
    uint startIndex,
    uint endIndex,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// pos and len are uint, and s is a serialized string. Unlike insert and delete, this entry
    /// returns a buffer, which the caller must free after lifting it.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_splice(
    IntPtr ptr,
    uint pos,
    uint len,
    RustBuffer s,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the delta as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_to_delta(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the text as a UTF-8 string in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotext_to_string(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like mark without a value: the range and a serialized key.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_unmark(
    IntPtr ptr,
    uint from,
    uint to,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// s and options are both serialized and consumed by the call. update_by_line takes exactly the
    /// same arguments.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_update(
    IntPtr ptr,
    RustBuffer s,
    RustBuffer options,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same signature as update, under a different export.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotext_update_by_line(
    IntPtr ptr,
    RustBuffer s,
    RustBuffer options,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroTree handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorotree(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroTree handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorotree(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a LoroTree and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_lorotree_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// parent is serialized, so it can carry whatever parent form the Rust signature accepts. The
    /// children come back as one serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_children(
    IntPtr ptr,
    RustBuffer parent,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer rather than a bare uint, so the count has to be lifted from the
    /// bytes.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_children_num(
    IntPtr ptr,
    RustBuffer parent,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is a serialized node id, and the answer is a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotree_contains(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// parent is serialized, and the new node id returns serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_create(
    IntPtr ptr,
    RustBuffer parent,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like create with an extra uint index, passed by value.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_create_at(
    IntPtr ptr,
    RustBuffer parent,
    uint index,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is a serialized node id. Failures come back through the status.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_delete(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the tree handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_disable_fractional_index(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the doc serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_doc(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// jitter is a byte (u8), so only 0 to 255 can be passed.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_enable_fractional_index(
    IntPtr ptr,
    byte jitter,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is serialized. The fractional index returns serialized, not as a FractionalIndex
    /// handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_fractional_index(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_get_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is serialized, and the id comes back serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_get_last_move_id(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Unlike most tree queries this returns an object handle, a new reference that the caller
    /// frees on its own.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_method_lorotree_get_meta(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the tree value as one serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_get_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as get_value, under a different export.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_get_value_with_meta(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotree_is_attached(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool for the tree container as a whole. is_node_deleted takes a target
    /// node instead.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotree_is_deleted(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotree_is_fractional_index_enabled(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is serialized, and the answer is a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_lorotree_is_node_deleted(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target and parent are separate serialized buffers, and both are consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_mov(
    IntPtr ptr,
    RustBuffer target,
    RustBuffer parent,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target and after are serialized node ids.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_mov_after(
    IntPtr ptr,
    RustBuffer target,
    RustBuffer after,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target and before are serialized node ids.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_mov_before(
    IntPtr ptr,
    RustBuffer target,
    RustBuffer before,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like mov plus a uint position, to, passed by value.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_lorotree_mov_to(
    IntPtr ptr,
    RustBuffer target,
    RustBuffer parent,
    uint to,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns all nodes as one serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_nodes(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is serialized. The parent comes back serialized, so any absence has to be read from
    /// the bytes.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_parent(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the roots as one serialized sequence.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorotree_roots(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroUnknown handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorounknown(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroUnknown handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorounknown(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container id serialized in a buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorounknown_id(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a LoroValueLike handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_lorovaluelike(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one LoroValueLike handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_lorovaluelike(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for LoroValueLike. Calls that reach a C# implementation
    /// through the entry below are routed through this table.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_lorovaluelike(
      ref UniffiVTableCallbackInterfaceLoroValueLike vtable
    );
    /// <summary>
    /// Returns the value serialized in a buffer owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_lorovaluelike_as_loro_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones an OnPop handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_onpop(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one OnPop handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_onpop(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for OnPop before any C# implementation is handed to Rust.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_onpop(
      ref UniffiVTableCallbackInterfaceOnPop vtable
    );
    /// <summary>
    /// Takes three serialized buffers, undoOrRedo, span and undoMeta, and returns nothing. All
    /// three are consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_onpop_on_pop(
    IntPtr ptr,
    RustBuffer undoOrRedo,
    RustBuffer span,
    RustBuffer undoMeta,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones an OnPush handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_onpush(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one OnPush handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_onpush(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for OnPush.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_onpush(
      ref UniffiVTableCallbackInterfaceOnPush vtable
    );
    /// <summary>
    /// Takes three serialized buffers and, unlike on_pop, returns a serialized buffer that the
    /// caller must lift and free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_onpush_on_push(
    IntPtr ptr,
    RustBuffer undoOrRedo,
    RustBuffer span,
    RustBuffer diffEvent,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a StyleConfigMap handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_styleconfigmap(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one StyleConfigMap handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_styleconfigmap(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// A second constructor with no arguments, under a different export from new. Both return a
    /// handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_styleconfigmap_default_rich_text_config(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a StyleConfigMap and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_styleconfigmap_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is serialized, and the config comes back serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_styleconfigmap_get(
    IntPtr ptr,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key and value are both serialized and consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_styleconfigmap_insert(
    IntPtr ptr,
    RustBuffer key,
    RustBuffer value,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a Subscriber handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_subscriber(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one Subscriber handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_subscriber(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for Subscriber. A C# implementation passed to
    /// lorodoc_subscribe or subscribe_root is reached through it.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_subscriber(
      ref UniffiVTableCallbackInterfaceSubscriber vtable
    );
    /// <summary>
    /// diff is serialized into a RustBuffer and consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_subscriber_on_diff(
    IntPtr ptr,
    RustBuffer diff,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a Subscription handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_subscription(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one Subscription handle. Releasing a handle and calling unsubscribe through it are
    /// separate entries, so a handle can be freed without unsubscribe ever being called.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_subscription(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the subscription handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_subscription_detach(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the subscription handle. The handle still needs free_subscription afterwards.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_subscription_unsubscribe(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones an UndoManager handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_undomanager(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one UndoManager handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_undomanager(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// doc is a LoroDoc handle, and the returned manager handle is owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_undomanager_new(
    IntPtr doc,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// prefix is a string lowered as UTF-8 in a RustBuffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_undomanager_add_exclude_origin_prefix(
    IntPtr ptr,
    RustBuffer prefix,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_undomanager_can_redo(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_undomanager_can_undo(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only the manager handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_undomanager_record_new_checkpoint(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool, 1 or 0, as the result of the redo call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_undomanager_redo(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// size is a uint (u32), so negative step counts cannot be expressed.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_undomanager_set_max_undo_steps(
    IntPtr ptr,
    uint size,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// interval is a signed 64-bit long.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_undomanager_set_merge_interval(
    IntPtr ptr,
    long interval,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// onPop is serialized into a RustBuffer rather than passed as an OnPop handle. UniFFI lowers
    /// compound types such as optional objects this way.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_undomanager_set_on_pop(
    IntPtr ptr,
    RustBuffer onPop,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// onPush is serialized, the same as onPop in set_on_pop.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_undomanager_set_on_push(
    IntPtr ptr,
    RustBuffer onPush,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool, 1 or 0, as the result of the undo call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_undomanager_undo(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones an Unsubscriber handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_unsubscriber(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one Unsubscriber handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_unsubscriber(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for Unsubscriber.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_unsubscriber(
      ref UniffiVTableCallbackInterfaceUnsubscriber vtable
    );
    /// <summary>
    /// Takes only the handle and returns nothing.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_unsubscriber_on_unsubscribe(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a ValueOrContainer handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_valueorcontainer(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one ValueOrContainer handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_valueorcontainer(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The result is serialized rather than a handle. Every as_ entry of this type returns a buffer
    /// that the caller lifts and frees.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_container(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_counter(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_list(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_map(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_movable_list(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_text(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_tree(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a serialized buffer, like as_container.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_loro_unknown(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the value serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_as_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the container type serialized in a buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_valueorcontainer_container_type(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool. is_value below is a separate export, not derived from this one on
    /// the C# side.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_valueorcontainer_is_container(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_valueorcontainer_is_value(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Clones a VersionVector handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_clone_versionvector(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one VersionVector handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_free_versionvector(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Decodes a VersionVector from serialized bytes. If the status reports an error, the returned
    /// IntPtr must not be used or freed.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_versionvector_decode(
    RustBuffer bytes,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates a VersionVector and returns a handle owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_constructor_versionvector_new(
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// rhs is a second VersionVector handle. The difference comes back serialized, not as a handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_versionvector_diff(
    IntPtr ptr,
    IntPtr rhs,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the encoded bytes in a buffer. Passing them to the decode constructor rebuilds a
    /// VersionVector.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_versionvector_encode(
    IntPtr ptr,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Compares two handles on the Rust side and returns a lowered bool. Equal IntPtr values are
    /// not needed for equal contents.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_versionvector_eq(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// other is a VersionVector handle, and the call returns nothing.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_versionvector_extend_to_include_vv(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// peer is a ulong, and the result is serialized rather than a plain number, so it can carry
    /// more than a bare counter.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_versionvector_get_last(
    IntPtr ptr,
    ulong peer,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is a VersionVector handle. The missing span returns serialized.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_versionvector_get_missing_span(
    IntPtr ptr,
    IntPtr target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is serialized, and the answer is a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_versionvector_includes_id(
    IntPtr ptr,
    RustBuffer id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// other is a VersionVector handle, and the answer is a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_cs_fn_method_versionvector_includes_vv(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// target is serialized here, unlike the handle arguments of the vv entries around it. The
    /// result is serialized too.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_versionvector_intersect_span(
    IntPtr ptr,
    RustBuffer target,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// other is a VersionVector handle, and the call returns nothing.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_versionvector_merge(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The comparison returns serialized in a buffer, not as an int, so it has to be lifted before
    /// use.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_method_versionvector_partial_cmp(
    IntPtr ptr,
    IntPtr other,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// id is serialized and consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_versionvector_set_end(
    IntPtr ptr,
    RustBuffer id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same signature as set_end, under a different export.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_method_versionvector_set_last(
    IntPtr ptr,
    RustBuffer id,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers the C# function table for SubscriberCallback. This type has no clone or free
    /// entry, and the doc_subscribe functions below take it as a ulong handle rather than an
    /// IntPtr.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_init_callback_vtable_subscribercallback(
      ref UniffiVTableCallbackInterfaceSubscriberCallback vtable
    );
    /// <summary>
    /// bytes is serialized, and checkChecksum is a lowered bool. The metadata returns serialized in
    /// a caller-owned buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_cs_fn_func_decode_import_blob_meta(
    RustBuffer bytes,
    sbyte checkChecksum,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// doc is a LoroDoc handle, containerId is serialized, and subscriber is a ulong. This differs
    /// from lorodoc_subscribe, which takes the subscriber as an object IntPtr. The result is a
    /// Subscription handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_doc_subscribe(
    IntPtr doc,
    RustBuffer containerId,
    ulong subscriber,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like doc_subscribe without a container id. subscriber is again a ulong, not an IntPtr.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_doc_subscribe_root(
    IntPtr doc,
    ulong subscriber,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// key is a string lowered as UTF-8. This differs from lorodoc_get_counter, which takes the id
    /// as an object handle. The returned counter handle is new and owned by the caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_get_counter_by_string_key(
    IntPtr doc,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as get_counter_by_string_key, returning a list handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_get_list_by_string_key(
    IntPtr doc,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as get_counter_by_string_key, returning a map handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_get_map_by_string_key(
    IntPtr doc,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as get_counter_by_string_key, returning a movable list handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_get_movable_list_by_string_key(
    IntPtr doc,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as get_counter_by_string_key, returning a text handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_get_text_by_string_key(
    IntPtr doc,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as get_counter_by_string_key, returning a tree handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_cs_fn_func_get_tree_by_string_key(
    IntPtr doc,
    RustBuffer key,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// list is a LoroList handle, pos is a uint, and val is a serialized value. This differs from
    /// lorolist_insert, where the value is an object handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_list_insert_value(
    IntPtr list,
    uint pos,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like lorolist_push, but the value is serialized rather than an object handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_list_push_value(
    IntPtr list,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// map is a LoroMap handle, and key and val are both serialized and consumed by the call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_map_insert_value(
    IntPtr map,
    RustBuffer key,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like list_insert_value, for a movable list handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_movable_list_insert_value(
    IntPtr list,
    uint pos,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like list_push_value, for a movable list handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_movable_list_push_value(
    IntPtr list,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like loromovablelist_set, but val is serialized rather than an object handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_movable_list_set_value(
    IntPtr list,
    uint pos,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like lorotext_mark, except that val is a serialized buffer instead of an object handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_cs_fn_func_text_mark_value(
    IntPtr text,
    uint from,
    uint to,
    RustBuffer key,
    RustBuffer val,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Allocates a Rust-owned buffer with room for at least size bytes. The C# side fills it and
    /// passes it into a call, or releases it with rustbuffer_free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_loro_cs_rustbuffer_alloc(
        ulong size,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Copies the bytes described by a ForeignBytes struct into a new Rust-owned buffer. The C#
    /// memory only has to stay valid and pinned for the duration of this call.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_loro_cs_rustbuffer_from_bytes(
        ForeignBytes bytes,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases a buffer that Rust returned or allocated. Each such buffer is freed once. Buffers
    /// passed as arguments into other entries are consumed by those calls and are not freed here.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rustbuffer_free(
        RustBuffer buf,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Grows a buffer by at least additional bytes and returns the resulting buffer. The old value
    /// may no longer describe valid memory, so only the returned struct is used afterwards.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_loro_cs_rustbuffer_reserve(
        RustBuffer buf,
        ulong additional,
    ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls the Rust future behind handle. When it can make progress, Rust calls back through the
    /// function pointer in callback and passes callbackData back, so the C# side can match the
    /// wake-up to its pending task. Polling repeats until the callback signals readiness, then
    /// complete is called, then free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_u8(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Asks Rust to cancel the future behind handle. The handle still has to be released with the
    /// matching free entry afterwards.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_u8(
        long handle
    );
    /// <summary>
    /// Releases the future handle. It must be the last call made with that handle, after complete
    /// or cancel.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_u8(
        long handle
    );
    /// <summary>
    /// Reads the finished u8 result, reported here as a byte, and fills the status with any error.
    /// It is called once, after polling has reported readiness and before free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_loro_cs_rust_future_complete_u8(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields an i8, with the same callback protocol as the u8 variant.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_i8(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels an i8 future. The handle still needs free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_i8(
        long handle
    );
    /// <summary>
    /// Releases an i8 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_i8(
        long handle
    );
    /// <summary>
    /// Returns the i8 result as sbyte. This is also the width UniFFI uses for a lowered bool.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_loro_cs_rust_future_complete_i8(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields a u16.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_u16(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels a u16 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_u16(
        long handle
    );
    /// <summary>
    /// Releases a u16 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_u16(
        long handle
    );
    /// <summary>
    /// Returns the u16 result as ushort.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_loro_cs_rust_future_complete_u16(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields an i16.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_i16(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels an i16 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_i16(
        long handle
    );
    /// <summary>
    /// Releases an i16 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_i16(
        long handle
    );
    /// <summary>
    /// Returns the i16 result as short.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_loro_cs_rust_future_complete_i16(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields a u32.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_u32(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels a u32 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_u32(
        long handle
    );
    /// <summary>
    /// Releases a u32 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_u32(
        long handle
    );
    /// <summary>
    /// Returns the u32 result as uint.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_loro_cs_rust_future_complete_u32(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields an i32.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_i32(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels an i32 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_i32(
        long handle
    );
    /// <summary>
    /// Releases an i32 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_i32(
        long handle
    );
    /// <summary>
    /// Returns the i32 result as int.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_loro_cs_rust_future_complete_i32(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields a u64.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_u64(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels a u64 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_u64(
        long handle
    );
    /// <summary>
    /// Releases a u64 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_u64(
        long handle
    );
    /// <summary>
    /// Returns the u64 result as ulong.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_loro_cs_rust_future_complete_u64(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields an i64.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_i64(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels an i64 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_i64(
        long handle
    );
    /// <summary>
    /// Releases an i64 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_i64(
        long handle
    );
    /// <summary>
    /// Returns the i64 result as long.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_loro_cs_rust_future_complete_i64(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields an f32.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_f32(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels an f32 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_f32(
        long handle
    );
    /// <summary>
    /// Releases an f32 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_f32(
        long handle
    );
    /// <summary>
    /// Returns the f32 result as float.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_loro_cs_rust_future_complete_f32(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields an f64.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_f64(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels an f64 future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_f64(
        long handle
    );
    /// <summary>
    /// Releases an f64 future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_f64(
        long handle
    );
    /// <summary>
    /// Returns the f64 result as double.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_loro_cs_rust_future_complete_f64(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future whose result is an object pointer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_pointer(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels a pointer future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_pointer(
        long handle
    );
    /// <summary>
    /// Releases a pointer future handle. This does not free the object that complete returned.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_pointer(
        long handle
    );
    /// <summary>
    /// Returns an object handle. The caller owns it and releases it through that object type's free
    /// entry.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_loro_cs_rust_future_complete_pointer(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future whose result is a serialized buffer.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_rust_buffer(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels a buffer future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_rust_buffer(
        long handle
    );
    /// <summary>
    /// Releases a buffer future handle. The buffer that complete returned is freed separately.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_rust_buffer(
        long handle
    );
    /// <summary>
    /// Returns a RustBuffer that the caller lifts and then frees with ffi_loro_cs_rustbuffer_free.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_loro_cs_rust_future_complete_rust_buffer(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a future that yields no value.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_poll_void(
        long handle,
        IntPtr callback,
        long callbackData
    );
    /// <summary>
    /// Cancels a void future.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_cancel_void(
        long handle
    );
    /// <summary>
    /// Releases a void future handle.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_free_void(
        long handle
    );
    /// <summary>
    /// Returns nothing. The status argument is the only way an error from a void future reaches the
    /// caller.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_cs_rust_future_complete_void(
        long handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Each checksum entry takes no arguments and returns a 16-bit checksum of one exported Rust
    /// signature. A value that differs from the one these bindings expect means the loaded library
    /// and these declarations disagree, so calls to that entry would be marshalled wrongly.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_decode_import_blob_meta(
    
    );
    /// <summary>
    /// Checksum for doc_subscribe. It covers the ulong subscriber parameter, so a change in that
    /// parameter's type shows up here.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_doc_subscribe(
    
    );
    /// <summary>
    /// Checksum for doc_subscribe_root.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_doc_subscribe_root(
    
    );
    /// <summary>
    /// Checksum for get_counter_by_string_key. The other by_string_key checksums follow the same
    /// pattern.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_get_counter_by_string_key(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_get_list_by_string_key(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_get_map_by_string_key(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_get_movable_list_by_string_key(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_get_text_by_string_key(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_get_tree_by_string_key(
    
    );
    /// <summary>
    /// Checksum for list_insert_value. The serialized-value helpers that follow have one checksum
    /// each.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_list_insert_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_list_push_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_map_insert_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_movable_list_insert_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_movable_list_push_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_movable_list_set_value(
    
    );
    /// <summary>
    /// Checksum for text_mark_value, the last of the free-function checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_func_text_mark_value(
    
    );
    /// <summary>
    /// Method checksums start here, grouped by object type in the same order as the method
    /// declarations above. Clone, free and vtable entries have no checksum.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_apply(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_encode(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_encode_all(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_get_all_states(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_get_local_state(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_peer(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_remove_outdated(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_awareness_set_local_state(
    
    );
    /// <summary>
    /// Checksum for the traveler's travel method.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_changeancestorstraveler_travel(
    
    );
    /// <summary>
    /// Configure method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_configure_fork(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_configure_merge_interval(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_configure_record_timestamp(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_configure_set_merge_interval(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_configure_set_record_timestamp(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_configure_text_style_config(
    
    );
    /// <summary>
    /// Checksum for ContainerIdLike's single method.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_containeridlike_as_container_id(
    
    );
    /// <summary>
    /// DiffBatch method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_diffbatch_get_diff(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_diffbatch_push(
    
    );
    /// <summary>
    /// Checksum for FractionalIndex to_string.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_fractionalindex_to_string(
    
    );
    /// <summary>
    /// Frontiers method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_frontiers_encode(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_frontiers_eq(
    
    );
    /// <summary>
    /// Checksum for on_local_update.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_localupdatecallback_on_local_update(
    
    );
    /// <summary>
    /// LoroCounter method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_decrement(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_doc(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_get_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_get_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_increment(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_is_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorocounter_is_deleted(
    
    );
    /// <summary>
    /// LoroDoc method checksums. This is the largest group, one per doc method declared above.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_apply_diff(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_attach(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_check_state_correctness_slow(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_checkout(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_checkout_to_latest(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_cmp_with_frontiers(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_commit(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_commit_with(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_compact_change_store(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_config(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_config_text_style(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_detach(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_diff(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_json_in_id_span(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_json_updates(
    
    );
    /// <summary>
    /// Checksum for the JSON export without peer compression. It is separate from
    /// export_json_updates even though the two signatures look the same in C#.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_json_updates_without_peer_compression(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_shallow_snapshot(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_snapshot(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_snapshot_at(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_state_only(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_updates(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_export_updates_in_range(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_find_id_spans_between(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_fork(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_fork_at(
    
    );
    /// <summary>
    /// Checksums for the two doc methods whose names start with free. They are ordinary methods,
    /// unlike the free entries, which have no checksum.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_free_diff_calculator(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_free_history_cache(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_frontiers_to_vv(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_by_path(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_by_str_path(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_change(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_changed_containers_in(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_counter(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_cursor_pos(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_deep_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_deep_value_with_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_list(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_map(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_movable_list(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_path_to_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_pending_txn_len(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_text(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_tree(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_get_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_has_history_cache(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_import(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_import_batch(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_import_json_updates(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_import_with(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_is_detached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_is_shallow(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_jsonpath(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_len_changes(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_len_ops(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_log_estimate_size(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_minimize_frontiers(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_oplog_frontiers(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_oplog_vv(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_peer_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_revert_to(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_set_change_merge_interval(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_set_next_commit_message(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_set_peer_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_set_record_timestamp(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_shallow_since_vv(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_state_frontiers(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_state_vv(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_subscribe(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_subscribe_local_update(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_subscribe_root(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_travel_change_ancestors(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorodoc_vv_to_frontiers(
    
    );
    /// <summary>
    /// LoroList method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_clear(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_delete(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_doc(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_get(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_get_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_get_cursor(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_get_deep_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_get_id_at(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_get_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert_counter_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert_map_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert_movable_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert_text_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_insert_tree_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_is_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_is_deleted(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_is_empty(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_len(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_pop(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_push(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorolist_to_vec(
    
    );
    /// <summary>
    /// LoroMap method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_clear(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_delete(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_doc(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_deep_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_last_editor(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_or_create_counter_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_or_create_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_or_create_map_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_or_create_movable_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_or_create_text_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_or_create_tree_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_get_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert_counter_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert_map_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert_movable_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert_text_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_insert_tree_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_is_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_is_deleted(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_is_empty(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_keys(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_len(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromap_values(
    
    );
    /// <summary>
    /// LoroMovableList method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_clear(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_delete(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_doc(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_creator_at(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_cursor(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_deep_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_last_editor_at(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_last_mover_at(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_get_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert_counter_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert_map_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert_movable_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert_text_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_insert_tree_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_is_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_is_deleted(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_is_empty(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_len(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_mov(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_pop(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_push(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set_counter_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set_map_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set_movable_list_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set_text_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_set_tree_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_loromovablelist_to_vec(
    
    );
    /// <summary>
    /// LoroText method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_apply_delta(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_delete(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_delete_utf8(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_doc(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_get_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_get_cursor(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_get_editor_at_unicode_pos(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_get_richtext_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_insert(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_insert_utf8(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_is_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_is_deleted(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_is_empty(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_len_unicode(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_len_utf16(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_len_utf8(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_mark(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_push_str(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_slice(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_splice(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_to_delta(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_to_string(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_unmark(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_update(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotext_update_by_line(
    
    );
    /// <summary>
    /// LoroTree method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_children(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_children_num(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_contains(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_create(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_create_at(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_delete(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_disable_fractional_index(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_doc(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_enable_fractional_index(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_fractional_index(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_get_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_get_last_move_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_get_meta(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_get_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_get_value_with_meta(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_is_attached(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_is_deleted(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_is_fractional_index_enabled(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_is_node_deleted(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_mov(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_mov_after(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_mov_before(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_mov_to(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_nodes(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_parent(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorotree_roots(
    
    );
    /// <summary>
    /// Checksum for LoroUnknown id.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorounknown_id(
    
    );
    /// <summary>
    /// Checksums for the callback-capable types LoroValueLike, OnPop and OnPush.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_lorovaluelike_as_loro_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_onpop_on_pop(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_onpush_on_push(
    
    );
    /// <summary>
    /// StyleConfigMap method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_styleconfigmap_get(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_styleconfigmap_insert(
    
    );
    /// <summary>
    /// Checksums for Subscriber and Subscription methods.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_subscriber_on_diff(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_subscription_detach(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_subscription_unsubscribe(
    
    );
    /// <summary>
    /// UndoManager method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_add_exclude_origin_prefix(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_can_redo(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_can_undo(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_record_new_checkpoint(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_redo(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_set_max_undo_steps(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_set_merge_interval(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_set_on_pop(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_set_on_push(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_undomanager_undo(
    
    );
    /// <summary>
    /// Checksum for on_unsubscribe.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_unsubscriber_on_unsubscribe(
    
    );
    /// <summary>
    /// ValueOrContainer method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_counter(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_list(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_map(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_movable_list(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_text(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_tree(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_unknown(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_as_value(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_container_type(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_is_container(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_valueorcontainer_is_value(
    
    );
    /// <summary>
    /// VersionVector method checksums.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_diff(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_encode(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_eq(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_extend_to_include_vv(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_get_last(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_get_missing_span(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_includes_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_includes_vv(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_intersect_span(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_merge(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_partial_cmp(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_set_end(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_versionvector_set_last(
    
    );
    /// <summary>
    /// Constructor checksums, one per constructor entry above, named after their type and
    /// constructor.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_awareness_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_cursor_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_diffbatch_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_fractionalindex_from_bytes(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_fractionalindex_from_hex_string(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_frontiers_decode(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_frontiers_from_id(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_frontiers_from_ids(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_frontiers_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_lorocounter_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_lorodoc_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_lorolist_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_loromap_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_loromovablelist_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_lorotext_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_lorotree_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_styleconfigmap_default_rich_text_config(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_styleconfigmap_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_undomanager_new(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_versionvector_decode(
    
    );
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_constructor_versionvector_new(
    
    );
    /// <summary>
    /// Checksum for the SubscriberCallback method. It exists even though that type has no clone,
    /// free or method entry of its own here, only its vtable registration.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_cs_checksum_method_subscribercallback_on_diff(
    
    );
    /// <summary>
    /// Returns the UniFFI contract version the library was built with. A value that differs from
    /// the one these bindings expect means the calling conventions themselves differ, so nothing
    /// else in this class can be relied on.
    /// </summary>
    [DllImport("loro_cs", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_loro_cs_uniffi_contract_version(
    
    );
}
