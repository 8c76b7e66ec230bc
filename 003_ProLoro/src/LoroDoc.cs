/*
 * Wraps a native document handle in a reference-counted C# object and forwards each public method
 * to one exported native lorodoc function through the _UniffiHelpers and _UniFFILib layers. Every
 * public method runs inside CallWithPointer, which raises _callCounter, hands the native function
 * a freshly cloned handle, and lowers the count again in a finally block. The stored handle owns
 * one unit of that count from construction. Destroy, reached from Dispose or the finalizer,
 * removes that unit once, so the native free runs either at once or when the last in-flight call
 * returns. Arguments pass through FfiConverter singletons on the way in, and results are lifted
 * back into managed types before the count drops.
 */
using System;
using System.Threading;
using Pro.Loro;
using System.Collections.Generic;

namespace Pro.Loro {
    /// <summary>
    /// The native handle is released only through Dispose or the finalizer. Once the count has
    /// reached zero, every further method call fails in IncrementCallCounter with
    /// ObjectDisposedException before any native code runs. All changes to the count go through
    /// Interlocked, so a Destroy that races with calls on other threads cannot free the handle
    /// while one of those calls still holds a unit.
    /// </summary>
    public class LoroDoc : ILoroDoc, IDisposable {
        /// <summary>
        /// Handle received from the native constructor or from the IntPtr constructor. Only
        /// CloneRustArcPtr and FreeRustArcPtr pass it to native code. It is not cleared after
        /// freeing, so a zero _callCounter, not this field, marks the freed state.
        /// </summary>
        protected IntPtr pointer;
        /// <summary>
        /// Stays 0 until the first Destroy, then becomes 1. It is flipped with CompareExchange, so
        /// Dispose, the finalizer and concurrent Destroy calls together remove the object's own
        /// unit from _callCounter exactly once.
        /// </summary>
        private int _wasDestroyed;
        /// <summary>
        /// Starts at 1, the unit held by the object itself, and gains one per call in progress.
        /// Example: an idle object is at 1; two concurrent calls raise it to 3; Destroy drops it to
        /// 2; the calls end at 1 then 0, and the second one to end frees the handle. Zero is
        /// terminal because IncrementCallCounter refuses to raise it.
        /// </summary>
        private long _callCounter = 1;

        /// <summary>
        /// Stores the handle as given, without cloning or checking it. This object passes it to the
        /// native free function once its count reaches zero, so the handle is released through this
        /// wrapper.
        /// </summary>
        public LoroDoc(IntPtr pointer) {
            this.pointer = pointer;
        }
        /// <summary>
        /// Runs only if Dispose was not called, because Dispose suppresses finalization. When no
        /// call is in flight, Destroy's decrement goes from 1 to 0 and the native free runs on the
        /// finalizer thread.
        /// </summary>
        ~LoroDoc() {
            Destroy();
        }

