using System;
using System.Collections.Generic;

namespace Pro.Loro;
/// <summary>
/// Managed handle for one native text object. The call counter starts at 1 for this instance's own
/// reference, and every native call adds one while it runs. Whichever decrement brings the counter
/// to zero frees the native object. That happens exactly once, because a zero counter refuses
/// further increments.
/// </summary>
public class LoroText : ILoroText, IDisposable {
        /// <summary>
        /// <para>Pointer to the Rust Arc of this object.</para>
        /// </summary>
    protected IntPtr pointer;

    /// <summary>
    /// This instance takes over the given pointer, and the counter's initial 1 stands for it. The
    /// pointer is released when the counter reaches zero, so it must be one this instance may free.
    /// </summary>
    public LoroText(IntPtr pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// <para>Destructor that is invoked when Garbage Collection is triggered in .NET.</para>
    /// <para>Because we have a <c>Destroy()</c> method that can be called manually by a user who wants immediate 
    /// deterministic destruction, we need to use <c>GC.SuppressFinalize()</c> to tell this object to skip finalization
    /// normal when <c>Dispose()</c> is called. This also prevents two destructor calls.</para>
    /// </summary>
    ~LoroText() {
        // Destroy uses only interlocked operations, so running it on the finalizer thread needs no
        // lock. Its guard turns a repeat after an explicit Destroy into a no-op.
        Destroy();
    }

    /// <summary>
    /// <para>Property for whether or not <c>Destroy()</c> has been called on this object.</para>
    /// <para>Because we want to track when a this object is destroyed (in <c>Destroy()</c>), we need to manually set this piece of state when that occurs.</para>
    /// </summary>
    private int _wasDestroyed = 0;

    /// <summary>
    /// This creates a new native text object, owned by this instance under the same counting rules.
    /// </summary>
    public LoroText() : this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_constructor_lorotext_new(ref _status))) {}
    /// <summary>
    /// <para>Call the Rust code to free the underlying data structure.</para>
    /// </summary>
    protected void FreeRustArcPtr() {
        // This is reached only when the counter hits zero, which happens once per instance.
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_lorotext(pointer, ref status);
        });
    }

    /// <summary>
    /// <para>Increment the counter for this object, which lets us know how many use sites this object has.</para>
    /// <para>This is used inside <c>CallWithPointer()</c> within the generated code to ensure that it doesn't do an accidental delete on something that's in-use.</para>
    /// </summary>
    private Int64 _callCounter = 1;

    /// <summary>
    /// <para>Copy the Rust pointer to this object, which lets us create a new managed instance around it with its own independent lifecycle.</para>
    /// </summary>
    protected IntPtr CloneRustArcPtr() {
        // Each clone is a separate native reference, independent of this instance's own count.
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_lorotext(pointer, ref status);
        });
    }

    /// <summary>
    /// <para>Method to destroy this Object. </para>
    /// <para>If we haven't already called <c>Destroy()</c>, then it will decrement it's counter by one -- only performing 
    /// a full destroy when the object isn't in use in any other code.</para>
    /// </summary>
    public void Destroy()
    {
        // Only allow a `Destroy()` to happen once.
        var wasDestroyed = System.Threading.Interlocked.CompareExchange(ref _wasDestroyed, 1, 0);
        // Only the first Destroy passes this guard. A later Destroy, or the finalizer after an
        // explicit Destroy, does nothing, so the initial count is released only once.
        if (wasDestroyed == 0) {
            // This releases the initial count of 1. Example: counter 1, a call starts (2), Destroy
            // runs (1), the call ends (0) and frees there. So an object is never freed under a
            // running call.
            if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }
    
    /// <summary>
    /// <para>A generic <c>Dispose()</c> implementation for when a user wants to use the <c>using</c> idiom.</para>
    /// <para>It calls the underlying Rust in the generic `Destroy` method which works with the GC in the expected way.</para>
    /// </summary>
    public void Dispose() {
        // Destroy is idempotent, so calling Dispose twice is harmless.
        Destroy();
        // Unconditionally suppress finalization to remove extra work from the GC. We're already destroyed so make it
        // do less work for this object.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// <para>Method to thread-safely increment the call counter for this object.</para>
    /// <para>We replace it with a value that's one higher.</para>
    /// </summary>
    private void IncrementCallCounter() {
        // This is a compare-and-swap loop rather than Interlocked.Increment so it can refuse to
        // move the counter from 0. A plain increment would take a freed object back to 1 and let a
        // call use a released pointer.
        while (true) {
            var observed = System.Threading.Interlocked.Read(ref _callCounter);
            // Check if we've been destroyed -- if so we can't do anything and need to fail immediately.
            if (observed == 0) {
                throw new ObjectDisposedException($"'{this.GetType().Name}' object has already been destroyed");
            }
            else if (observed == Int64.MaxValue) {
                throw new OverflowException($"'{this.GetType().Name}' call counter would overflow");
            }
            // The swap fails if another thread changed the counter after the read. The loop then
            // reads again and re-checks for 0 before retrying.
            if (System.Threading.Interlocked.CompareExchange(ref _callCounter, (observed + 1), observed) == observed) {
                break;
            }
        }   
    }

    /// <summary>
    /// <para>Method to thread-safely decrement the call counter for this object.</para>
    /// <para>We replace it with a value that's one lower, and then free this object if that has dropped to zero.</para>
    /// </summary>
    private void DecrementCallCounter() {
        // Reaching zero here means Destroy already ran during this call. The last finishing call
        // does the free in that case.
        if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// <para>Internal method to utilize an object's Rust pointer to execute the Rust function.</para>
    /// <para>At the start, it will increment the call counter using the thread-safe <c>IncrementCallCounter()</c>, before invoking the passed <c>Action</c> with the result of <c>CloneRustArcPtr()</c>.</para>
    /// <para>The function passed will utilize the Rust pointer to execute the Rust call.</para>
    /// <para>And then <c>DecrementCallCounter()</c> will decrement the counter by one using <c>System.Threading.Interlocked.Decrement</c>. If it comes to zero, then the Rust <c>Arc</c> refcount will be decremented using <c>FreeRustArcPtr()</c>.</para>
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        // The increment sits outside the try on purpose. If it throws on a destroyed object, no
        // matching decrement runs, so the counter cannot go below zero and free the native object
        // a second time.
        this.IncrementCallCounter();
        try {
            // The native call gets a fresh clone of the Arc pointer, not the stored field, so the
            // call holds its own native reference.
            action(this.CloneRustArcPtr());
        }
        finally {
            this.DecrementCallCounter();
        }
    }

    /// <summary>
    /// <para>Internal method to utilize an object's Rust pointer to execute the Rust function.</para>
    /// </summary>
    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        this.IncrementCallCounter();
        try {
            return func(this.CloneRustArcPtr());
        }
        finally {
            this.DecrementCallCounter();
        }
    }

    /// <summary>
    /// <para>Method to support the <c>ApplyDeltaDecl</c> object function for this object.</para>
    /// </summary>
    public void ApplyDelta(List<TextDelta> @delta) {
    // Native failures come back as LoroException. The delta list is lowered into a buffer before
    // the native call.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_apply_delta(thisPtr,
        FfiConverterSequenceTypeTextDelta.INSTANCE.Lower(@delta), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>CharAtDecl</c> object function for this object.</para>
    /// </summary>
    public String CharAt(UInt32 @pos) {
        // The position is passed as given. Out-of-range positions surface as LoroException, not as
        // an index error.
        return this.CallWithPointer(thisPtr => FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_char_at(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>ConvertPosDecl</c> object function for this object.</para>
    /// </summary>
    public UInt32? ConvertPos(UInt32 @index, PosType @from, PosType @to) {
        // Null means the index could not be converted between the two position kinds.
        return this.CallWithPointer(thisPtr => FfiConverterOptionalUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_convert_pos(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@index), FfiConverterTypePosType.INSTANCE.Lower(@from), FfiConverterTypePosType.INSTANCE.Lower(@to), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>DeleteDecl</c> object function for this object.</para>
    /// </summary>
    public void Delete(UInt32 @pos, UInt32 @len) {
    // Position and length are in the unit this method uses. DeleteUtf16 and DeleteUtf8 take the
    // same arguments counted in UTF-16 or UTF-8 units.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_delete(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterUInt32.INSTANCE.Lower(@len), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>DeleteUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public void DeleteUtf16(UInt32 @pos, UInt32 @len) {
    // Position and length count UTF-16 code units, matching .NET string indexing.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_delete_utf16(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterUInt32.INSTANCE.Lower(@len), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>DeleteUtf8Decl</c> object function for this object.</para>
    /// </summary>
    public void DeleteUtf8(UInt32 @pos, UInt32 @len) {
    // Position and length count UTF-8 bytes.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_delete_utf8(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterUInt32.INSTANCE.Lower(@len), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>DocDecl</c> object function for this object.</para>
    /// </summary>
    public LoroDoc Doc() {
        // The converter is optional, so this returns null when the native side has no document.
        return this.CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroDoc.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_doc(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>GetAttachedDecl</c> object function for this object.</para>
    /// </summary>
    public LoroText GetAttached() {
        // This may return null, through the optional converter.
        return this.CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroText.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_get_attached(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>GetCursorDecl</c> object function for this object.</para>
    /// </summary>
    public Cursor GetCursor(UInt32 @pos, Side @side) {
        // This may return null when no cursor is produced for the position.
        return this.CallWithPointer(thisPtr => FfiConverterOptionalTypeCursor.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_get_cursor(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterTypeSide.INSTANCE.Lower(@side), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>GetEditorAtUnicodePosDecl</c> object function for this object.</para>
    /// </summary>
    public UInt64? GetEditorAtUnicodePos(UInt32 @pos) {
        // Null means no editor is reported at that position.
        return this.CallWithPointer(thisPtr => FfiConverterOptionalUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_get_editor_at_unicode_pos(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>GetRichtextValueDecl</c> object function for this object.</para>
    /// </summary>
    public LoroValue GetRichtextValue() {
        return this.CallWithPointer(thisPtr => FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_get_richtext_value(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>IdDecl</c> object function for this object.</para>
    /// </summary>
    public ContainerId Id() {
        return this.CallWithPointer(thisPtr => FfiConverterTypeContainerID.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_id(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>InsertDecl</c> object function for this object.</para>
    /// </summary>
    public void Insert(UInt32 @pos, String @s) {
    // Position is in the same unit as Delete. Use InsertUtf16 or InsertUtf8 for code-unit or byte
    // offsets.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_insert(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterString.INSTANCE.Lower(@s), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>InsertUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public void InsertUtf16(UInt32 @pos, String @s) {
    // Position counts UTF-16 code units.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_insert_utf16(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterString.INSTANCE.Lower(@s), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>InsertUtf8Decl</c> object function for this object.</para>
    /// </summary>
    public void InsertUtf8(UInt32 @pos, String @s) {
    // Position counts UTF-8 bytes.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_insert_utf8(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterString.INSTANCE.Lower(@s), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>IsAttachedDecl</c> object function for this object.</para>
    /// </summary>
    public Boolean IsAttached() {
        return this.CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_is_attached(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>IsDeletedDecl</c> object function for this object.</para>
    /// </summary>
    public Boolean IsDeleted() {
        return this.CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_is_deleted(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>IsEmptyDecl</c> object function for this object.</para>
    /// </summary>
    public Boolean IsEmpty() {
        return this.CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_is_empty(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>LenUnicodeDecl</c> object function for this object.</para>
    /// </summary>
    public UInt32 LenUnicode() {
        // Lengths differ by unit. For example, one character outside the Basic Multilingual Plane
        // counts 1 here, 2 in LenUtf16 and 4 in LenUtf8.
        return this.CallWithPointer(thisPtr => FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_len_unicode(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>LenUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public UInt32 LenUtf16() {
        return this.CallWithPointer(thisPtr => FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_len_utf16(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>LenUtf8Decl</c> object function for this object.</para>
    /// </summary>
    public UInt32 LenUtf8() {
        return this.CallWithPointer(thisPtr => FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_len_utf8(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>MarkDecl</c> object function for this object.</para>
    /// </summary>
    public void Mark(UInt32 @from, UInt32 @to, String @key, LoroValueLike @value) {
    // The range runs from "from" to "to" in this method's own unit. MarkUtf16 and MarkUtf8 differ
    // only in the unit.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_mark(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@from), FfiConverterUInt32.INSTANCE.Lower(@to), FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroValueLike.INSTANCE.Lower(@value), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>MarkUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public void MarkUtf16(UInt32 @from, UInt32 @to, String @key, LoroValueLike @value) {
    // The range counts UTF-16 code units.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_mark_utf16(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@from), FfiConverterUInt32.INSTANCE.Lower(@to), FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroValueLike.INSTANCE.Lower(@value), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>MarkUtf8Decl</c> object function for this object.</para>
    /// </summary>
    public void MarkUtf8(UInt32 @from, UInt32 @to, String @key, LoroValueLike @value) {
    // The range counts UTF-8 bytes.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_mark_utf8(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@from), FfiConverterUInt32.INSTANCE.Lower(@to), FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroValueLike.INSTANCE.Lower(@value), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>PushStrDecl</c> object function for this object.</para>
    /// </summary>
    public void PushStr(String @s) {
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_push_str(thisPtr,
        FfiConverterString.INSTANCE.Lower(@s), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>SliceDecl</c> object function for this object.</para>
    /// </summary>
    public String Slice(UInt32 @startIndex, UInt32 @endIndex) {
        // Indexes use this method's unit. SliceUtf16 takes UTF-16 code units instead.
        return this.CallWithPointer(thisPtr => FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_slice(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@startIndex), FfiConverterUInt32.INSTANCE.Lower(@endIndex), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>SliceDeltaDecl</c> object function for this object.</para>
    /// </summary>
    public List<TextDelta> SliceDelta(UInt32 @startIndex, UInt32 @endIndex, PosType @posType) {
        // The posType argument chooses the unit for both indexes.
        return this.CallWithPointer(thisPtr => FfiConverterSequenceTypeTextDelta.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_slice_delta(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@startIndex), FfiConverterUInt32.INSTANCE.Lower(@endIndex), FfiConverterTypePosType.INSTANCE.Lower(@posType), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>SliceUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public String SliceUtf16(UInt32 @startIndex, UInt32 @endIndex) {
        return this.CallWithPointer(thisPtr => FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_slice_utf16(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@startIndex), FfiConverterUInt32.INSTANCE.Lower(@endIndex), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>SpliceDecl</c> object function for this object.</para>
    /// </summary>
    public String Splice(UInt32 @pos, UInt32 @len, String @s) {
        // Unlike SpliceUtf16, this returns a string lifted from the native result.
        return this.CallWithPointer(thisPtr => FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_splice(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterUInt32.INSTANCE.Lower(@len), FfiConverterString.INSTANCE.Lower(@s), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>SpliceUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public void SpliceUtf16(UInt32 @pos, UInt32 @len, String @s) {
    // Position and length count UTF-16 code units. This returns nothing.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_splice_utf16(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@pos), FfiConverterUInt32.INSTANCE.Lower(@len), FfiConverterString.INSTANCE.Lower(@s), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>SubscribeDecl</c> object function for this object.</para>
    /// </summary>
    public Subscription Subscribe(Subscriber @subscriber) {
        // This may return null, through the optional converter. The subscriber is lowered for the
        // native side to hold.
        return this.CallWithPointer(thisPtr => FfiConverterOptionalTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_subscribe(thisPtr,
        FfiConverterTypeSubscriber.INSTANCE.Lower(@subscriber), ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>ToDeltaDecl</c> object function for this object.</para>
    /// </summary>
    public List<TextDelta> ToDelta() {
        return this.CallWithPointer(thisPtr => FfiConverterSequenceTypeTextDelta.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_to_delta(thisPtr,  ref _status)
    )));
    }
    /// <summary>
    /// <para>Method to support the <c>UnmarkDecl</c> object function for this object.</para>
    /// </summary>
    public void Unmark(UInt32 @from, UInt32 @to, String @key) {
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_unmark(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@from), FfiConverterUInt32.INSTANCE.Lower(@to), FfiConverterString.INSTANCE.Lower(@key), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>UnmarkUtf16Decl</c> object function for this object.</para>
    /// </summary>
    public void UnmarkUtf16(UInt32 @from, UInt32 @to, String @key) {
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_unmark_utf16(thisPtr,
        FfiConverterUInt32.INSTANCE.Lower(@from), FfiConverterUInt32.INSTANCE.Lower(@to), FfiConverterString.INSTANCE.Lower(@key), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>UpdateDecl</c> object function for this object.</para>
    /// </summary>
    public void Update(String @s, UpdateOptions @options) {
    // The only declared failure is UpdateTimeoutException. LoroException is not raised through
    // this path.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<UpdateTimeoutException>(FfiConverterTypeUpdateTimeoutError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_update(thisPtr,
        FfiConverterString.INSTANCE.Lower(@s), FfiConverterTypeUpdateOptions.INSTANCE.Lower(@options), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>UpdateByLineDecl</c> object function for this object.</para>
    /// </summary>
    public void UpdateByLine(String @s, UpdateOptions @options) {
    // This has the same error contract as Update.
    this.CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCallWithError<UpdateTimeoutException>(FfiConverterTypeUpdateTimeoutError.INSTANCE,
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_update_by_line(thisPtr,
        FfiConverterString.INSTANCE.Lower(@s), FfiConverterTypeUpdateOptions.INSTANCE.Lower(@options), ref _status)
    ));
    
    }
    /// <summary>
    /// <para>Method to support the <c>UniffiTraitDisplayDecl</c> object function for this object.</para>
    /// </summary>
    public override string ToString() {
        // This goes through the native call like any other method. On a destroyed object with no
        // call running, it throws ObjectDisposedException instead of returning text.
        return this.CallWithPointer(thisPtr => FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_lorotext_uniffi_trait_display(thisPtr,  ref _status)
    )));
    }
    
}
