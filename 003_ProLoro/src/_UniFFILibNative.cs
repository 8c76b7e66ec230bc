/*
 * Declares the native entry points of loro_ffi that the managed side binds to, and runs the
 * one-time start-up that must come before any of them are used. The groups are buffer allocation,
 * per-object clone and free, constructors, callback-table registration, methods, checksum queries
 * and the contract version. The static constructor checks the library's contract version, then
 * runs the checksum check, then registers each callback interface's table, so a mismatched library
 * fails before any table is handed over. Object arguments cross as IntPtr, serialized values as
 * RustBuffer by value, and scalars as plain integer or floating types.
 */
namespace Pro.Loro {
using System;
using System.Runtime.InteropServices;

// The native entry points of the loro_ffi library the generated code in this folder calls
// (libloro_ffi.so on Linux, loro_ffi.dll on Windows). Each takes the call status last and the
// native side writes it; the callers check it through _UniffiHelpers.
internal static partial class _UniFFILib {
    /// <summary>
    /// Runs once, before the first access to any static member of _UniFFILib, including the first
    /// call to any native entry below. If any step throws, the runtime records the failure and
    /// every later use of the class throws TypeInitializationException. So a version mismatch or a
    /// failed registration leaves the whole binding unusable, not half set up. The Register calls
    /// reach back into _UniFFILib while this constructor is still running, which C# allows on the
    /// thread doing the initialization.
    /// </summary>
    static _UniFFILib() {
        // Comes first, so the first native call made is the plain version query. If loro_ffi
        // cannot be loaded, the DllNotFoundException surfaces here, wrapped in
        // TypeInitializationException, before any table is built.
        uniffiCheckContractApiVersion();
        // Runs only after the version matched, so the checksum entries are queried from a library
        // whose contract version already agrees with these declarations.
        uniffiCheckApiChecksums();
        // Each Register call hands one callback table to native code, and all of them finish
        // before the constructor returns. A callback interface added later needs its own Register
        // call in this list, or native code has no table through which to reach its managed
        // objects.
        UniffiCallbackInterfaceChangeAncestorsTraveler.Register();
        UniffiCallbackInterfaceContainerIdLike.Register();
        UniffiCallbackInterfaceEphemeralSubscriber.Register();
        UniffiCallbackInterfaceFirstCommitFromPeerCallback.Register();
        UniffiCallbackInterfaceJsonPathSubscriber.Register();
        UniffiCallbackInterfaceLocalEphemeralListener.Register();
        UniffiCallbackInterfaceLocalUpdateCallback.Register();
        UniffiCallbackInterfaceLoroValueLike.Register();
        UniffiCallbackInterfaceOnPop.Register();
        UniffiCallbackInterfaceOnPush.Register();
        UniffiCallbackInterfacePreCommitCallback.Register();
        UniffiCallbackInterfaceSubscriber.Register();
        // The last registration. Once it returns, every native entry below can be called with the
        // callback tables already in place.
        UniffiCallbackInterfaceUnsubscriber.Register();
    }

    /// <summary>
    /// Compares the version the library reports with the single value these declarations were
    /// written for. Any difference, newer or older, throws UniffiContractVersionException; there is
    /// no accepted range.
    /// </summary>
    static void uniffiCheckContractApiVersion() {
        // The version query takes no status argument, so it cannot report an error through a
        // status. A library that lacks the symbol fails instead with EntryPointNotFoundException
        // at this call.
        var scaffolding_contract_version = ffi_loro_ffi_uniffi_contract_version();
        // Exact equality is required: a library answering 25 or 27 is rejected the same way as any
        // other value. The message quotes both the expected and the returned number, so the
        // mismatch can be read from the exception alone.
        if (26 != scaffolding_contract_version) {
            throw new UniffiContractVersionException($"Pro.Loro: uniffi bindings expected version `26`, library returned `{scaffolding_contract_version}`");
        }
    }