        /// <summary>
        /// Asks the native constructor for a new document handle inside RustCall and chains to the
        /// IntPtr constructor. A new document therefore starts with _callCounter at 1 and
        /// _wasDestroyed at 0.
        /// </summary>
        public LoroDoc() : this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_constructor_lorodoc_new(ref _status))) { }

        /// <summary>
        /// Releases the stored handle through the native free function. It is reached only when a
        /// decrement lands exactly on zero. That happens at most once, because the count never
        /// rises from zero and Destroy subtracts its unit only once.
        /// </summary>
        protected void FreeRustArcPtr() {
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            _UniFFILib.uniffi_loro_ffi_fn_free_lorodoc(this.pointer, ref status);
});
        }

        /// <summary>
        /// Obtains a second handle to the same native document. CallWithPointer calls this only
        /// after raising the count, so cloning never starts on a handle whose free has already run.
        /// </summary>
        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_lorodoc(this.pointer, ref status);
});
        }

        /// <summary>
        /// Drops the unit the object holds for itself. Calling it twice, or from Dispose and then
        /// the finalizer, changes the count only once.
        /// </summary>
        public void Destroy()
        {
            // Only the caller that moves the flag from 0 to 1 continues; any later call sees 1 and
            // returns without touching the count.
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
                // With no call in flight the count goes from 1 to 0 and the handle is freed here.
                // Otherwise it stays positive, and the last DecrementCallCounter frees it instead.
                if (Interlocked.Decrement(ref _callCounter) == 0) {
                    FreeRustArcPtr();
                }
            }
        }

        /// <summary>
        /// Can be called repeatedly, because the flag in Destroy makes later calls no-ops.
        /// </summary>
        public void Dispose()
        {
            this.Destroy();
            // Tells the runtime not to run ~LoroDoc for this object, since Destroy has already
            // run.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Adds one to the count with a compare-and-swap loop: read the current value, check it,
        /// then try to store value plus one, retrying if another thread changed it in between. A
        /// value of 0 means the handle has been freed, so it throws ObjectDisposedException. A
        /// value of long.MaxValue throws OverflowException rather than wrapping to a negative
        /// count.
        /// </summary>
        private void IncrementCallCounter() {
            long current;
            do {
                // Interlocked.Read gives an untorn 64-bit read even on 32-bit platforms, where a
                // plain long read is not atomic.
                current = Interlocked.Read(ref _callCounter);
                if (current == 0) {
                    throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                }
                if (current == long.MaxValue) {
                    throw new OverflowException($"'{GetType().Name}' call counter would overflow");
                }
            } while (current != Interlocked.CompareExchange(ref _callCounter, current + 1, current));
        }

        /// <summary>
        /// Counterpart of IncrementCallCounter, used only after a successful increment. If Destroy
        /// ran while this call was in flight, this decrement may be the one that reaches zero, and
        /// the free then runs on the calling thread as the call returns.
        /// </summary>
        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }

        /// <summary>
        /// IncrementCallCounter sits outside the try, so a failed increment, which changes nothing,
        /// is not followed by a decrement. Cloning, lowering arguments and the native call are all
        /// covered by the finally, so the count is restored even when any of them throws.
        /// </summary>
        internal void CallWithPointer(Action<IntPtr> action) {
            IncrementCallCounter();
            try {
                // CloneRustArcPtr is evaluated before action is invoked, so the lambda receives
                // the clone, and argument conversion inside the lambda happens after the clone is
                // taken.
                action(CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        /// <summary>
        /// Same protocol as the Action overload, returning whatever func returns. Lifting the
        /// native result happens inside func, so the managed value is complete before the finally
        /// lowers the count.
        /// </summary>
        internal T CallWithPointer<T>(Func<IntPtr, T> func) {
            IncrementCallCounter();
            try {
                return func(CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }
        
        /// <summary>
        /// Lowers the DiffBatch and passes it to the native apply_diff function. A native error is
        /// read through FfiConverterTypeLoroError and surfaces as LoroException.
        /// </summary>
        public void ApplyDiff(DiffBatch diff) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_apply_diff(
                      thisPtr, 
                        FfiConverterTypeDiffBatch.INSTANCE.Lower(diff), ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to the native attach function with no arguments. No error converter is
        /// supplied, unlike Checkout.
        /// </summary>
        public void Attach() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_attach(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to check_state_correctness_slow. It takes no arguments and returns nothing, and
        /// only RustCall sees the status it reports.
        /// </summary>
        public void CheckStateCorrectnessSlow() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_check_state_correctness_slow(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the Frontiers for the native checkout function. Failures are converted through
        /// FfiConverterTypeLoroError into LoroException.
        /// </summary>
        public void Checkout(Frontiers frontiers) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_checkout(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to checkout_to_latest with no arguments and, unlike Checkout, without an error
        /// converter.
        /// </summary>
        public void CheckoutToLatest() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_checkout_to_latest(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to the native clear_next_commit_options function. It has no arguments, no
        /// result and no error converter.
        /// </summary>
        public void ClearNextCommitOptions() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_clear_next_commit_options(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the Frontiers, calls cmp_with_frontiers, and lifts the raw result into an
        /// Ordering through FfiConverterTypeOrdering.
        /// </summary>
        public Ordering CmpWithFrontiers(Frontiers other) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeOrdering.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_cmp_with_frontiers(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(other), ref _status)))
            );
        }
        
        /// <summary>
        /// Forwards to the native commit function without options. CommitWith is the variant that
        /// lowers a CommitOptions.
        /// </summary>
        public void Commit() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_commit(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the CommitOptions for commit_with, a different native function from
        /// set_next_commit_options, which takes the same converted type.
        /// </summary>
        public void CommitWith(CommitOptions options) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_commit_with(
                      thisPtr, 
                        FfiConverterTypeCommitOptions.INSTANCE.Lower(options), ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to compact_change_store with no arguments and no result.
        /// </summary>
        public void CompactChangeStore() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_compact_change_store(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Lifts the native config result into a Configure through FfiConverterTypeConfigure. The
        /// returned object comes from the converter, not from a field of this class.
        /// </summary>
        public Configure Config() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConfigure.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_config(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// FfiConverterOptionalTypeStyleConfig lowers the nullable StyleConfig, so null is a valid
        /// argument and is passed on as an absent value.
        /// </summary>
        public void ConfigDefaultTextStyle(StyleConfig? textStyle) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_config_default_text_style(
                      thisPtr, 
                        FfiConverterOptionalTypeStyleConfig.INSTANCE.Lower(textStyle), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers a StyleConfigMap for config_text_style. Unlike ConfigDefaultTextStyle, the
        /// argument is not optional.
        /// </summary>
        public void ConfigTextStyle(StyleConfigMap textStyle) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_config_text_style(
                      thisPtr, 
                        FfiConverterTypeStyleConfigMap.INSTANCE.Lower(textStyle), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the ContainerId through FfiConverterTypeContainerID for delete_root_container. No
        /// error converter is supplied.
        /// </summary>
        public void DeleteRootContainer(ContainerId cid) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_delete_root_container(
                      thisPtr, 
                        FfiConverterTypeContainerID.INSTANCE.Lower(cid), ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to the native detach function. IsDetached queries the matching native getter.
        /// </summary>
        public void Detach() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_detach(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers both Frontiers in the order a, b. The native diff function returns a raw IntPtr
        /// handle, which FfiConverterTypeDiffBatch lifts into a DiffBatch, and errors become
        /// LoroException.
        /// </summary>
        public DiffBatch Diff(Frontiers a, Frontiers b) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeDiffBatch.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<IntPtr, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_diff(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(a), 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(b), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers one IdSpan and lifts the result as a List&lt;string&gt; through
        /// FfiConverterSequenceString.
        /// </summary>
        public List<string> ExportJsonInIdSpan(IdSpan idSpan) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterSequenceString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_json_in_id_span(
                      thisPtr, 
                        FfiConverterTypeIdSpan.INSTANCE.Lower(idSpan), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers startVv then endVv and lifts the native result into a string. No error converter
        /// is supplied.
        /// </summary>
        public string ExportJsonUpdates(VersionVector startVv, VersionVector endVv) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_json_updates(
                      thisPtr, 
                        FfiConverterTypeVersionVector.INSTANCE.Lower(startVv), 
                        FfiConverterTypeVersionVector.INSTANCE.Lower(endVv), ref _status)))
            );
        }
        
        /// <summary>
        /// Same argument order and result type as ExportJsonUpdates, but calls
        /// export_json_updates_without_peer_compression instead.
        /// </summary>
        public string ExportJsonUpdatesWithoutPeerCompression(VersionVector startVv, VersionVector endVv) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_json_updates_without_peer_compression(
                      thisPtr, 
                        FfiConverterTypeVersionVector.INSTANCE.Lower(startVv), 
                        FfiConverterTypeVersionVector.INSTANCE.Lower(endVv), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the Frontiers. The native function returns a RustBuffer that is lifted into a
        /// byte[], and encode failures come through FfiConverterTypeLoroEncodeError as
        /// LoroEncodeException.
        /// </summary>
        public byte[] ExportShallowSnapshot(Frontiers frontiers) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroEncodeException>(FfiConverterTypeLoroEncodeError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_shallow_snapshot(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)))
            );
        }
        
        /// <summary>
        /// Takes no arguments. It shares the RustBuffer-to-byte[] lifting and LoroEncodeException
        /// handling of the other byte-returning Export methods.
        /// </summary>
        public byte[] ExportSnapshot() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroEncodeException>(FfiConverterTypeLoroEncodeError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_snapshot(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Same as ExportSnapshot, but lowers a Frontiers for export_snapshot_at.
        /// </summary>
        public byte[] ExportSnapshotAt(Frontiers frontiers) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroEncodeException>(FfiConverterTypeLoroEncodeError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_snapshot_at(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)))
            );
        }
        
        /// <summary>
        /// The Frontiers is nullable here and goes through FfiConverterOptionalTypeFrontiers, so
        /// null is passed on as an absent value rather than rejected in C#.
        /// </summary>
        public byte[] ExportStateOnly(Frontiers? frontiers) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroEncodeException>(FfiConverterTypeLoroEncodeError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_state_only(
                      thisPtr, 
                        FfiConverterOptionalTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers one VersionVector for export_updates and returns the lifted bytes. Failures
        /// surface as LoroEncodeException.
        /// </summary>
        public byte[] ExportUpdates(VersionVector vv) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroEncodeException>(FfiConverterTypeLoroEncodeError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_updates(
                      thisPtr, 
                        FfiConverterTypeVersionVector.INSTANCE.Lower(vv), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the whole list as one sequence through FfiConverterSequenceTypeIdSpan, so every
        /// span reaches the native side in a single call. One byte[] comes back.
        /// </summary>
        public byte[] ExportUpdatesInRange(List<IdSpan> spans) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroEncodeException>(FfiConverterTypeLoroEncodeError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_export_updates_in_range(
                      thisPtr, 
                        FfiConverterSequenceTypeIdSpan.INSTANCE.Lower(spans), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers from then to, calls find_id_spans_between, and lifts a VersionVectorDiff. No
        /// error converter is supplied.
        /// </summary>
        public VersionVectorDiff FindIdSpansBetween(Frontiers from, Frontiers to) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVersionVectorDiff.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_find_id_spans_between(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(from), 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(to), ref _status)))
            );
        }
        
        /// <summary>
        /// The native result is lifted by FfiConverterTypeLoroDoc into a LoroDoc. Destroy on this
        /// object touches only this object's own count, so the returned document is released
        /// through its own Dispose or finalizer.
        /// </summary>
        public LoroDoc Fork() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroDoc.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_fork(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Like Fork, but lowers a Frontiers for fork_at. The same release rule applies to the
        /// returned LoroDoc.
        /// </summary>
        public LoroDoc ForkAt(Frontiers frontiers) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroDoc.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_fork_at(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)))
            );
        }
        
        /// <summary>
        /// Forwards to free_diff_calculator. It releases nothing on the C# side and leaves
        /// _callCounter as CallWithPointer found it.
        /// </summary>
        public void FreeDiffCalculator() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_free_diff_calculator(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Forwards to free_history_cache without affecting this wrapper's handle or count.
        /// HasHistoryCache queries the matching native getter.
        /// </summary>
        public void FreeHistoryCache() {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_free_history_cache(
                      thisPtr, ref _status)
            ));
        }
        
        /// <summary>
        /// Lifts the result through FfiConverterOptionalTypeVersionVector, so it is null whenever
        /// the native result is absent for the given Frontiers.
        /// </summary>
        public VersionVector? FrontiersToVv(Frontiers frontiers) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterOptionalTypeVersionVector.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_frontiers_to_vv(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the path as a sequence of Index values. The optional converter returns null when
        /// the native result is absent.
        /// </summary>
        public ValueOrContainer? GetByPath(List<Index> path) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_by_path(
                      thisPtr, 
                        FfiConverterSequenceTypeIndex.INSTANCE.Lower(path), ref _status)))
            );
        }
        
        /// <summary>
        /// Takes the path as one string rather than a List&lt;Index&gt;. The result is lifted
        /// through the same optional ValueOrContainer converter as GetByPath.
        /// </summary>
        public ValueOrContainer? GetByStrPath(string path) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_by_str_path(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(path), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers an Id through FfiConverterTypeID and returns null when the native lookup yields
        /// no ChangeMeta.
        /// </summary>
        public ChangeMeta? GetChange(Id id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterOptionalTypeChangeMeta.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_change(
                      thisPtr, 
                        FfiConverterTypeID.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the Id and then len as an unsigned 32-bit value. The result is a
        /// List&lt;ContainerId&gt; from FfiConverterSequenceTypeContainerID.
        /// </summary>
        public List<ContainerId> GetChangedContainersIn(Id id, uint len) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterSequenceTypeContainerID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_changed_containers_in(
                      thisPtr, 
                        FfiConverterTypeID.INSTANCE.Lower(id), 
                        FfiConverterUInt32.INSTANCE.Lower(len), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a ValueOrContainer? through the optional converter, which is null when the native
        /// side yields none for this ContainerId.
        /// </summary>
        public ValueOrContainer? GetContainer(ContainerId id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_container(
                      thisPtr, 
                        FfiConverterTypeContainerID.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Takes a ContainerIdLike rather than a ContainerId, as do GetList, GetMap,
        /// GetMovableList, GetText and GetTree. Unlike GetContainer, the declared result type is
        /// not nullable.
        /// </summary>
        public LoroCounter GetCounter(ContainerIdLike id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroCounter.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_counter(
                      thisPtr, 
                        FfiConverterTypeContainerIdLike.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// The only method here whose error converter is
        /// FfiConverterTypeCannotFindRelativePosition, so native failures surface as
        /// CannotFindRelativePosition. Otherwise a PosQueryResult is lifted from the returned
        /// RustBuffer.
        /// </summary>
        public PosQueryResult GetCursorPos(Cursor cursor) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypePosQueryResult.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, CannotFindRelativePosition>(FfiConverterTypeCannotFindRelativePosition.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_cursor_pos(
                      thisPtr, 
                        FfiConverterTypeCursor.INSTANCE.Lower(cursor), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a LoroValue from get_deep_value, with no arguments and no error converter.
        /// </summary>
        public LoroValue GetDeepValue() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_deep_value(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Same lifting as GetDeepValue, but from get_deep_value_with_id.
        /// </summary>
        public LoroValue GetDeepValueWithId() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_deep_value_with_id(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the ContainerIdLike and lifts a LoroList through FfiConverterTypeLoroList.
        /// </summary>
        public LoroList GetList(ContainerIdLike id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroList.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_list(
                      thisPtr, 
                        FfiConverterTypeContainerIdLike.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Same shape as GetList, lifting a LoroMap.
        /// </summary>
        public LoroMap GetMap(ContainerIdLike id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroMap.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_map(
                      thisPtr, 
                        FfiConverterTypeContainerIdLike.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Same shape as GetList, lifting a LoroMovableList.
        /// </summary>
        public LoroMovableList GetMovableList(ContainerIdLike id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroMovableList.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_movable_list(
                      thisPtr, 
                        FfiConverterTypeContainerIdLike.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// The converter wraps an optional sequence, so null and an empty list are different
        /// results.
        /// </summary>
        public List<ContainerPath>? GetPathToContainer(ContainerId id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterOptionalSequenceTypeContainerPath.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_path_to_container(
                      thisPtr, 
                        FfiConverterTypeContainerID.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts the count as a uint through FfiConverterUInt32.
        /// </summary>
        public uint GetPendingTxnLen() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_pending_txn_len(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Same shape as GetList, lifting a LoroText.
        /// </summary>
        public LoroText GetText(ContainerIdLike id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroText.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_text(
                      thisPtr, 
                        FfiConverterTypeContainerIdLike.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Same shape as GetList, lifting a LoroTree.
        /// </summary>
        public LoroTree GetTree(ContainerIdLike id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroTree.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_tree(
                      thisPtr, 
                        FfiConverterTypeContainerIdLike.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a LoroValue from get_value, a different native function from the one GetDeepValue
        /// calls.
        /// </summary>
        public LoroValue GetValue() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_get_value(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers a ContainerId, not a ContainerIdLike, and lifts the native answer into a bool.
        /// </summary>
        public bool HasContainer(ContainerId id) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_has_container(
                      thisPtr, 
                        FfiConverterTypeContainerID.INSTANCE.Lower(id), ref _status)))
            );
        }
        
        /// <summary>
        /// Takes no arguments and lifts a bool from has_history_cache.
        /// </summary>
        public bool HasHistoryCache() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_has_history_cache(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the byte[] and lifts the ImportStatus from the returned RustBuffer. Native
        /// failures surface as LoroException.
        /// </summary>
        public ImportStatus Import(byte[] bytes) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeImportStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_import(
                      thisPtr, 
                        FfiConverterByteArray.INSTANCE.Lower(bytes), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers all arrays as one sequence through FfiConverterSequenceByteArray, so the whole
        /// batch goes to the native side in a single call and a single ImportStatus comes back.
        /// </summary>
        public ImportStatus ImportBatch(List<byte[]> bytes) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeImportStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_import_batch(
                      thisPtr, 
                        FfiConverterSequenceByteArray.INSTANCE.Lower(bytes), ref _status)))
            );
        }
        
        /// <summary>
        /// Takes the updates as a JSON string rather than bytes. Result and error handling match
        /// Import.
        /// </summary>
        public ImportStatus ImportJsonUpdates(string json) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeImportStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_import_json_updates(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(json), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers bytes then origin, in that order, for import_with; otherwise it works like
        /// Import.
        /// </summary>
        public ImportStatus ImportWith(byte[] bytes, string origin) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeImportStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_import_with(
                      thisPtr, 
                        FfiConverterByteArray.INSTANCE.Lower(bytes), 
                        FfiConverterString.INSTANCE.Lower(origin), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a bool from is_detached.
        /// </summary>
        public bool IsDetached() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_is_detached(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a bool from is_shallow.
        /// </summary>
        public bool IsShallow() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_is_shallow(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the path string and lifts the matches as a List&lt;ValueOrContainer&gt;. Errors
        /// come through FfiConverterTypeJsonPathError as JsonPathException.
        /// </summary>
        public List<ValueOrContainer> Jsonpath(string path) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterSequenceTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, JsonPathException>(FfiConverterTypeJsonPathError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_jsonpath(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(path), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a ulong from len_changes.
        /// </summary>
        public ulong LenChanges() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_len_changes(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a ulong from len_ops.
        /// </summary>
        public ulong LenOps() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_len_ops(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers a Frontiers and lifts a FrontiersOrId through FfiConverterTypeFrontiersOrID.
        /// </summary>
        public FrontiersOrId MinimizeFrontiers(Frontiers frontiers) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeFrontiersOrID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_minimize_frontiers(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(frontiers), ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a Frontiers from oplog_frontiers, a different native function from the one
        /// StateFrontiers calls.
        /// </summary>
        public Frontiers OplogFrontiers() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeFrontiers.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_oplog_frontiers(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a VersionVector from oplog_vv, a different native function from the one StateVv
        /// calls.
        /// </summary>
        public VersionVector OplogVv() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVersionVector.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_oplog_vv(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts the native value as a ulong. SetPeerId is the setter that passes a ulong back to
        /// set_peer_id.
        /// </summary>
        public ulong PeerId() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_peer_id(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers json then versionRange and lifts the result as a new string, leaving the input
        /// string unchanged. Native failures surface as LoroException.
        /// </summary>
        public string RedactJsonUpdates(string json, VersionRange versionRange) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_redact_json_updates(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(json), 
                        FfiConverterTypeVersionRange.INSTANCE.Lower(versionRange), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the target Frontiers for revert_to. Native failures surface as LoroException.
        /// </summary>
        public void RevertTo(Frontiers version) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_revert_to(
                      thisPtr, 
                        FfiConverterTypeFrontiers.INSTANCE.Lower(version), ref _status)
            ));
        }
        
        /// <summary>
        /// The interval is a signed 64-bit value lowered through FfiConverterInt64. The code does
        /// not check it, so negative values reach the native side as given.
        /// </summary>
        public void SetChangeMergeInterval(long interval) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_change_merge_interval(
                      thisPtr, 
                        FfiConverterInt64.INSTANCE.Lower(interval), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the bool through FfiConverterBoolean for set_hide_empty_root_containers.
        /// </summary>
        public void SetHideEmptyRootContainers(bool hide) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_hide_empty_root_containers(
                      thisPtr, 
                        FfiConverterBoolean.INSTANCE.Lower(hide), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the message string. There is no check for null or empty here before
        /// set_next_commit_message receives it.
        /// </summary>
        public void SetNextCommitMessage(string msg) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_message(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(msg), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers a CommitOptions for set_next_commit_options. ClearNextCommitOptions calls
        /// clear_next_commit_options with no arguments.
        /// </summary>
        public void SetNextCommitOptions(CommitOptions options) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_options(
                      thisPtr, 
                        FfiConverterTypeCommitOptions.INSTANCE.Lower(options), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the origin string for set_next_commit_origin.
        /// </summary>
        public void SetNextCommitOrigin(string origin) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_origin(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(origin), ref _status)
            ));
        }
        
        /// <summary>
        /// Lowers the timestamp as a signed 64-bit value; no range check is made in C#.
        /// </summary>
        public void SetNextCommitTimestamp(long timestamp) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_next_commit_timestamp(
                      thisPtr, 
                        FfiConverterInt64.INSTANCE.Lower(timestamp), ref _status)
            ));
        }
        
        /// <summary>
        /// Unlike the other setters in this class, it uses RustCallWithError, so a native failure
        /// surfaces as LoroException.
        /// </summary>
        public void SetPeerId(ulong peer) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_peer_id(
                      thisPtr, 
                        FfiConverterUInt64.INSTANCE.Lower(peer), ref _status)
            ));
        }
        
        public void SetRecordTimestamp(bool @record) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_set_record_timestamp(
                      thisPtr, 
                        FfiConverterBoolean.INSTANCE.Lower(@record), ref _status)
            ));
        }
        
        /// <summary>
        /// Lifts a VersionVector from shallow_since_vv.
        /// </summary>
        public VersionVector ShallowSinceVv() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVersionVector.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_shallow_since_vv(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a Frontiers from state_frontiers. Compare OplogFrontiers, which calls
        /// oplog_frontiers.
        /// </summary>
        public Frontiers StateFrontiers() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeFrontiers.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_state_frontiers(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lifts a VersionVector from state_vv. Compare OplogVv, which calls oplog_vv.
        /// </summary>
        public VersionVector StateVv() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVersionVector.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_state_vv(
                      thisPtr, ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers both the ContainerId and the Subscriber, and lifts a Subscription from the native
        /// result. The count taken by CallWithPointer covers only this registration call, not the
        /// lifetime of the returned Subscription.
        /// </summary>
        public Subscription Subscribe(ContainerId containerId, Subscriber subscriber) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_subscribe(
                      thisPtr, 
                        FfiConverterTypeContainerID.INSTANCE.Lower(containerId), 
                        FfiConverterTypeSubscriber.INSTANCE.Lower(subscriber), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the FirstCommitFromPeerCallback and lifts a Subscription. No error converter is
        /// supplied.
        /// </summary>
        public Subscription SubscribeFirstCommitFromPeer(FirstCommitFromPeerCallback callback) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_subscribe_first_commit_from_peer(
                      thisPtr, 
                        FfiConverterTypeFirstCommitFromPeerCallback.INSTANCE.Lower(callback), ref _status)))
            );
        }
        
        /// <summary>
        /// The only Subscribe method with an error converter: native failures surface as
        /// LoroException. The raw result is an IntPtr handle lifted into a Subscription.
        /// </summary>
        public Subscription SubscribeJsonpath(string path, JsonPathSubscriber callback) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<IntPtr, LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_subscribe_jsonpath(
                      thisPtr, 
                        FfiConverterString.INSTANCE.Lower(path), 
                        FfiConverterTypeJsonPathSubscriber.INSTANCE.Lower(callback), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers a LocalUpdateCallback and lifts a Subscription.
        /// </summary>
        public Subscription SubscribeLocalUpdate(LocalUpdateCallback callback) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_subscribe_local_update(
                      thisPtr, 
                        FfiConverterTypeLocalUpdateCallback.INSTANCE.Lower(callback), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers a PreCommitCallback and lifts a Subscription.
        /// </summary>
        public Subscription SubscribePreCommit(PreCommitCallback callback) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_subscribe_pre_commit(
                      thisPtr, 
                        FfiConverterTypePreCommitCallback.INSTANCE.Lower(callback), ref _status)))
            );
        }
        
        /// <summary>
        /// Like Subscribe, but takes no ContainerId; only the Subscriber is lowered.
        /// </summary>
        public Subscription SubscribeRoot(Subscriber subscriber) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_subscribe_root(
                      thisPtr, 
                        FfiConverterTypeSubscriber.INSTANCE.Lower(subscriber), ref _status)))
            );
        }
        
        /// <summary>
        /// Lowers the ids as one sequence and the traveler f. Native failures surface as
        /// ChangeTravelException through FfiConverterTypeChangeTravelError. The document's count
        /// stays raised until the native function returns.
        /// </summary>
        public void TravelChangeAncestors(List<Id> ids, ChangeAncestorsTraveler f) {
            this.CallWithPointer(thisPtr =>
                _UniffiHelpers.RustCallWithError<ChangeTravelException>(FfiConverterTypeChangeTravelError.INSTANCE, (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_travel_change_ancestors(
                      thisPtr, 
                        FfiConverterSequenceTypeID.INSTANCE.Lower(ids), 
                        FfiConverterTypeChangeAncestorsTraveler.INSTANCE.Lower(f), ref _status)
            ));
        }
        
        /// <summary>
        /// Converts in the opposite direction from FrontiersToVv: it lowers a VersionVector and
        /// lifts a Frontiers whose type, unlike that method's result, is not optional.
        /// </summary>
        public Frontiers VvToFrontiers(VersionVector vv) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeFrontiers.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorodoc_vv_to_frontiers(
                      thisPtr, 
                        FfiConverterTypeVersionVector.INSTANCE.Lower(vv), ref _status)))
            );
        }
        
    }
    
}