    /// <summary>
    /// No EntryPoint is given, so every declaration binds to the native symbol with exactly its C#
    /// method name. Renaming a method changes the symbol looked up, and the error appears only at
    /// that method's first call, because resolution is lazy and per method. This entry asks native
    /// code for a buffer of the given size and returns the RustBuffer struct by value. size is a
    /// ulong: a long length of -1 converted unchecked would arrive as 18446744073709551615.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_loro_ffi_rustbuffer_alloc(ulong size, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Hands a RustBuffer back to native code. The struct goes by value, so the caller's copy keeps
    /// the same fields after the call; reusing that copy afterwards would point at memory native
    /// code was asked to free.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_loro_ffi_rustbuffer_free(RustBuffer buf, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Each clone_ entry takes a native object pointer and returns another IntPtr of the same kind,
    /// and each suffix has a matching free_ entry further down. An IntPtr is a plain address that
    /// the garbage collector neither tracks nor releases. Whatever holds a returned pointer must
    /// hand it back to native code itself; the runtime never does so on its own.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_awareness(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_changeancestorstraveler(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_changemodifier(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_configure(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_containeridlike(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_cursor(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_diffbatch(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Same form as the other clone_ entries: pointer in, pointer out, status written through the
    /// reference. The suffix alone decides which native type is meant, so passing a pointer of a
    /// different kind compiles without complaint, since every object pointer is just IntPtr.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_ephemeralstore(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_ephemeralsubscriber(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_firstcommitfrompeercallback(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_fractionalindex(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_frontiers(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_jsonpathsubscriber(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_localephemerallistener(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_localupdatecallback(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorocounter(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The document clone follows the same contract as the container clones around it. Both the
    /// argument and the result are untyped IntPtr, so the compiler cannot stop a list pointer from
    /// being passed here.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorodoc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorolist(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_loromap(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_loromovablelist(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorotext(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorotree(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorounknown(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_lorovaluelike(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_onpop(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_onpush(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_precommitcallback(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_styleconfigmap(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_subscriber(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_subscription(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Here the status parameter is a bare IntPtr instead of a reference. The interop layer passes
    /// whatever address the caller supplies, rather than the address of a managed variable, so the
    /// caller must provide status memory that stays valid for the whole call. The unsubscriber
    /// clone on the next line has the same form.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_undomanager(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_unsubscriber(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_valueorcontainer(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_versionrange(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_clone_versionvector(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Constructors return the new object's pointer directly. Serialized input, here the data
    /// buffer, arrives as a RustBuffer by value, while object inputs to other constructors arrive
    /// as IntPtr.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_cursor_decode(RustBuffer data, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Three serialized arguments plus originPos as a uint, so the position runs from 0 to
    /// 4294967295 and cannot be negative. An unchecked cast of -1 from int arrives as 4294967295
    /// rather than failing. The marshaller binds arguments by position, not by name, so the order
    /// id, container, side, originPos must match the native signature exactly.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_cursor_new(RustBuffer id, RustBuffer container, RustBuffer side, uint originPos, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Constructors without arguments still take the status by reference. They have no other out
    /// parameter, so the status and the returned pointer are the only results the caller gets back.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_diffbatch_new(ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Two ways to build a fractional index, from bytes or from a string, both serialized in a
    /// RustBuffer. The @ on bytes and str changes nothing because neither is a C# keyword; it
    /// matters only for names such as event or record elsewhere.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_fractionalindex_from_bytes(RustBuffer @bytes, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_fractionalindex_from_hex_string(RustBuffer @str, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Frontiers can be built empty, from one id, from a list of ids, or from encoded bytes. Each
    /// input arrives serialized in a RustBuffer, and each path returns a new object pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_frontiers_decode(RustBuffer @bytes, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_frontiers_from_id(RustBuffer @id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_frontiers_from_ids(RustBuffer @ids, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_frontiers_new(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_lorocounter_new(ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The document constructor takes no arguments, and so do the container constructors on the
    /// following lines. Their pointers are the kind the insert_*_container and set_*_container
    /// methods accept as child.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_lorodoc_new(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_lorolist_new(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_loromap_new(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_loromovablelist_new(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_lorotext_new(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_lorotree_new(ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Two argument-free constructors for the style config map return the same kind of pointer.
    /// Callers tell the results apart only by which entry they called.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_styleconfigmap_default_rich_text_config(ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_styleconfigmap_new(ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Takes an existing version vector by its object pointer, not by a serialized buffer. The
    /// pointer must refer to a live native object for the duration of the call.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_versionrange_from_vv(IntPtr vv, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_versionrange_new(ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Version vectors can be built empty or from a byte buffer. This parameter has no @, unlike
    /// the fractional-index and frontiers constructors above; both forms declare the same
    /// identifier.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_versionvector_decode(RustBuffer bytes, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_constructor_versionvector_new(ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The free_ entries return nothing but still take a status reference, and each takes one
    /// object pointer. After a successful call the pointer, and every copy of it, must be treated
    /// as handed back; using it again, or freeing it twice, passes native code an address it was
    /// already told to release.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_awareness(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_changeancestorstraveler(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_changemodifier(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_configure(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_containeridlike(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_cursor(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_diffbatch(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_ephemeralstore(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_ephemeralsubscriber(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_firstcommitfrompeercallback(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_fractionalindex(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_frontiers(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_jsonpathsubscriber(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_localephemerallistener(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_localupdatecallback(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorocounter(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The document is released the same way as its containers. A container pointer obtained from
    /// the document is a separate IntPtr with its own free_ entry; releasing one does not involve
    /// the other at this level.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorodoc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorolist(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_loromap(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_loromovablelist(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorotext(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorotree(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorounknown(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_lorovaluelike(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_onpop(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_onpush(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_precommitcallback(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_styleconfigmap(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_subscriber(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_subscription(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The undo manager's free entry takes its status as a bare IntPtr, like its clone entry, so
    /// the caller supplies the status address itself. The unsubscriber's free entry on the next
    /// line does the same.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_undomanager(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_unsubscriber(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_valueorcontainer(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_versionrange(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_free_versionvector(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Called only from the Register methods of the UniffiCallbackInterface classes, each passing
    /// its static _vtable by reference. These init functions take no status, so a native failure
    /// during registration cannot come back through one.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_changeancestorstraveler(ref UniffiVTableCallbackInterfaceChangeAncestorsTraveler vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_containeridlike(ref UniffiVTableCallbackInterfaceContainerIdLike vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_ephemeralsubscriber(ref UniffiVTableCallbackInterfaceEphemeralSubscriber vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_firstcommitfrompeercallback(ref UniffiVTableCallbackInterfaceFirstCommitFromPeerCallback vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_jsonpathsubscriber(ref UniffiVTableCallbackInterfaceJsonPathSubscriber vtable);
    /// <summary>
    /// The listener table passed here has its own struct type, like every other interface. The
    /// compiler therefore rejects passing one interface's table to another interface's init
    /// function.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_localephemerallistener(ref UniffiVTableCallbackInterfaceLocalEphemeralListener vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_localupdatecallback(ref UniffiVTableCallbackInterfaceLocalUpdateCallback vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_lorovaluelike(ref UniffiVTableCallbackInterfaceLoroValueLike vtable);
    /// <summary>
    /// The undo callback interfaces register through the same one-argument form. Both are
    /// registered in the static constructor together with the rest, before any native call can take
    /// place.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_onpop(ref UniffiVTableCallbackInterfaceOnPop vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_onpush(ref UniffiVTableCallbackInterfaceOnPush vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_precommitcallback(ref UniffiVTableCallbackInterfacePreCommitCallback vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_subscriber(ref UniffiVTableCallbackInterfaceSubscriber vtable);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_init_callback_vtable_unsubscriber(ref UniffiVTableCallbackInterfaceUnsubscriber vtable);
    /// <summary>
    /// Methods take the object pointer first, then their arguments, then the status. Here encoded
    /// peer data goes in as a RustBuffer and a RustBuffer comes back. The caller lifts it into
    /// managed values, and ffi_loro_ffi_rustbuffer_free is the entry that can release its native
    /// memory.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_awareness_apply(IntPtr ptr, RustBuffer encodedPeersInfo, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_awareness_encode(IntPtr ptr, RustBuffer peers, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_awareness_encode_all(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_awareness_get_all_states(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_awareness_get_local_state(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// A peer id crosses as a ulong from 0 to 18446744073709551615. Stored in a long, values above
    /// 9223372036854775807 read as negative; 2^63, for example, becomes -9223372036854775808.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_ffi_fn_method_awareness_peer(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_awareness_remove_outdated(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The new local state is passed as an object pointer rather than a serialized value, so it
    /// must be a native object created earlier, not a managed value lowered into a buffer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_awareness_set_local_state(IntPtr ptr, IntPtr value, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The reverse direction of the traveler interface: managed code calling a traveler that lives
    /// on the native side. The answer comes back as an sbyte, the same width the managed Travel
    /// entry writes through its out parameter.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_changeancestorstraveler_travel(IntPtr ptr, RustBuffer change, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Two setters on a change modifier: a message serialized in a RustBuffer, and a signed 64-bit
    /// timestamp on the next line. Neither returns a value, so only the status shows whether the
    /// call succeeded.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_changemodifier_set_message(IntPtr ptr, RustBuffer msg, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_changemodifier_set_timestamp(IntPtr ptr, long timestamp, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// fork returns an IntPtr, so its result is a new object pointer the caller holds separately
    /// from the configuration it was called on.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_configure_fork(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Getter and setter for the merge interval both use a signed 64-bit long, so any value read
    /// can be passed back to the setter without conversion.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern long uniffi_loro_ffi_fn_method_configure_merge_interval(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_configure_record_timestamp(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_configure_set_merge_interval(IntPtr ptr, long interval, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_configure_set_record_timestamp(IntPtr ptr, sbyte @record, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Text style configuration comes back as an object pointer, not a serialized value, so reading
    /// it gives the caller one more IntPtr to hold and later hand back.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_configure_text_style_config(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The native side's form of the container-id interface: the type goes in serialized and a
    /// serialized id is returned. The managed AsContainerId entry delivers its result through a ref
    /// RustBuffer instead, so the same interface has different signatures in the two directions.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_containeridlike_as_container_id(IntPtr ptr, RustBuffer ty, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_cursor_encode(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_diffbatch_get_diff(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// push takes the container id and the diff as two RustBuffers and returns a RustBuffer. Both
    /// arguments are the same struct type, so swapping them at a call site would still compile.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_diffbatch_push(IntPtr ptr, RustBuffer cid, RustBuffer diff, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The ephemeral store mixes argument kinds: incoming data and keys are serialized in
    /// RustBuffers, while set takes its value as an object pointer. Only the getters and encoders
    /// return buffers; apply, delete and remove_outdated return nothing.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_ephemeralstore_apply(IntPtr ptr, RustBuffer data, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_ephemeralstore_delete(IntPtr ptr, RustBuffer key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_ephemeralstore_encode(IntPtr ptr, RustBuffer key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_ephemeralstore_encode_all(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_ephemeralstore_get(IntPtr ptr, RustBuffer key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_ephemeralstore_get_all_states(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_ephemeralstore_keys(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_ephemeralstore_remove_outdated(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The key is serialized but the value is an object pointer, so a caller needs a live native
    /// value object before it can store anything under a key.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_ephemeralstore_set(IntPtr ptr, RustBuffer key, IntPtr value, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Both subscribe entries take the listener as an IntPtr and return an IntPtr, the pointer form
    /// used for objects throughout this list. The result is therefore an object to be held and
    /// later handed back, not a serialized value.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_ephemeralstore_subscribe(IntPtr ptr, IntPtr listener, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_ephemeralstore_subscribe_local_update(IntPtr ptr, IntPtr listener, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// event is a C# keyword, so the @ is required for this parameter to compile. The managed
    /// counterpart of this method is OnEphemeralEvent in the ephemeral subscriber's callback table.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_ephemeralsubscriber_on_ephemeral_event(IntPtr ptr, RustBuffer @event, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_firstcommitfrompeercallback_on_first_commit_from_peer(IntPtr ptr, RustBuffer payload, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Display entries return text serialized in a RustBuffer. The text type has the same kind of
    /// entry further down.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_fractionalindex_uniffi_trait_display(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_frontiers_encode(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Equality is computed natively from two object pointers and returned as an sbyte. Comparing
    /// the IntPtr values in C# compares only addresses, so two equal frontiers held at different
    /// addresses would look unequal that way.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_frontiers_eq(IntPtr ptr, IntPtr @other, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_frontiers_is_empty(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// to_vec turns a frontiers object into a serialized list. The from_ids constructor goes the
    /// other way, taking a serialized list and returning an object.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_frontiers_to_vec(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The JSON path notification takes nothing but the object and the status, the same shape as
    /// the managed OnJsonpathChanged entry, which receives only its handle.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_jsonpathsubscriber_on_jsonpath_changed(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_localephemerallistener_on_ephemeral_update(IntPtr ptr, RustBuffer @update, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_localupdatecallback_on_local_update(IntPtr ptr, RustBuffer update, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Counter amounts are doubles in both directions, for increment, decrement and get_value
    /// alike. A double crosses unchanged as an IEEE 754 value, so a fractional step such as 0.1 is
    /// not stored exactly.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorocounter_decrement(IntPtr ptr, double value, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// doc and get_attached return a RustBuffer rather than an IntPtr, so their results arrive
    /// serialized and must be lifted. The same pair appears on every container type below.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorocounter_doc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorocounter_get_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern double uniffi_loro_ffi_fn_method_lorocounter_get_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorocounter_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorocounter_increment(IntPtr ptr, double value, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// is_attached and is_deleted answer with an sbyte each. They are two separate native calls, so
    /// their answers are not read together in one step.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorocounter_is_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorocounter_is_deleted(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Container-level subscribe entries return a RustBuffer, while the document-level subscribe
    /// entries further down return an IntPtr. The two kinds of result need different lifting even
    /// though both come from a subscribe call.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorocounter_subscribe(IntPtr ptr, IntPtr subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The diff arrives as an object pointer, such as one built through the diff batch constructor
    /// and its push method, not as a serialized value.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_apply_diff(IntPtr ptr, IntPtr diff, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_attach(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// This check returns nothing, so its outcome can only be seen in the status written through
    /// the reference.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_check_state_correctness_slow(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// checkout takes the target frontiers as an object pointer; checkout_to_latest on the next
    /// line needs no argument. attach and detach further up also take nothing but the document.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_checkout(IntPtr ptr, IntPtr frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_checkout_to_latest(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// clear_next_commit_options takes no argument. The matching setters further down take options,
    /// message and origin as RustBuffers and the timestamp as a long.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_clear_next_commit_options(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The comparison result comes back serialized in a RustBuffer, not as an integer, so the
    /// caller must lift it before it can branch on the outcome.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_cmp_with_frontiers(IntPtr ptr, IntPtr other, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_commit(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// commit_with is commit with one serialized options argument. Both return nothing, so the
    /// status is the only sign of failure.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_commit_with(IntPtr ptr, RustBuffer options, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_compact_change_store(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// config returns an IntPtr, so the configuration object is reached through its own pointer and
    /// its own methods further up, and released through its own free_ entry.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_config(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The two style setters take different forms: the default text style as a serialized
    /// RustBuffer, and the full text style as an object pointer, such as one from the style config
    /// map constructors.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_config_default_text_style(IntPtr ptr, RustBuffer textStyle, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_config_text_style(IntPtr ptr, IntPtr textStyle, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The root container to delete is named by a serialized container id, not by an object
    /// pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_delete_root_container(IntPtr ptr, RustBuffer cid, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_detach(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// diff takes two frontiers pointers, a then b, and returns a new object pointer. Both
    /// arguments are IntPtr, so swapping them still compiles.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_diff(IntPtr ptr, IntPtr a, IntPtr b, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_json_in_id_span(IntPtr ptr, RustBuffer idSpan, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The JSON export entries take start and end version vectors as object pointers. The variant
    /// on the next line has the same signature, so only the symbol name separates them.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_json_updates(IntPtr ptr, IntPtr startVv, IntPtr endVv, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_json_updates_without_peer_compression(IntPtr ptr, IntPtr startVv, IntPtr endVv, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Shallow snapshot and snapshot_at take frontiers as an object pointer. export_state_only a
    /// few lines down takes its frontiers as a RustBuffer, so the same word names two different
    /// argument forms in this group.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_shallow_snapshot(IntPtr ptr, IntPtr frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_snapshot(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_snapshot_at(IntPtr ptr, IntPtr frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_state_only(IntPtr ptr, RustBuffer frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_updates(IntPtr ptr, IntPtr vv, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The update range is given as serialized spans rather than version vector pointers, unlike
    /// export_updates just above, which takes one vector pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_export_updates_in_range(IntPtr ptr, RustBuffer spans, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// from and to are both frontiers pointers and the result is serialized. from is a contextual
    /// keyword usable as an identifier without @, which is why this parameter has none.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_find_id_spans_between(IntPtr ptr, IntPtr from, IntPtr to, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_fork(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// fork takes nothing and fork_at takes frontiers. Both return a new document pointer that is
    /// separate from the one they were called on.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_fork_at(IntPtr ptr, IntPtr frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Although named free_, these two belong to the method group: their symbols carry
    /// _method_lorodoc_ and they take the document pointer. The free_ entries that release object
    /// pointers are the separate group further up.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_free_diff_calculator(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_free_history_cache(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// frontiers_to_vv returns a serialized RustBuffer, while vv_to_frontiers further down returns
    /// an object pointer, so converting in the two directions yields different result forms.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_frontiers_to_vv(IntPtr ptr, IntPtr frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Two path lookups, each taking its path serialized in a RustBuffer and returning a serialized
    /// result.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_by_path(IntPtr ptr, RustBuffer path, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_by_str_path(IntPtr ptr, RustBuffer path, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_change(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// An id serialized in a RustBuffer plus a uint length from 0 to 4294967295. A negative int
    /// length cast unchecked would arrive as a very large count.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_changed_containers_in(IntPtr ptr, RustBuffer id, uint len, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// get_container takes its id as a RustBuffer, while the typed getters that follow take their
    /// id as an IntPtr. The same word id stands for two argument forms here.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_container(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The typed getters get_counter, get_list, get_map, get_movable_list, get_text and get_tree
    /// all take their id as an object pointer and return a container pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_get_counter(IntPtr ptr, IntPtr id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_cursor_pos(IntPtr ptr, IntPtr cursor, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_deep_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_deep_value_with_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_get_list(IntPtr ptr, IntPtr id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_get_map(IntPtr ptr, IntPtr id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_get_movable_list(IntPtr ptr, IntPtr id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_path_to_container(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// A uint result from 0 to 4294967295. Values above 2147483647 would turn negative if stored in
    /// an int.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_lorodoc_get_pending_txn_len(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_get_text(IntPtr ptr, IntPtr id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_get_tree(IntPtr ptr, IntPtr id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_get_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorodoc_has_container(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorodoc_has_history_cache(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The import entries return a RustBuffer, so each has a serialized result to lift even when
    /// the caller needs only the status.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_import(IntPtr ptr, RustBuffer bytes, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_import_batch(IntPtr ptr, RustBuffer bytes, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_import_json_updates(IntPtr ptr, RustBuffer json, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// import_with adds an origin, serialized like the bytes, after the data argument.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_import_with(IntPtr ptr, RustBuffer bytes, RustBuffer origin, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorodoc_is_detached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorodoc_is_shallow(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The JSON path query and its result are both serialized. The subscribe_jsonpath entry further
    /// down takes a path in the same form, plus a callback pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_jsonpath(IntPtr ptr, RustBuffer path, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Change and operation counts come back as ulong. A count above 9223372036854775807 would show
    /// as negative in a long, so the unsigned type should be kept through the managed wrapper.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_ffi_fn_method_lorodoc_len_changes(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_ffi_fn_method_lorodoc_len_ops(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_minimize_frontiers(IntPtr ptr, IntPtr frontiers, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// oplog_frontiers, oplog_vv, shallow_since_vv, state_frontiers and state_vv all return object
    /// pointers, so every read gives the caller a new pointer to hold and later hand back.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_oplog_frontiers(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_oplog_vv(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// peer_id and set_peer_id both use ulong, so a value read can be written back unchanged
    /// without sign conversion.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_ffi_fn_method_lorodoc_peer_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The JSON text is serialized, while the version range is an object pointer, such as one from
    /// the version range constructors.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorodoc_redact_json_updates(IntPtr ptr, RustBuffer json, IntPtr versionRange, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The version to revert to is a frontiers object pointer. Like checkout, it returns nothing,
    /// and only the status shows failure.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_revert_to(IntPtr ptr, IntPtr version, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The merge interval is a signed 64-bit long, the same type used by the configuration's
    /// merge-interval getter and setter.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_change_merge_interval(IntPtr ptr, long interval, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// hide crosses as an sbyte, like every boolean in this list. A managed bool has to be lowered
    /// before the call.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_hide_empty_root_containers(IntPtr ptr, sbyte hide, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_message(IntPtr ptr, RustBuffer msg, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_options(IntPtr ptr, RustBuffer options, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_origin(IntPtr ptr, RustBuffer origin, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_timestamp(IntPtr ptr, long timestamp, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Takes the peer id as a ulong, matching peer_id's return type.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_peer_id(IntPtr ptr, ulong peer, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_set_record_timestamp(IntPtr ptr, sbyte @record, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_shallow_since_vv(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_state_frontiers(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_state_vv(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The container id is serialized and the subscriber is an object pointer. The result is an
    /// IntPtr, unlike the container-level subscribe entries, which return a RustBuffer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_subscribe(IntPtr ptr, RustBuffer containerId, IntPtr subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The first-commit, JSON path, local-update and pre-commit subscriptions each take a callback
    /// pointer and return an IntPtr. Their managed counterparts are the callback tables registered
    /// in the static constructor.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_subscribe_first_commit_from_peer(IntPtr ptr, IntPtr callback, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_subscribe_jsonpath(IntPtr ptr, RustBuffer path, IntPtr callback, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_subscribe_local_update(IntPtr ptr, IntPtr callback, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_subscribe_pre_commit(IntPtr ptr, IntPtr callback, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_subscribe_root(IntPtr ptr, IntPtr subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// ids is serialized and f is an object pointer. When the traveler behind f is a managed
    /// object, native code reaches it through the table
    /// UniffiCallbackInterfaceChangeAncestorsTraveler registered, and the sbyte its Travel entry
    /// writes is the answer native code reads.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorodoc_travel_change_ancestors(IntPtr ptr, RustBuffer ids, IntPtr f, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Takes a version vector pointer and returns a frontiers pointer. It is the object-to-object
    /// direction, unlike frontiers_to_vv, which returns a buffer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorodoc_vv_to_frontiers(IntPtr ptr, IntPtr vv, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorolist_clear(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Position and length are both uint. Swapping them compiles, and an unchecked cast of a
    /// negative int turns into a value above 2147483647.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorolist_delete(IntPtr ptr, uint pos, uint len, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_doc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// index is a uint, so the largest index that can be asked for is 4294967295. The element comes
    /// back serialized.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_get(IntPtr ptr, uint index, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_get_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// A cursor request takes a uint position and a serialized side, and the cursor comes back
    /// serialized, whereas the cursor constructors further up return an object pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_get_cursor(IntPtr ptr, uint pos, RustBuffer side, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_get_deep_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_get_id_at(IntPtr ptr, uint pos, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_get_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The inserted value is an object pointer, not a serialized value, so callers need a native
    /// value object before inserting.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorolist_insert(IntPtr ptr, uint pos, IntPtr v, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// insert_*_container takes a child container pointer and returns a pointer of its own. The
    /// caller ends up with two IntPtr values to track, the child it passed in and the result.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorolist_insert_counter_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorolist_insert_list_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorolist_insert_map_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorolist_insert_movable_list_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorolist_insert_text_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorolist_insert_tree_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorolist_is_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorolist_is_deleted(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorolist_is_empty(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_lorolist_len(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// pop returns its result serialized with no separate flag, so any absent value has to be
    /// expressed inside the buffer itself.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_pop(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorolist_push(IntPtr ptr, IntPtr v, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The list's subscribe returns a RustBuffer, like the other container-level subscribe entries.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_subscribe(IntPtr ptr, IntPtr subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorolist_to_vec(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromap_clear(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The @ on key, v and child changes nothing, since none is a C# keyword. Binding depends on
    /// the method name, not on parameter names, so these names can change without affecting which
    /// symbol is called.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromap_delete(IntPtr ptr, RustBuffer @key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_doc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_get(IntPtr ptr, RustBuffer @key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_get_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_get_deep_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The last editor for a key comes back serialized, like the movable list's per-position editor
    /// and mover queries further down.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_get_last_editor(IntPtr ptr, RustBuffer @key, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// get_or_create_*_container takes a key and a child pointer and returns a container pointer.
    /// Its shape is identical to insert_*_container further down, so only the symbol name separates
    /// the two behaviors.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_get_or_create_counter_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_get_or_create_list_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_get_or_create_map_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_get_or_create_movable_list_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_get_or_create_text_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_get_or_create_tree_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_get_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Maps store values by serialized key with the value as an object pointer, the same split as
    /// the ephemeral store's set.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromap_insert(IntPtr ptr, RustBuffer @key, IntPtr @v, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_insert_counter_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_insert_list_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_insert_map_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_insert_movable_list_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_insert_text_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromap_insert_tree_container(IntPtr ptr, RustBuffer @key, IntPtr @child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_loromap_is_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_loromap_is_deleted(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_loromap_is_empty(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// keys and values each return one serialized buffer. Reading both is two separate native
    /// calls, not one step.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_keys(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Map length is a uint, like list length, so both sizes fit in 0 to 4294967295.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_loromap_len(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_subscribe(IntPtr ptr, IntPtr @subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromap_values(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromovablelist_clear(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromovablelist_delete(IntPtr ptr, uint pos, uint len, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_doc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get(IntPtr ptr, uint index, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Creator, last editor and last mover queries each take a uint position and return a
    /// serialized result.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_creator_at(IntPtr ptr, uint pos, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_cursor(IntPtr ptr, uint pos, RustBuffer side, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_deep_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_last_editor_at(IntPtr ptr, uint pos, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_last_mover_at(IntPtr ptr, uint pos, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_get_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromovablelist_insert(IntPtr ptr, uint pos, IntPtr v, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_insert_counter_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_insert_list_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_insert_map_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_insert_movable_list_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_insert_text_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_insert_tree_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_loromovablelist_is_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_loromovablelist_is_deleted(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_loromovablelist_is_empty(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_loromovablelist_len(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Both positions are uint, so swapping from and to at a call site compiles and passes the
    /// reversed move to native code.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromovablelist_mov(IntPtr ptr, uint from, uint to, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_pop(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromovablelist_push(IntPtr ptr, IntPtr v, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// set replaces at a uint position with a value pointer. The set_*_container variants that
    /// follow take a child container pointer and return one, like the insert variants.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_loromovablelist_set(IntPtr ptr, uint pos, IntPtr value, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_set_counter_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_set_list_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_set_map_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_set_movable_list_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_set_text_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_loromovablelist_set_tree_container(IntPtr ptr, uint pos, IntPtr child, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_subscribe(IntPtr ptr, IntPtr subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_loromovablelist_to_vec(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The delta is serialized in a RustBuffer. The @ is not needed, as delta is not a keyword.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_apply_delta(IntPtr ptr, RustBuffer @delta, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The character comes back serialized. Its position is a uint whose unit is given by the
    /// entry's name and matches the plain insert and delete entries.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_char_at(IntPtr ptr, uint @pos, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Here from and to are serialized values naming position kinds, not uint positions as in the
    /// move entries, while index is the uint being converted.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_convert_pos(IntPtr ptr, uint @index, RustBuffer @from, RustBuffer @to, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Three delete entries with identical signatures. The suffix names the unit pos and len count,
    /// and the same text gives different counts per unit: "é" is one scalar value and one UTF-16
    /// unit but two UTF-8 bytes, and "😀" is one scalar value, two UTF-16 units and four UTF-8
    /// bytes.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_delete(IntPtr ptr, uint @pos, uint @len, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_delete_utf16(IntPtr ptr, uint @pos, uint @len, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_delete_utf8(IntPtr ptr, uint @pos, uint @len, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_doc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_get_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_get_cursor(IntPtr ptr, uint @pos, RustBuffer @side, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_get_editor_at_unicode_pos(IntPtr ptr, uint @pos, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_get_richtext_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The three insert entries take the same arguments. C# string indices and string.Length count
    /// UTF-16 code units, so a position taken from a managed string lines up with the _utf16
    /// variant, not the plain or _utf8 ones.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_insert(IntPtr ptr, uint @pos, RustBuffer @s, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_insert_utf16(IntPtr ptr, uint @pos, RustBuffer @s, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_insert_utf8(IntPtr ptr, uint @pos, RustBuffer @s, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotext_is_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotext_is_deleted(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotext_is_empty(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Three length queries, one per unit, each returning a uint. For "héllo" they would read 5, 5
    /// and 6, since "é" takes two bytes in UTF-8.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_lorotext_len_unicode(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_lorotext_len_utf16(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_lorotext_len_utf8(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// mark takes a uint range, a serialized key and a value pointer. The two variants that follow
    /// have the same signature and differ only in the unit of from and to.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_mark(IntPtr ptr, uint @from, uint @to, RustBuffer @key, IntPtr @value, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_mark_utf16(IntPtr ptr, uint @from, uint @to, RustBuffer @key, IntPtr @value, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_mark_utf8(IntPtr ptr, uint @from, uint @to, RustBuffer @key, IntPtr @value, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// push_str takes only the serialized string and no position, so the caller needs no unit
    /// choice for it.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_push_str(IntPtr ptr, RustBuffer @s, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// slice and slice_utf16 take the same two uint bounds. Only the symbol name tells native code
    /// which unit the bounds use.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_slice(IntPtr ptr, uint @startIndex, uint @endIndex, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// slice_delta carries its position kind as a serialized posType instead of splitting into
    /// per-unit entries as slice does.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_slice_delta(IntPtr ptr, uint @startIndex, uint @endIndex, RustBuffer @posType, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_slice_utf16(IntPtr ptr, uint @startIndex, uint @endIndex, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The plain splice returns a RustBuffer, while splice_utf16 two lines below returns nothing.
    /// Code that moves between the two must drop or add the result handling.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_splice(IntPtr ptr, uint @pos, uint @len, RustBuffer @s, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_splice_utf16(IntPtr ptr, uint @pos, uint @len, RustBuffer @s, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_subscribe(IntPtr ptr, IntPtr @subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The delta comes back serialized, the same form apply_delta accepts as input.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_to_delta(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotext_uniffi_trait_display(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// unmark takes a range and key but no value, unlike mark. It exists in a plain and a _utf16
    /// form only.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_unmark(IntPtr ptr, uint @from, uint @to, RustBuffer @key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_unmark_utf16(IntPtr ptr, uint @from, uint @to, RustBuffer @key, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// update and update_by_line both take the new text and options as RustBuffers. Both are the
    /// same struct type, so swapping them still compiles.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_update(IntPtr ptr, RustBuffer @s, RustBuffer @options, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotext_update_by_line(IntPtr ptr, RustBuffer @s, RustBuffer @options, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Tree node ids, as parent and target, cross as serialized RustBuffers throughout the tree
    /// entries, not as object pointers.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_children(IntPtr ptr, RustBuffer parent, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// children_num returns a RustBuffer rather than a uint, so the count arrives serialized,
    /// unlike list and map lengths.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_children_num(IntPtr ptr, RustBuffer parent, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotree_contains(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// create takes a serialized parent and returns the new node id serialized. create_at adds a
    /// uint index after the parent.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_create(IntPtr ptr, RustBuffer parent, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_create_at(IntPtr ptr, RustBuffer parent, uint index, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_delete(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_disable_fractional_index(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_doc(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// jitter is a byte from 0 to 255. An unchecked conversion of 300 arrives as 44 (300 - 256),
    /// while a checked conversion throws OverflowException instead.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_enable_fractional_index(IntPtr ptr, byte jitter, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The fractional index comes back serialized here, whereas the FractionalIndex constructors
    /// further up return an object pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_fractional_index(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_get_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_get_last_move_id(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Node metadata comes back as an object pointer, a map the caller then works with through the
    /// map entries above.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_loro_ffi_fn_method_lorotree_get_meta(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_get_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_get_value_with_meta(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotree_is_attached(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotree_is_deleted(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotree_is_fractional_index_enabled(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_lorotree_is_node_deleted(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// mov, mov_after and mov_before each take two serialized node ids. Swapping target with
    /// parent, after or before compiles.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_mov(IntPtr ptr, RustBuffer target, RustBuffer parent, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_mov_after(IntPtr ptr, RustBuffer target, RustBuffer after, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_mov_before(IntPtr ptr, RustBuffer target, RustBuffer before, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// mov_to adds a uint position after the serialized target and parent.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_lorotree_mov_to(IntPtr ptr, RustBuffer target, RustBuffer parent, uint to, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// nodes and roots take no argument and parent takes one serialized target; all three return
    /// serialized results.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_nodes(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_parent(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_roots(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorotree_subscribe(IntPtr ptr, IntPtr subscriber, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorounknown_id(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The native side's form of the value-like interface. The managed AsLoroValue entry writes its
    /// result through a ref RustBuffer, while this entry returns one.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_lorovaluelike_as_loro_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// on_pop takes three serialized arguments and returns nothing. on_push on the next line also
    /// takes three serialized arguments but returns a RustBuffer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_onpop_on_pop(IntPtr ptr, RustBuffer undoOrRedo, RustBuffer span, RustBuffer undoMeta, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_onpush_on_push(IntPtr ptr, RustBuffer undoOrRedo, RustBuffer span, RustBuffer diffEvent, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_precommitcallback_on_pre_commit(IntPtr ptr, RustBuffer payload, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Style config map entries use serialized keys and values in both directions, unlike the main
    /// map's insert, which takes its value as a pointer.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_styleconfigmap_get(IntPtr ptr, RustBuffer key, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_styleconfigmap_insert(IntPtr ptr, RustBuffer key, RustBuffer value, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_subscriber_on_diff(IntPtr ptr, RustBuffer diff, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// detach and unsubscribe both take only the subscription pointer, so the symbol name is the
    /// only thing telling native code which is meant.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_subscription_detach(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_subscription_unsubscribe(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Every undo manager method takes its status as a bare IntPtr. A caller must supply the
    /// address of status memory that stays valid for the call, rather than a managed variable
    /// passed by reference.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_add_exclude_origin_prefix(IntPtr ptr, RustBuffer prefix, IntPtr _uniffi_out_err);
    /// <summary>
    /// can_redo and can_undo answer with an sbyte, the boolean width used throughout this list.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_undomanager_can_redo(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_undomanager_can_undo(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// group_end and group_start take only the manager pointer. Being separate calls, they rely on
    /// the caller to pair them.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_group_end(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_group_start(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// The undo manager's peer is a ulong, the same range as document peer ids.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong uniffi_loro_ffi_fn_method_undomanager_peer(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_record_new_checkpoint(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// redo and undo return an sbyte, so besides the status each call yields a boolean-width answer
    /// to read.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_undomanager_redo(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// redo_count and undo_count return uint, 0 to 4294967295.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_undomanager_redo_count(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// The maximum step count is a uint, so a negative int cast unchecked becomes a large limit
    /// rather than an error.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_set_max_undo_steps(IntPtr ptr, uint @size, IntPtr _uniffi_out_err);
    /// <summary>
    /// Merge interval as a signed 64-bit long, matching the document's set_change_merge_interval.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_set_merge_interval(IntPtr ptr, long @interval, IntPtr _uniffi_out_err);
    /// <summary>
    /// The pop and push callbacks arrive as serialized RustBuffers, unlike the subscribe entries,
    /// which take callback objects as IntPtr.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_set_on_pop(IntPtr ptr, RustBuffer @onPop, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_undomanager_set_on_push(IntPtr ptr, RustBuffer @onPush, IntPtr _uniffi_out_err);
    /// <summary>
    /// The four top_* entries return serialized values and take only the manager pointer and its
    /// status address.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_undomanager_top_redo_meta(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_undomanager_top_redo_value(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_undomanager_top_undo_meta(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_undomanager_top_undo_value(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_undomanager_undo(IntPtr ptr, IntPtr _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_loro_ffi_fn_method_undomanager_undo_count(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// The unsubscriber notification takes its status as a bare IntPtr, like the undo manager
    /// entries.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_unsubscriber_on_unsubscribe(IntPtr ptr, IntPtr _uniffi_out_err);
    /// <summary>
    /// The as_* entries each return a serialized result for one container kind or a plain value.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_container(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_counter(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_list(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_map(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_movable_list(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_text(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_tree(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_unknown(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_as_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// container_type comes back serialized, while is_container and is_value answer with sbyte.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_valueorcontainer_container_type(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_valueorcontainer_is_container(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_valueorcontainer_is_value(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionrange_clear(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// contains_id and contains_id_span take serialized arguments and answer with an sbyte.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionrange_contains_id(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionrange_contains_id_span(IntPtr ptr, RustBuffer span, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// contains_ops_between takes two version vector pointers, vvA then vvB. Swapping them
    /// compiles.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionrange_contains_ops_between(IntPtr ptr, IntPtr vvA, IntPtr vvB, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Extending by an id span mutates the range in place and returns nothing.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionrange_extends_to_include_id_span(IntPtr ptr, RustBuffer span, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// get takes a ulong peer and returns that peer's entry serialized. get_all_ranges and
    /// get_peers return whole collections serialized.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionrange_get(IntPtr ptr, ulong peer, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionrange_get_all_ranges(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionrange_get_peers(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionrange_has_overlap_with(IntPtr ptr, RustBuffer span, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// start and end are signed int, -2147483648 to 2147483647, unlike the uint positions used by
    /// containers. The peer is still a ulong.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionrange_insert(IntPtr ptr, ulong peer, int start, int end, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionrange_is_empty(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// diff takes the other vector as a pointer and returns a serialized result.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_diff(IntPtr ptr, IntPtr rhs, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_encode(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionvector_eq(IntPtr ptr, IntPtr other, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// extend_to_include_vv and merge both take another vector pointer and return nothing. Their
    /// signatures are identical, so only the symbol name separates them.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionvector_extend_to_include_vv(IntPtr ptr, IntPtr other, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The peer is a ulong and the result is serialized.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_get_last(IntPtr ptr, ulong peer, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_get_missing_span(IntPtr ptr, IntPtr target, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// includes_id takes a serialized id and includes_vv a vector pointer, two argument forms for
    /// similar questions.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionvector_includes_id(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionvector_includes_vv(IntPtr ptr, IntPtr other, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_intersect_span(IntPtr ptr, RustBuffer target, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionvector_merge(IntPtr ptr, IntPtr other, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// partial_cmp returns its outcome serialized, like the document's cmp_with_frontiers.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_partial_cmp(IntPtr ptr, IntPtr other, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// set_end and set_last share one signature, a serialized id, so only the symbol name
    /// distinguishes them.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionvector_set_end(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_loro_ffi_fn_method_versionvector_set_last(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The whole vector comes back as one serialized map.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_loro_ffi_fn_method_versionvector_to_hashmap(IntPtr ptr, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// try_update_last returns an sbyte, so the caller learns from the result whether the update
    /// happened, not only from the status.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_loro_ffi_fn_method_versionvector_try_update_last(IntPtr ptr, RustBuffer id, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The checksum entries take no arguments and no status, and each returns a ushort from 0 to
    /// 65535. They touch no object, so they can be called before anything is constructed. That is
    /// why the static constructor can run the checksum check right after the version check.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_func_decode_import_blob_meta();
    /// <summary>
    /// Each checksum symbol names one function, method or constructor, following the same segments
    /// as the callable symbols: func_, method_ then type and name, or constructor_.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_func_get_version();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_apply();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_encode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_encode_all();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_get_all_states();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_get_local_state();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_peer();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_remove_outdated();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_awareness_set_local_state();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_changeancestorstraveler_travel();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_changemodifier_set_message();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_changemodifier_set_timestamp();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_configure_fork();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_configure_merge_interval();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_configure_record_timestamp();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_configure_set_merge_interval();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_configure_set_record_timestamp();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_configure_text_style_config();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_containeridlike_as_container_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_cursor_encode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_diffbatch_get_diff();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_diffbatch_push();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_apply();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_delete();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_encode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_encode_all();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_get();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_get_all_states();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_keys();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_remove_outdated();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_set();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralstore_subscribe_local_update();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_ephemeralsubscriber_on_ephemeral_event();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_firstcommitfrompeercallback_on_first_commit_from_peer();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_frontiers_encode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_frontiers_eq();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_frontiers_is_empty();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_frontiers_to_vec();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_jsonpathsubscriber_on_jsonpath_changed();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_localephemerallistener_on_ephemeral_update();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_localupdatecallback_on_local_update();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_decrement();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_doc();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_get_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_get_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_increment();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_is_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_is_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorocounter_subscribe();
    /// <summary>
    /// Document method checksums follow the same alphabetical order as the document method entries
    /// further up, so adding a method means adding an entry in both places.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_apply_diff();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_attach();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_check_state_correctness_slow();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_checkout();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_checkout_to_latest();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_clear_next_commit_options();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_cmp_with_frontiers();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_commit();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_commit_with();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_compact_change_store();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_config();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_config_default_text_style();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_config_text_style();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_delete_root_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_detach();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_diff();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_json_in_id_span();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_json_updates();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_json_updates_without_peer_compression();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_shallow_snapshot();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_snapshot();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_snapshot_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_state_only();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_updates();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_export_updates_in_range();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_find_id_spans_between();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_fork();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_fork_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_free_diff_calculator();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_free_history_cache();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_frontiers_to_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_by_path();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_by_str_path();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_change();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_changed_containers_in();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_counter();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_cursor_pos();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_deep_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_deep_value_with_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_list();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_map();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_movable_list();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_path_to_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_pending_txn_len();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_text();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_tree();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_get_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_has_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_has_history_cache();
    /// <summary>
    /// The import, export and subscribe checksums are plain ushort queries, whatever the signatures
    /// of the methods they name.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_import();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_import_batch();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_import_json_updates();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_import_with();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_is_detached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_is_shallow();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_jsonpath();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_len_changes();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_len_ops();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_minimize_frontiers();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_oplog_frontiers();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_oplog_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_peer_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_redact_json_updates();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_revert_to();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_change_merge_interval();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_hide_empty_root_containers();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_message();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_options();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_origin();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_timestamp();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_peer_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_set_record_timestamp();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_shallow_since_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_state_frontiers();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_state_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_subscribe_first_commit_from_peer();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_subscribe_jsonpath();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_subscribe_local_update();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_subscribe_pre_commit();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_subscribe_root();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_travel_change_ancestors();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorodoc_vv_to_frontiers();
    /// <summary>
    /// List, map and movable-list checksums each cover a full method set, including every
    /// insert_*_container and set_*_container variant.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_clear();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_delete();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_doc();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_get();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_get_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_get_cursor();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_get_deep_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_get_id_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_get_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert_counter_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert_map_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert_movable_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert_text_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_insert_tree_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_is_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_is_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_is_empty();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_len();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_pop();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_push();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorolist_to_vec();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_clear();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_delete();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_doc();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_deep_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_last_editor();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_or_create_counter_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_or_create_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_or_create_map_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_or_create_movable_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_or_create_text_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_or_create_tree_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_get_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert_counter_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert_map_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert_movable_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert_text_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_insert_tree_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_is_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_is_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_is_empty();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_keys();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_len();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromap_values();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_clear();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_delete();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_doc();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_creator_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_cursor();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_deep_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_last_editor_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_last_mover_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_get_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert_counter_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert_map_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert_movable_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert_text_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_insert_tree_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_is_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_is_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_is_empty();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_len();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_mov();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_pop();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_push();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set_counter_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set_map_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set_movable_list_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set_text_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_set_tree_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_loromovablelist_to_vec();
    /// <summary>
    /// Each text position unit has its own checksum entry, for example delete, delete_utf16 and
    /// delete_utf8, just as each has its own callable entry.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_apply_delta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_char_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_convert_pos();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_delete();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_delete_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_delete_utf8();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_doc();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_get_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_get_cursor();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_get_editor_at_unicode_pos();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_get_richtext_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_insert();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_insert_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_insert_utf8();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_is_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_is_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_is_empty();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_len_unicode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_len_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_len_utf8();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_mark();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_mark_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_mark_utf8();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_push_str();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_slice();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_slice_delta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_slice_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_splice();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_splice_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_to_delta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_unmark();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_unmark_utf16();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_update();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotext_update_by_line();
    /// <summary>
    /// Tree method checksums are listed in the same order as the tree method entries further up.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_children();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_children_num();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_contains();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_create();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_create_at();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_delete();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_disable_fractional_index();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_doc();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_enable_fractional_index();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_fractional_index();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_get_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_get_last_move_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_get_meta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_get_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_get_value_with_meta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_is_attached();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_is_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_is_fractional_index_enabled();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_is_node_deleted();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_mov();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_mov_after();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_mov_before();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_mov_to();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_nodes();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_parent();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_roots();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorotree_subscribe();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorounknown_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_lorovaluelike_as_loro_value();
    /// <summary>
    /// The undo callback and callback-interface checksums take no status either. This differs from
    /// the undo manager's own method entries, which take their status as a bare IntPtr.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_onpop_on_pop();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_onpush_on_push();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_precommitcallback_on_pre_commit();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_styleconfigmap_get();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_styleconfigmap_insert();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_subscriber_on_diff();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_subscription_detach();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_subscription_unsubscribe();
    /// <summary>
    /// Undo manager checksums have the same argument-free form as all the others.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_add_exclude_origin_prefix();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_can_redo();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_can_undo();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_group_end();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_group_start();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_peer();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_record_new_checkpoint();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_redo();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_redo_count();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_set_max_undo_steps();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_set_merge_interval();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_set_on_pop();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_set_on_push();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_top_redo_meta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_top_redo_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_top_undo_meta();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_top_undo_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_undo();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_undomanager_undo_count();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_unsubscriber_on_unsubscribe();
    /// <summary>
    /// Value-or-container and version-range checksums continue in the same order as their method
    /// entries.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_counter();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_list();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_map();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_movable_list();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_text();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_tree();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_unknown();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_as_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_container_type();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_is_container();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_valueorcontainer_is_value();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_clear();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_contains_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_contains_id_span();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_contains_ops_between();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_extends_to_include_id_span();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_get();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_get_all_ranges();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_get_peers();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_has_overlap_with();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_insert();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionrange_is_empty();
    /// <summary>
    /// Version vector checksums close the method_ part of the list. The constructor_ checksums
    /// follow.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_diff();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_encode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_eq();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_extend_to_include_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_get_last();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_get_missing_span();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_includes_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_includes_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_intersect_span();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_merge();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_partial_cmp();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_set_end();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_set_last();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_to_hashmap();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_method_versionvector_try_update_last();
    /// <summary>
    /// Constructor checksums use the constructor_ segment in their symbols and, like the method
    /// ones, take nothing and return a ushort.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_awareness_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_cursor_decode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_cursor_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_diffbatch_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_ephemeralstore_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_fractionalindex_from_bytes();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_fractionalindex_from_hex_string();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_frontiers_decode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_frontiers_from_id();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_frontiers_from_ids();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_frontiers_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_lorocounter_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_lorodoc_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_lorolist_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_loromap_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_loromovablelist_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_lorotext_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_lorotree_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_styleconfigmap_default_rich_text_config();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_styleconfigmap_new();
    /// <summary>
    /// The undo manager constructor checksum sits alphabetically between the style config map and
    /// version range constructors, the same order as the other constructor checksums.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_undomanager_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_versionrange_from_vv();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_versionrange_new();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_versionvector_decode();
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_loro_ffi_checksum_constructor_versionvector_new();
    /// <summary>
    /// The version query read first by the static constructor. It returns a uint and, like the
    /// checksum entries, takes no status. The value it returns must equal the one
    /// uniffiCheckContractApiVersion expects, or the class never finishes initializing.
    /// </summary>
    [DllImport("loro_ffi", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_loro_ffi_uniffi_contract_version();
}
}
