/*
 * Checks that the native library behind these bindings agrees with them on every exported entry
 * point. For each entry point it asks the library for a checksum and compares it with a constant
 * written into the C#. The method runs 382 brace-scoped blocks in a fixed order: two free
 * functions, then object methods sorted by object name and then method name, then constructors.
 * Each block calls one native checksum function, keeps the result in a local, and throws
 * UniffiContractChecksumException on the first mismatch, so later blocks never run. Nothing is
 * shared between blocks or between calls, and a pass with no mismatch simply returns.
 */
namespace Pro.Loro {
internal static partial class _UniFFILib {
    /// <summary>
    /// Takes no input and returns nothing, so the caller sees only two outcomes: a normal return or
    /// a UniffiContractChecksumException. There is no try/catch anywhere in the body, so the
    /// exception reaches the caller unchanged. Nothing records a successful run, so calling the
    /// method again repeats all 382 native calls from the top.
    /// </summary>
    static void uniffiCheckApiChecksums() {
        {
            // This is the first native call. If this comparison fails, none of the remaining 381
            // checks execute. The thrown message therefore always names the earliest mismatch in
            // listing order, never every entry point that would disagree.
            var checksum = uniffi_loro_ffi_checksum_func_decode_import_blob_meta();
            // The test is strict inequality against a plain literal, with no range or tolerance. A
            // returned 59767 falls through to the next block, while 59766 or 59768 both take the
            // throw.
            if (checksum != 59767) {
                // The message is built by interpolating only the returned value; the function name
                // and expected number are fixed text. If the library returned 12345 here, the text
                // would end "checksum `59767`, library returned `12345`", putting expected and
                // actual side by side.
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_func_decode_import_blob_meta` checksum `59767`, library returned `{checksum}`");
            }
        }
        {
            // The surrounding braces give this `checksum` its own scope. Without them, the second
            // `var checksum` in the method body would be a duplicate local declaration and the
            // file would not compile. Any added block needs its own braces for the same reason.
            var checksum = uniffi_loro_ffi_checksum_func_get_version();
            // This check is reached only after the decode_import_blob_meta check passed. With
            // 39468 expected, any other returned value stops the method here, and the 380 checks
            // below are not reached.
            if (checksum != 39468) {
                // The function name inside this string is typed by hand and is not derived from
                // the call above. When a block is copied, the called function, the literal in the
                // `if` and both places in the message must change together, or a failure will
                // report the wrong entry point or number.
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_func_get_version` checksum `39468`, library returned `{checksum}`");
            }
        }
        {
            // Object-method checks start here. Down to the last versionvector entry, the names
            // follow method_<object>_<method>, sorted by object then method. The order affects
            // only which mismatch is reported when several exist; each check is independent of the
            // others.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_apply();
            if (checksum != 32695) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_apply` checksum `32695`, library returned `{checksum}`");
            }
        }
        {
            // This is the fourth check overall and the second of eight awareness entries. A
            // library whose awareness_apply matched still fails here if its encode entry returns
            // anything but 4426.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_encode();
            // 4426 has four digits where its neighbours have five. Only exact equality matters, so
            // the size of the literal has no effect on how the check behaves.
            if (checksum != 4426) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_encode` checksum `4426`, library returned `{checksum}`");
            }
        }
        {
            // encode_all is checked separately from encode, one block each. A library in which
            // encode matches but encode_all differs still fails, at this fifth check, with a
            // message naming encode_all.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_encode_all();
            if (checksum != 29690) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_encode_all` checksum `29690`, library returned `{checksum}`");
            }
        }
        {
            // As in every block, the local is typed by `var`, so it takes whatever type the native
            // checksum function returns. The comparison with the integer literal 24946 works
            // through ordinary C# numeric comparison.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_get_all_states();
            if (checksum != 24946) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_get_all_states` checksum `24946`, library returned `{checksum}`");
            }
        }
        {
            // get_local_state and set_local_state are separate entries, checked several blocks
            // apart because of the alphabetical order. A mismatch in either one stops the method
            // at its own block.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_get_local_state();
            if (checksum != 47648) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_get_local_state` checksum `47648`, library returned `{checksum}`");
            }
        }
        {
            // Expected value 7626. If the library answered 7627, the `!=` would be true and the
            // exception text would read "...checksum `7626`, library returned `7627`".
            var checksum = uniffi_loro_ffi_checksum_method_awareness_peer();
            if (checksum != 7626) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_peer` checksum `7626`, library returned `{checksum}`");
            }
        }
        {
            // The remove_outdated entry exists for both awareness and ephemeralstore, and each has
            // its own checksum function and literal (59591 here, 55398 for ephemeralstore). A
            // shared method name does not mean a shared expected value.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_remove_outdated();
            if (checksum != 59591) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_remove_outdated` checksum `59591`, library returned `{checksum}`");
            }
        }
        {
            // This is the last of the eight awareness checks. Once it passes, control moves to the
            // single changeancestorstraveler entry.
            var checksum = uniffi_loro_ffi_checksum_method_awareness_set_local_state();
            if (checksum != 12712) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_awareness_set_local_state` checksum `12712`, library returned `{checksum}`");
            }
        }
        {
            // changeancestorstraveler has exactly one entry in this list, so its whole coverage is
            // this block. 43603 must match, or the method throws before any changemodifier check.
            var checksum = uniffi_loro_ffi_checksum_method_changeancestorstraveler_travel();
            if (checksum != 43603) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_changeancestorstraveler_travel` checksum `43603`, library returned `{checksum}`");
            }
        }
        {
            // First of two changemodifier entries; set_timestamp follows. They are compared
            // independently, so set_message passing says nothing about set_timestamp.
            var checksum = uniffi_loro_ffi_checksum_method_changemodifier_set_message();
            if (checksum != 11943) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_changemodifier_set_message` checksum `11943`, library returned `{checksum}`");
            }
        }
        {
            // Expected 5014. A returned 5014 falls through; anything else throws with
            // set_timestamp named in the message.
            var checksum = uniffi_loro_ffi_checksum_method_changemodifier_set_timestamp();
            if (checksum != 5014) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_changemodifier_set_timestamp` checksum `5014`, library returned `{checksum}`");
            }
        }
        {
            // The configure group starts here and runs through text_style_config, six entries in
            // all. The configure checks follow the lorodoc-free ordering of the list, not any
            // grouping by what the entries do.
            var checksum = uniffi_loro_ffi_checksum_method_configure_fork();
            if (checksum != 3880) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_configure_fork` checksum `3880`, library returned `{checksum}`");
            }
        }
        {
            // merge_interval and set_merge_interval both appear in the configure group, each with
            // its own expected value (19914 and 59151). Both must match before the
            // record_timestamp checks are reached.
            var checksum = uniffi_loro_ffi_checksum_method_configure_merge_interval();
            if (checksum != 19914) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_configure_merge_interval` checksum `19914`, library returned `{checksum}`");
            }
        }
        {
            // Expected 47148. The paired set_record_timestamp entry two blocks later expects
            // 41593, and neither value is derived from the other.
            var checksum = uniffi_loro_ffi_checksum_method_configure_record_timestamp();
            if (checksum != 47148) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_configure_record_timestamp` checksum `47148`, library returned `{checksum}`");
            }
        }
        {
            // Each block reads the native value once and compares once. No retry follows a
            // mismatch, so a single wrong answer from the library for set_merge_interval ends the
            // method.
            var checksum = uniffi_loro_ffi_checksum_method_configure_set_merge_interval();
            if (checksum != 59151) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_configure_set_merge_interval` checksum `59151`, library returned `{checksum}`");
            }
        }
        {
            // The configure group closes after the next block. A failure here leaves the
            // containeridlike and all later entries unchecked.
            var checksum = uniffi_loro_ffi_checksum_method_configure_set_record_timestamp();
            if (checksum != 41593) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_configure_set_record_timestamp` checksum `41593`, library returned `{checksum}`");
            }
        }
        {
            // text_style_config is the sixth and last configure entry. Passing it is required
            // before the containeridlike check runs.
            var checksum = uniffi_loro_ffi_checksum_method_configure_text_style_config();
            if (checksum != 13969) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_configure_text_style_config` checksum `13969`, library returned `{checksum}`");
            }
        }
        {
            // containeridlike has a single entry, as_container_id, expected 5805. A mismatch is
            // reported under that full native function name.
            var checksum = uniffi_loro_ffi_checksum_method_containeridlike_as_container_id();
            if (checksum != 5805) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_containeridlike_as_container_id` checksum `5805`, library returned `{checksum}`");
            }
        }
        {
            // Only cursor_encode appears among the methods. The cursor_decode and cursor_new
            // checks sit in the constructor section near the end, so cursor coverage is split
            // across two places in this list.
            var checksum = uniffi_loro_ffi_checksum_method_cursor_encode();
            if (checksum != 36128) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_cursor_encode` checksum `36128`, library returned `{checksum}`");
            }
        }
        {
            // diffbatch has two method entries here, get_diff and push, and one constructor
            // (diffbatch_new) checked much later. All three must match for the method to return.
            var checksum = uniffi_loro_ffi_checksum_method_diffbatch_get_diff();
            if (checksum != 5540) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_diffbatch_get_diff` checksum `5540`, library returned `{checksum}`");
            }
        }
        {
            // Expected 17472. For a returned 17471, the message would end "expected ... checksum
            // `17472`, library returned `17471`".
            var checksum = uniffi_loro_ffi_checksum_method_diffbatch_push();
            if (checksum != 17472) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_diffbatch_push` checksum `17472`, library returned `{checksum}`");
            }
        }
        {
            // The ephemeralstore group starts here with apply and runs to subscribe_local_update,
            // eleven entries. Its constructor, ephemeralstore_new, is checked in the constructor
            // section.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_apply();
            if (checksum != 1107) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_apply` checksum `1107`, library returned `{checksum}`");
            }
        }
        {
            // Expected 9629. As everywhere in this method, an equal value does nothing and control
            // falls through into the next brace block.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_delete();
            if (checksum != 9629) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_delete` checksum `9629`, library returned `{checksum}`");
            }
        }
        {
            // encode and encode_all again appear as separate entries, this time for
            // ephemeralstore, with 27800 and 45592 as their expected values. They are distinct
            // from the awareness encode values.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_encode();
            if (checksum != 27800) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_encode` checksum `27800`, library returned `{checksum}`");
            }
        }
        {
            // encode_all must return exactly 45592. No other state is consulted, so the outcome
            // depends only on what the native function returns at this moment.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_encode_all();
            if (checksum != 45592) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_encode_all` checksum `45592`, library returned `{checksum}`");
            }
        }
        {
            // get, then get_all_states: alphabetical order places the shorter name first. The
            // order matters only for which name a failing run reports.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_get();
            if (checksum != 23330) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_get` checksum `23330`, library returned `{checksum}`");
            }
        }
        {
            // Expected 26188. This block and the awareness get_all_states block use different
            // native functions and different literals.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_get_all_states();
            if (checksum != 26188) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_get_all_states` checksum `26188`, library returned `{checksum}`");
            }
        }
        {
            // keys is compared against 19682. If this throws, the eighth through eleventh
            // ephemeralstore entries and everything after them go unchecked.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_keys();
            if (checksum != 19682) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_keys` checksum `19682`, library returned `{checksum}`");
            }
        }
        {
            // remove_outdated for ephemeralstore expects 55398, unrelated to the 59591 expected
            // for the awareness entry of the same method name.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_remove_outdated();
            if (checksum != 55398) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_remove_outdated` checksum `55398`, library returned `{checksum}`");
            }
        }
        {
            // set is the ninth ephemeralstore entry. Its expected value, 7799, is a four-digit
            // literal, compared the same way as the five-digit ones.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_set();
            if (checksum != 7799) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_set` checksum `7799`, library returned `{checksum}`");
            }
        }
        {
            // subscribe and subscribe_local_update are checked separately. A library that matches
            // one and not the other still fails, at whichever block holds the mismatch.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_subscribe();
            if (checksum != 1473) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_subscribe` checksum `1473`, library returned `{checksum}`");
            }
        }
        {
            // This is the last ephemeralstore entry. After it, single-entry groups follow, each
            // checked by exactly one block.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralstore_subscribe_local_update();
            if (checksum != 1506) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralstore_subscribe_local_update` checksum `1506`, library returned `{checksum}`");
            }
        }
        {
            // ephemeralsubscriber has one entry, on_ephemeral_event, expected 21232. It is
            // verified the same way as the object methods above, by calling its checksum function.
            var checksum = uniffi_loro_ffi_checksum_method_ephemeralsubscriber_on_ephemeral_event();
            if (checksum != 21232) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_ephemeralsubscriber_on_ephemeral_event` checksum `21232`, library returned `{checksum}`");
            }
        }
        {
            // This is one of the longest function names in the list, repeated verbatim in the
            // message. A typo in the string would not affect the check itself, only what a failure
            // reports.
            var checksum = uniffi_loro_ffi_checksum_method_firstcommitfrompeercallback_on_first_commit_from_peer();
            if (checksum != 54327) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_firstcommitfrompeercallback_on_first_commit_from_peer` checksum `54327`, library returned `{checksum}`");
            }
        }
        {
            // The frontiers group has four method entries (encode, eq, is_empty, to_vec) and four
            // constructors (decode, from_id, from_ids, new) checked in the constructor section.
            var checksum = uniffi_loro_ffi_checksum_method_frontiers_encode();
            if (checksum != 14564) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_frontiers_encode` checksum `14564`, library returned `{checksum}`");
            }
        }
        {
            // frontiers_eq expects 19191, the same number expected for lorotree_nodes further
            // down. The checks are independent comparisons, so two entries sharing an expected
            // value is harmless to the logic; each still calls its own native function.
            var checksum = uniffi_loro_ffi_checksum_method_frontiers_eq();
            if (checksum != 19191) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_frontiers_eq` checksum `19191`, library returned `{checksum}`");
            }
        }
        {
            // Expected 14722. A returned 14722 passes. Zero, or any other value, takes the throw
            // like any mismatch, with no special case for empty or zero results.
            var checksum = uniffi_loro_ffi_checksum_method_frontiers_is_empty();
            if (checksum != 14722) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_frontiers_is_empty` checksum `14722`, library returned `{checksum}`");
            }
        }
        {
            // to_vec closes the frontiers methods. Next come three single-entry groups
            // (jsonpathsubscriber, localephemerallistener, localupdatecallback) before
            // lorocounter.
            var checksum = uniffi_loro_ffi_checksum_method_frontiers_to_vec();
            if (checksum != 15210) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_frontiers_to_vec` checksum `15210`, library returned `{checksum}`");
            }
        }
        {
            // jsonpathsubscriber has one entry. 36440 must match, or the message names
            // uniffi_loro_ffi_checksum_method_jsonpathsubscriber_on_jsonpath_changed.
            var checksum = uniffi_loro_ffi_checksum_method_jsonpathsubscriber_on_jsonpath_changed();
            if (checksum != 36440) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_jsonpathsubscriber_on_jsonpath_changed` checksum `36440`, library returned `{checksum}`");
            }
        }
        {
            // localephemerallistener has one entry, expected 58755. Listed alphabetically, it
            // falls just before localupdatecallback.
            var checksum = uniffi_loro_ffi_checksum_method_localephemerallistener_on_ephemeral_update();
            if (checksum != 58755) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_localephemerallistener_on_ephemeral_update` checksum `58755`, library returned `{checksum}`");
            }
        }
        {
            // localupdatecallback expects 56990. Passing it moves control to the nine lorocounter
            // checks.
            var checksum = uniffi_loro_ffi_checksum_method_localupdatecallback_on_local_update();
            if (checksum != 56990) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_localupdatecallback_on_local_update` checksum `56990`, library returned `{checksum}`");
            }
        }
        {
            // The lorocounter group begins with decrement and runs through subscribe, nine
            // entries. Its constructor, lorocounter_new, is verified in the constructor section.
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_decrement();
            if (checksum != 56450) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_decrement` checksum `56450`, library returned `{checksum}`");
            }
        }
        {
            // doc, get_attached, get_value and id are separate entries, each with its own expected
            // number. A mismatch in any one of them stops the method at that block.
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_doc();
            if (checksum != 18968) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_doc` checksum `18968`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_get_attached();
            if (checksum != 28917) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_get_attached` checksum `28917`, library returned `{checksum}`");
            }
        }
        {
            // Expected 43671. For a returned value of 43670, `43670 != 43671` is true and the
            // exception is thrown with both numbers in the text.
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_get_value();
            if (checksum != 43671) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_get_value` checksum `43671`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_id();
            if (checksum != 35406) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_id` checksum `35406`, library returned `{checksum}`");
            }
        }
        {
            // increment and decrement are not paired in the list. decrement is checked first
            // because of alphabetical order, and increment only after the four entries between
            // them pass.
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_increment();
            if (checksum != 60293) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_increment` checksum `60293`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_is_attached();
            if (checksum != 28676) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_is_attached` checksum `28676`, library returned `{checksum}`");
            }
        }
        {
            // is_deleted expects 38594. The same method name for list, map, movablelist, text and
            // tree has a different expected value each time.
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_is_deleted();
            if (checksum != 38594) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_is_deleted` checksum `38594`, library returned `{checksum}`");
            }
        }
        {
            // This is the last lorocounter entry. The lorodoc group that follows is by far the
            // largest, 84 entries from apply_diff to vv_to_frontiers.
            var checksum = uniffi_loro_ffi_checksum_method_lorocounter_subscribe();
            if (checksum != 60261) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorocounter_subscribe` checksum `60261`, library returned `{checksum}`");
            }
        }
        {
            // The first of 84 lorodoc checks. Because the method stops at the first mismatch, a
            // library differing in several lorodoc entries reports only the alphabetically
            // earliest one per run.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_apply_diff();
            if (checksum != 15296) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_apply_diff` checksum `15296`, library returned `{checksum}`");
            }
        }
        {
            // attach and detach are both checked, as separate entries with values 48074 and 24925,
            // about a dozen blocks apart.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_attach();
            if (checksum != 48074) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_attach` checksum `48074`, library returned `{checksum}`");
            }
        }
        {
            // check_state_correctness_slow is verified only by asking for its checksum; its work
            // is not run here. The cost of this block is one native call like every other.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_check_state_correctness_slow();
            if (checksum != 53663) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_check_state_correctness_slow` checksum `53663`, library returned `{checksum}`");
            }
        }
        {
            // checkout and checkout_to_latest are separate entries (61916 and 62670). Both must
            // match for control to continue.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_checkout();
            if (checksum != 61916) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_checkout` checksum `61916`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_checkout_to_latest();
            if (checksum != 62670) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_checkout_to_latest` checksum `62670`, library returned `{checksum}`");
            }
        }
        {
            // clear_next_commit_options expects 21764. The matching set_next_commit_options entry
            // is checked far later, under the "set_" names.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_clear_next_commit_options();
            if (checksum != 21764) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_clear_next_commit_options` checksum `21764`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_cmp_with_frontiers();
            if (checksum != 41551) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_cmp_with_frontiers` checksum `41551`, library returned `{checksum}`");
            }
        }
        {
            // commit and commit_with are different entry points with different expected values
            // (25168 and 65138). Matching one does not imply the other.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_commit();
            if (checksum != 25168) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_commit` checksum `25168`, library returned `{checksum}`");
            }
        }
        {
            // 65138 is among the larger expected values here. The comparison is the same exact
            // `!=` however large the literal.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_commit_with();
            if (checksum != 65138) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_commit_with` checksum `65138`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_compact_change_store();
            if (checksum != 59461) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_compact_change_store` checksum `59461`, library returned `{checksum}`");
            }
        }
        {
            // config, config_default_text_style and config_text_style are three consecutive
            // checks. Alphabetical sorting places the bare name first.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_config();
            if (checksum != 33471) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_config` checksum `33471`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_config_default_text_style();
            if (checksum != 10240) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_config_default_text_style` checksum `10240`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_config_text_style();
            if (checksum != 17307) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_config_text_style` checksum `17307`, library returned `{checksum}`");
            }
        }
        {
            // delete_root_container expects 4559. A mismatch here means the method ends before
            // detach, diff and the export entries are reached.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_delete_root_container();
            if (checksum != 4559) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_delete_root_container` checksum `4559`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_detach();
            if (checksum != 24925) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_detach` checksum `24925`, library returned `{checksum}`");
            }
        }
        {
            // Expected 53647. If the native function returned 53646, the message would read
            // "expected function `uniffi_loro_ffi_checksum_method_lorodoc_diff` checksum `53647`,
            // library returned `53646`".
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_diff();
            if (checksum != 53647) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_diff` checksum `53647`, library returned `{checksum}`");
            }
        }
        {
            // The export_* entries run from here through export_updates_in_range, nine checks in a
            // row. Each export variant is a distinct entry point with its own literal.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_json_in_id_span();
            if (checksum != 4524) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_json_in_id_span` checksum `4524`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_json_updates();
            if (checksum != 27055) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_json_updates` checksum `27055`, library returned `{checksum}`");
            }
        }
        {
            // export_json_updates_without_peer_compression is checked separately from
            // export_json_updates just above it. A match on one says nothing about the other.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_json_updates_without_peer_compression();
            if (checksum != 42286) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_json_updates_without_peer_compression` checksum `42286`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_shallow_snapshot();
            if (checksum != 20071) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_shallow_snapshot` checksum `20071`, library returned `{checksum}`");
            }
        }
        {
            // export_snapshot and export_snapshot_at expect 28510 and 37996. The "_at" variant
            // follows because it sorts after the shorter name.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_snapshot();
            if (checksum != 28510) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_snapshot` checksum `28510`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_snapshot_at();
            if (checksum != 37996) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_snapshot_at` checksum `37996`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_state_only();
            if (checksum != 29117) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_state_only` checksum `29117`, library returned `{checksum}`");
            }
        }
        {
            // export_updates expects 2490. The next block, export_updates_in_range, ends the run
            // of export checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_updates();
            if (checksum != 2490) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_updates` checksum `2490`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_export_updates_in_range();
            if (checksum != 62352) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_export_updates_in_range` checksum `62352`, library returned `{checksum}`");
            }
        }
        {
            // find_id_spans_between expects 1704. After it come fork and fork_at, then the free_*
            // entries.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_find_id_spans_between();
            if (checksum != 1704) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_find_id_spans_between` checksum `1704`, library returned `{checksum}`");
            }
        }
        {
            // fork and fork_at are two entries (42814 and 26280). Both pass only if the library
            // matches each of them exactly.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_fork();
            if (checksum != 42814) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_fork` checksum `42814`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_fork_at();
            if (checksum != 26280) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_fork_at` checksum `26280`, library returned `{checksum}`");
            }
        }
        {
            // free_diff_calculator and free_history_cache are checked like every other entry, by
            // one checksum call each. Neither function itself is invoked.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_free_diff_calculator();
            if (checksum != 59630) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_free_diff_calculator` checksum `59630`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_free_history_cache();
            if (checksum != 3470) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_free_history_cache` checksum `3470`, library returned `{checksum}`");
            }
        }
        {
            // frontiers_to_vv expects 11507. The reverse-direction entry, vv_to_frontiers, is the
            // very last lorodoc check.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_frontiers_to_vv();
            if (checksum != 11507) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_frontiers_to_vv` checksum `11507`, library returned `{checksum}`");
            }
        }
        {
            // get_by_path and get_by_str_path are separate checks, 41531 and 12043. Sorting places
            // get_by_path first.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_by_path();
            if (checksum != 41531) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_by_path` checksum `41531`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_by_str_path();
            if (checksum != 12043) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_by_str_path` checksum `12043`, library returned `{checksum}`");
            }
        }
        {
            // A run of get_* entries follows, fifteen in a row through get_value. A mismatch in
            // any of them stops the walk at that point.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_change();
            if (checksum != 11256) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_change` checksum `11256`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_changed_containers_in();
            if (checksum != 34378) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_changed_containers_in` checksum `34378`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_container();
            if (checksum != 29566) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_container` checksum `29566`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_counter();
            if (checksum != 60124) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_counter` checksum `60124`, library returned `{checksum}`");
            }
        }
        {
            // get_cursor_pos expects 47, far smaller than the values around it. The check still
            // uses the same exact comparison: a returned 47 passes, 470 or 0 throws, and the
            // message prints `47` exactly as written.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_cursor_pos();
            if (checksum != 47) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_cursor_pos` checksum `47`, library returned `{checksum}`");
            }
        }
        {
            // get_deep_value and get_deep_value_with_id are distinct entries (38910 and 64810),
            // checked one after the other.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_deep_value();
            if (checksum != 38910) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_deep_value` checksum `38910`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_deep_value_with_id();
            if (checksum != 64810) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_deep_value_with_id` checksum `64810`, library returned `{checksum}`");
            }
        }
        {
            // get_list, get_map and get_movable_list are three consecutive checks. The same
            // container kinds appear again below as their own object groups with separate
            // checksums.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_list();
            if (checksum != 55819) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_list` checksum `55819`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_map();
            if (checksum != 4871) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_map` checksum `4871`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_movable_list();
            if (checksum != 17784) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_movable_list` checksum `17784`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_path_to_container();
            if (checksum != 13102) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_path_to_container` checksum `13102`, library returned `{checksum}`");
            }
        }
        {
            // get_pending_txn_len expects 37770. Like every block, it reads one value and compares
            // once, with no retry.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_pending_txn_len();
            if (checksum != 37770) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_pending_txn_len` checksum `37770`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_text();
            if (checksum != 15375) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_text` checksum `15375`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_tree();
            if (checksum != 30197) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_tree` checksum `30197`, library returned `{checksum}`");
            }
        }
        {
            // get_value is the last of the get_* run for lorodoc. The has_* and import* entries
            // follow.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_get_value();
            if (checksum != 14086) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_get_value` checksum `14086`, library returned `{checksum}`");
            }
        }
        {
            // has_container and has_history_cache are two checks. The latter follows because
            // "has_h" sorts after "has_c".
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_has_container();
            if (checksum != 21303) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_has_container` checksum `21303`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_has_history_cache();
            if (checksum != 18486) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_has_history_cache` checksum `18486`, library returned `{checksum}`");
            }
        }
        {
            // import, import_batch, import_json_updates and import_with are four separate entries,
            // expected 35043, 39938, 58091 and 21187. Each must match on its own.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_import();
            if (checksum != 35043) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_import` checksum `35043`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_import_batch();
            if (checksum != 39938) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_import_batch` checksum `39938`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_import_json_updates();
            if (checksum != 58091) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_import_json_updates` checksum `58091`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_import_with();
            if (checksum != 21187) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_import_with` checksum `21187`, library returned `{checksum}`");
            }
        }
        {
            // is_detached and is_shallow expect 19296 and 52920. Passing both leads to the
            // jsonpath and len_* checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_is_detached();
            if (checksum != 19296) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_is_detached` checksum `19296`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_is_shallow();
            if (checksum != 52920) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_is_shallow` checksum `52920`, library returned `{checksum}`");
            }
        }
        {
            // jsonpath here is a lorodoc method. It is unrelated, for this check, to the
            // jsonpathsubscriber entry earlier or to subscribe_jsonpath later; each has its own
            // checksum function.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_jsonpath();
            if (checksum != 58280) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_jsonpath` checksum `58280`, library returned `{checksum}`");
            }
        }
        {
            // len_changes and len_ops are verified separately, with values 43389 and 1966.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_len_changes();
            if (checksum != 43389) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_len_changes` checksum `43389`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_len_ops();
            if (checksum != 1966) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_len_ops` checksum `1966`, library returned `{checksum}`");
            }
        }
        {
            // minimize_frontiers expects 47301. The oplog_* pair follows.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_minimize_frontiers();
            if (checksum != 47301) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_minimize_frontiers` checksum `47301`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_oplog_frontiers();
            if (checksum != 35760) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_oplog_frontiers` checksum `35760`, library returned `{checksum}`");
            }
        }
        {
            // oplog_vv expects 35992. It is distinct from state_vv, which is checked further on
            // with its own literal.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_oplog_vv();
            if (checksum != 35992) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_oplog_vv` checksum `35992`, library returned `{checksum}`");
            }
        }
        {
            // peer_id expects 5346, while set_peer_id below expects 59162. Getter and setter are
            // independent entries.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_peer_id();
            if (checksum != 5346) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_peer_id` checksum `5346`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_redact_json_updates();
            if (checksum != 33049) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_redact_json_updates` checksum `33049`, library returned `{checksum}`");
            }
        }
        {
            // revert_to expects 13908. After this, eight set_* checks run in a row through
            // set_record_timestamp.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_revert_to();
            if (checksum != 13908) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_revert_to` checksum `13908`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_change_merge_interval();
            if (checksum != 35421) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_change_merge_interval` checksum `35421`, library returned `{checksum}`");
            }
        }
        {
            // set_hide_empty_root_containers expects 61757. A returned 61756 or 61758 would throw
            // with that full name in the message.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_hide_empty_root_containers();
            if (checksum != 61757) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_hide_empty_root_containers` checksum `61757`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_message();
            if (checksum != 47832) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_message` checksum `47832`, library returned `{checksum}`");
            }
        }
        {
            // set_next_commit_options expects 53420. It is the counterpart in name of
            // clear_next_commit_options far above, but the two checks are unrelated.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_options();
            if (checksum != 53420) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_options` checksum `53420`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_origin();
            if (checksum != 17826) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_origin` checksum `17826`, library returned `{checksum}`");
            }
        }
        {
            // The set_next_commit_* run (message, options, origin, timestamp) is four consecutive
            // checks with four unrelated expected values.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_timestamp();
            if (checksum != 12708) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_next_commit_timestamp` checksum `12708`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_peer_id();
            if (checksum != 59162) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_peer_id` checksum `59162`, library returned `{checksum}`");
            }
        }
        {
            // The lorodoc set_record_timestamp expects 30166, while the configure entry of the
            // same method name expects 41593. Different objects give different native functions.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_set_record_timestamp();
            if (checksum != 30166) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_set_record_timestamp` checksum `30166`, library returned `{checksum}`");
            }
        }
        {
            // shallow_since_vv expects 62947. The state_frontiers and state_vv checks follow.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_shallow_since_vv();
            if (checksum != 62947) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_shallow_since_vv` checksum `62947`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_state_frontiers();
            if (checksum != 3671) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_state_frontiers` checksum `3671`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_state_vv();
            if (checksum != 14064) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_state_vv` checksum `14064`, library returned `{checksum}`");
            }
        }
        {
            // The six subscribe* entries for lorodoc run from here to subscribe_root. A mismatch
            // in any of them stops the method before travel_change_ancestors.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_subscribe();
            if (checksum != 33289) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_subscribe` checksum `33289`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_subscribe_first_commit_from_peer();
            if (checksum != 65444) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_subscribe_first_commit_from_peer` checksum `65444`, library returned `{checksum}`");
            }
        }
        {
            // subscribe_jsonpath expects 58559. It is checked separately from the plain subscribe
            // entry, which expects 33289.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_subscribe_jsonpath();
            if (checksum != 58559) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_subscribe_jsonpath` checksum `58559`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_subscribe_local_update();
            if (checksum != 46483) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_subscribe_local_update` checksum `46483`, library returned `{checksum}`");
            }
        }
        {
            // subscribe_pre_commit expects 8982, a four-digit literal compared the same way as the
            // rest.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_subscribe_pre_commit();
            if (checksum != 8982) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_subscribe_pre_commit` checksum `8982`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_subscribe_root();
            if (checksum != 64208) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_subscribe_root` checksum `64208`, library returned `{checksum}`");
            }
        }
        {
            // travel_change_ancestors expects 39975. Only vv_to_frontiers remains in the lorodoc
            // group after it.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_travel_change_ancestors();
            if (checksum != 39975) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_travel_change_ancestors` checksum `39975`, library returned `{checksum}`");
            }
        }
        {
            // This is the 84th and last lorodoc check. Passing it moves control to the lorolist
            // group.
            var checksum = uniffi_loro_ffi_checksum_method_lorodoc_vv_to_frontiers();
            if (checksum != 45843) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorodoc_vv_to_frontiers` checksum `45843`, library returned `{checksum}`");
            }
        }
        {
            // The lorolist group starts with clear and runs through to_vec, twenty-five entries.
            // lorolist_new is verified in the constructor section.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_clear();
            if (checksum != 59547) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_clear` checksum `59547`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_delete();
            if (checksum != 34888) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_delete` checksum `34888`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_doc();
            if (checksum != 53175) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_doc` checksum `53175`, library returned `{checksum}`");
            }
        }
        {
            // Expected 5256. For a returned 5257, the `!=` holds and the message shows `5256`
            // against `5257`.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_get();
            if (checksum != 5256) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_get` checksum `5256`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_get_attached();
            if (checksum != 45494) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_get_attached` checksum `45494`, library returned `{checksum}`");
            }
        }
        {
            // get_cursor for lists expects 37701. The movablelist and text objects each have their
            // own get_cursor entry with a different value.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_get_cursor();
            if (checksum != 37701) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_get_cursor` checksum `37701`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_get_deep_value();
            if (checksum != 41115) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_get_deep_value` checksum `41115`, library returned `{checksum}`");
            }
        }
        {
            // get_id_at expects 29299. It sits between get_deep_value and get_value because of
            // alphabetical order.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_get_id_at();
            if (checksum != 29299) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_get_id_at` checksum `29299`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_get_value();
            if (checksum != 35537) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_get_value` checksum `35537`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_id();
            if (checksum != 43156) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_id` checksum `43156`, library returned `{checksum}`");
            }
        }
        {
            // insert and the six insert_*_container entries that follow are seven separate checks.
            // Each container kind has its own expected value, so adding a container kind would
            // mean adding a block, not changing this one.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert();
            if (checksum != 8265) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert` checksum `8265`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert_counter_container();
            if (checksum != 32924) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert_counter_container` checksum `32924`, library returned `{checksum}`");
            }
        }
        {
            // insert_list_container expects 3124. It is compared on its own, independent of
            // insert_counter_container before it.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert_list_container();
            if (checksum != 3124) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert_list_container` checksum `3124`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert_map_container();
            if (checksum != 8686) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert_map_container` checksum `8686`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert_movable_list_container();
            if (checksum != 61399) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert_movable_list_container` checksum `61399`, library returned `{checksum}`");
            }
        }
        {
            // insert_text_container expects 58385. insert_tree_container is the last of the seven
            // insert checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert_text_container();
            if (checksum != 58385) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert_text_container` checksum `58385`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_insert_tree_container();
            if (checksum != 39269) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_insert_tree_container` checksum `39269`, library returned `{checksum}`");
            }
        }
        {
            // is_attached, is_deleted and is_empty follow as three checks with values 51464, 17142
            // and 3297.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_is_attached();
            if (checksum != 51464) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_is_attached` checksum `51464`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_is_deleted();
            if (checksum != 17142) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_is_deleted` checksum `17142`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_is_empty();
            if (checksum != 3297) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_is_empty` checksum `3297`, library returned `{checksum}`");
            }
        }
        {
            // len expects 31562. pop, push, subscribe and to_vec remain before the loromap group.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_len();
            if (checksum != 31562) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_len` checksum `31562`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_pop();
            if (checksum != 46637) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_pop` checksum `46637`, library returned `{checksum}`");
            }
        }
        {
            // push expects 48242. The movable list's push entry expects 61369; each object's
            // method is its own entry point.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_push();
            if (checksum != 48242) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_push` checksum `48242`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_subscribe();
            if (checksum != 37781) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_subscribe` checksum `37781`, library returned `{checksum}`");
            }
        }
        {
            // to_vec closes the twenty-five lorolist checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorolist_to_vec();
            if (checksum != 48551) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorolist_to_vec` checksum `48551`, library returned `{checksum}`");
            }
        }
        {
            // The loromap group starts here and spans twenty-nine entries through values. A
            // mismatch anywhere in it stops the walk at that block.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_clear();
            if (checksum != 36823) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_clear` checksum `36823`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_delete();
            if (checksum != 1727) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_delete` checksum `1727`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_doc();
            if (checksum != 23666) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_doc` checksum `23666`, library returned `{checksum}`");
            }
        }
        {
            // Expected 3814. Equality lets control continue to get_attached; any other value
            // throws.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get();
            if (checksum != 3814) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get` checksum `3814`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_attached();
            if (checksum != 56597) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_attached` checksum `56597`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_deep_value();
            if (checksum != 63734) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_deep_value` checksum `63734`, library returned `{checksum}`");
            }
        }
        {
            // get_last_editor exists for loromap only as a single entry. The movable list has
            // get_last_editor_at and the text object has get_editor_at_unicode_pos, each checked
            // separately.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_last_editor();
            if (checksum != 57747) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_last_editor` checksum `57747`, library returned `{checksum}`");
            }
        }
        {
            // Six get_or_create_*_container entries follow in a row, one per container kind,
            // expected 54451, 65040, 8641, 43140, 26168 and 3661.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_or_create_counter_container();
            if (checksum != 54451) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_or_create_counter_container` checksum `54451`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_or_create_list_container();
            if (checksum != 65040) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_or_create_list_container` checksum `65040`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_or_create_map_container();
            if (checksum != 8641) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_or_create_map_container` checksum `8641`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_or_create_movable_list_container();
            if (checksum != 43140) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_or_create_movable_list_container` checksum `43140`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_or_create_text_container();
            if (checksum != 26168) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_or_create_text_container` checksum `26168`, library returned `{checksum}`");
            }
        }
        {
            // get_or_create_tree_container expects 3661. It is the last of the six get_or_create
            // checks.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_or_create_tree_container();
            if (checksum != 3661) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_or_create_tree_container` checksum `3661`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_get_value();
            if (checksum != 22622) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_get_value` checksum `22622`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_id();
            if (checksum != 57881) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_id` checksum `57881`, library returned `{checksum}`");
            }
        }
        {
            // insert plus six insert_*_container entries again, as for lists, but with loromap's
            // own native functions and literals.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert();
            if (checksum != 34158) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert` checksum `34158`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert_counter_container();
            if (checksum != 6141) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert_counter_container` checksum `6141`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert_list_container();
            if (checksum != 42123) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert_list_container` checksum `42123`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert_map_container();
            if (checksum != 17066) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert_map_container` checksum `17066`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert_movable_list_container();
            if (checksum != 57381) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert_movable_list_container` checksum `57381`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert_text_container();
            if (checksum != 28951) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert_text_container` checksum `28951`, library returned `{checksum}`");
            }
        }
        {
            // insert_tree_container for loromap expects 57059, unrelated to the lorolist value
            // 39269.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_insert_tree_container();
            if (checksum != 57059) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_insert_tree_container` checksum `57059`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_is_attached();
            if (checksum != 41489) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_is_attached` checksum `41489`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_is_deleted();
            if (checksum != 32195) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_is_deleted` checksum `32195`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_is_empty();
            if (checksum != 41904) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_is_empty` checksum `41904`, library returned `{checksum}`");
            }
        }
        {
            // keys and len are two checks, with values 52242 and 39413. Sorting puts keys before
            // len.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_keys();
            if (checksum != 52242) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_keys` checksum `52242`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_len();
            if (checksum != 39413) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_len` checksum `39413`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromap_subscribe();
            if (checksum != 52134) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_subscribe` checksum `52134`, library returned `{checksum}`");
            }
        }
        {
            // values is the twenty-ninth and last loromap check.
            var checksum = uniffi_loro_ffi_checksum_method_loromap_values();
            if (checksum != 59291) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromap_values` checksum `59291`, library returned `{checksum}`");
            }
        }
        {
            // The loromovablelist group is thirty-five entries, from clear to to_vec. It is the
            // largest container group after lorodoc.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_clear();
            if (checksum != 12048) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_clear` checksum `12048`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_delete();
            if (checksum != 9110) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_delete` checksum `9110`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_doc();
            if (checksum != 61310) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_doc` checksum `61310`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get();
            if (checksum != 8877) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get` checksum `8877`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_attached();
            if (checksum != 42721) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_attached` checksum `42721`, library returned `{checksum}`");
            }
        }
        {
            // get_creator_at, get_last_editor_at and get_last_mover_at are three distinct entries.
            // Only the first two sort before get_cursor and get_deep_value respectively.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_creator_at();
            if (checksum != 27128) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_creator_at` checksum `27128`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_cursor();
            if (checksum != 62502) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_cursor` checksum `62502`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_deep_value();
            if (checksum != 8622) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_deep_value` checksum `8622`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_last_editor_at();
            if (checksum != 37091) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_last_editor_at` checksum `37091`, library returned `{checksum}`");
            }
        }
        {
            // get_last_mover_at expects 63909. A mismatch reports this exact name, which makes it
            // clear which of the three similar entries failed.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_last_mover_at();
            if (checksum != 63909) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_last_mover_at` checksum `63909`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_get_value();
            if (checksum != 33102) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_get_value` checksum `33102`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_id();
            if (checksum != 25848) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_id` checksum `25848`, library returned `{checksum}`");
            }
        }
        {
            // The insert run for movable lists again covers plain insert plus six container kinds,
            // each with its own value.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert();
            if (checksum != 47936) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert` checksum `47936`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert_counter_container();
            if (checksum != 38234) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert_counter_container` checksum `38234`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert_list_container();
            if (checksum != 50065) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert_list_container` checksum `50065`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert_map_container();
            if (checksum != 61365) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert_map_container` checksum `61365`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert_movable_list_container();
            if (checksum != 23331) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert_movable_list_container` checksum `23331`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert_text_container();
            if (checksum != 57512) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert_text_container` checksum `57512`, library returned `{checksum}`");
            }
        }
        {
            // insert_tree_container for the movable list expects 12645.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_insert_tree_container();
            if (checksum != 12645) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_insert_tree_container` checksum `12645`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_is_attached();
            if (checksum != 58545) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_is_attached` checksum `58545`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_is_deleted();
            if (checksum != 34830) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_is_deleted` checksum `34830`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_is_empty();
            if (checksum != 37813) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_is_empty` checksum `37813`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_len();
            if (checksum != 30817) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_len` checksum `30817`, library returned `{checksum}`");
            }
        }
        {
            // mov expects 19397. It sits between len and pop because of alphabetical order.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_mov();
            if (checksum != 19397) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_mov` checksum `19397`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_pop();
            if (checksum != 7553) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_pop` checksum `7553`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_push();
            if (checksum != 61369) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_push` checksum `61369`, library returned `{checksum}`");
            }
        }
        {
            // set plus six set_*_container entries follow, seven checks specific to the movable
            // list.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set();
            if (checksum != 26682) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set` checksum `26682`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set_counter_container();
            if (checksum != 47882) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set_counter_container` checksum `47882`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set_list_container();
            if (checksum != 48467) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set_list_container` checksum `48467`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set_map_container();
            if (checksum != 18279) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set_map_container` checksum `18279`, library returned `{checksum}`");
            }
        }
        {
            // set_movable_list_container expects 58356. Like every set_* entry, it stands alone in
            // the comparison.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set_movable_list_container();
            if (checksum != 58356) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set_movable_list_container` checksum `58356`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set_text_container();
            if (checksum != 17337) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set_text_container` checksum `17337`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_set_tree_container();
            if (checksum != 10601) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_set_tree_container` checksum `10601`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_subscribe();
            if (checksum != 31212) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_subscribe` checksum `31212`, library returned `{checksum}`");
            }
        }
        {
            // to_vec closes the thirty-five loromovablelist checks.
            var checksum = uniffi_loro_ffi_checksum_method_loromovablelist_to_vec();
            if (checksum != 22764) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_loromovablelist_to_vec` checksum `22764`, library returned `{checksum}`");
            }
        }
        {
            // The lorotext group runs thirty-six entries, from apply_delta to update_by_line.
            // Several operations come in plain, _utf16 and _utf8 forms, and each form is its own
            // entry.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_apply_delta();
            if (checksum != 31013) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_apply_delta` checksum `31013`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_char_at();
            if (checksum != 49891) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_char_at` checksum `49891`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_convert_pos();
            if (checksum != 51289) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_convert_pos` checksum `51289`, library returned `{checksum}`");
            }
        }
        {
            // delete, delete_utf16 and delete_utf8 are three consecutive checks, expected 50707,
            // 1418 and 47178. One form matching says nothing about the others.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_delete();
            if (checksum != 50707) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_delete` checksum `50707`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_delete_utf16();
            if (checksum != 1418) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_delete_utf16` checksum `1418`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_delete_utf8();
            if (checksum != 47178) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_delete_utf8` checksum `47178`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_doc();
            if (checksum != 37119) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_doc` checksum `37119`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_get_attached();
            if (checksum != 36679) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_get_attached` checksum `36679`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_get_cursor();
            if (checksum != 14735) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_get_cursor` checksum `14735`, library returned `{checksum}`");
            }
        }
        {
            // get_editor_at_unicode_pos expects 20823. The message names it in full, which is how
            // a failure on it can be told apart from the map and movable-list editor entries.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_get_editor_at_unicode_pos();
            if (checksum != 20823) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_get_editor_at_unicode_pos` checksum `20823`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_get_richtext_value();
            if (checksum != 41287) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_get_richtext_value` checksum `41287`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_id();
            if (checksum != 15221) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_id` checksum `15221`, library returned `{checksum}`");
            }
        }
        {
            // insert, insert_utf16 and insert_utf8 expect 28264, 39579 and 16771, three
            // independent checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_insert();
            if (checksum != 28264) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_insert` checksum `28264`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_insert_utf16();
            if (checksum != 39579) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_insert_utf16` checksum `39579`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_insert_utf8();
            if (checksum != 16771) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_insert_utf8` checksum `16771`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_is_attached();
            if (checksum != 58046) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_is_attached` checksum `58046`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_is_deleted();
            if (checksum != 31785) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_is_deleted` checksum `31785`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_is_empty();
            if (checksum != 46465) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_is_empty` checksum `46465`, library returned `{checksum}`");
            }
        }
        {
            // len_unicode, len_utf16 and len_utf8 are three length entries, each compared with its
            // own literal.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_len_unicode();
            if (checksum != 20282) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_len_unicode` checksum `20282`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_len_utf16();
            if (checksum != 31093) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_len_utf16` checksum `31093`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_len_utf8();
            if (checksum != 7703) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_len_utf8` checksum `7703`, library returned `{checksum}`");
            }
        }
        {
            // mark, mark_utf16 and mark_utf8 expect 24092, 54485 and 20536.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_mark();
            if (checksum != 24092) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_mark` checksum `24092`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_mark_utf16();
            if (checksum != 54485) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_mark_utf16` checksum `54485`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_mark_utf8();
            if (checksum != 20536) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_mark_utf8` checksum `20536`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_push_str();
            if (checksum != 46599) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_push_str` checksum `46599`, library returned `{checksum}`");
            }
        }
        {
            // slice, slice_delta and slice_utf16 are separate entries. Sorting puts slice_delta
            // between them.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_slice();
            if (checksum != 10385) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_slice` checksum `10385`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_slice_delta();
            if (checksum != 46224) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_slice_delta` checksum `46224`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_slice_utf16();
            if (checksum != 25024) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_slice_utf16` checksum `25024`, library returned `{checksum}`");
            }
        }
        {
            // splice and splice_utf16 expect 53391 and 30121.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_splice();
            if (checksum != 53391) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_splice` checksum `53391`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_splice_utf16();
            if (checksum != 30121) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_splice_utf16` checksum `30121`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_subscribe();
            if (checksum != 55608) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_subscribe` checksum `55608`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_to_delta();
            if (checksum != 49666) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_to_delta` checksum `49666`, library returned `{checksum}`");
            }
        }
        {
            // unmark and unmark_utf16 expect 47537 and 39405. update and update_by_line remain.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_unmark();
            if (checksum != 47537) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_unmark` checksum `47537`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_unmark_utf16();
            if (checksum != 39405) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_unmark_utf16` checksum `39405`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_update();
            if (checksum != 25715) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_update` checksum `25715`, library returned `{checksum}`");
            }
        }
        {
            // update_by_line closes the thirty-six lorotext checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorotext_update_by_line();
            if (checksum != 58900) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotext_update_by_line` checksum `58900`, library returned `{checksum}`");
            }
        }
        {
            // The lorotree group has twenty-eight entries, from children to subscribe.
            // lorotree_new is checked among the constructors.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_children();
            if (checksum != 34358) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_children` checksum `34358`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_children_num();
            if (checksum != 8923) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_children_num` checksum `8923`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_contains();
            if (checksum != 37670) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_contains` checksum `37670`, library returned `{checksum}`");
            }
        }
        {
            // create and create_at expect 38374 and 47251.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_create();
            if (checksum != 38374) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_create` checksum `38374`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_create_at();
            if (checksum != 47251) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_create_at` checksum `47251`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_delete();
            if (checksum != 46062) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_delete` checksum `46062`, library returned `{checksum}`");
            }
        }
        {
            // disable_fractional_index, enable_fractional_index, fractional_index and
            // is_fractional_index_enabled are four separate entries spread through this group by
            // alphabetical order.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_disable_fractional_index();
            if (checksum != 6413) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_disable_fractional_index` checksum `6413`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_doc();
            if (checksum != 46210) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_doc` checksum `46210`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_enable_fractional_index();
            if (checksum != 60734) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_enable_fractional_index` checksum `60734`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_fractional_index();
            if (checksum != 14495) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_fractional_index` checksum `14495`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_get_attached();
            if (checksum != 59293) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_get_attached` checksum `59293`, library returned `{checksum}`");
            }
        }
        {
            // get_last_move_id expects 40233. It is followed by get_meta, get_value and
            // get_value_with_meta.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_get_last_move_id();
            if (checksum != 40233) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_get_last_move_id` checksum `40233`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_get_meta();
            if (checksum != 33850) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_get_meta` checksum `33850`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_get_value();
            if (checksum != 1865) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_get_value` checksum `1865`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_get_value_with_meta();
            if (checksum != 15594) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_get_value_with_meta` checksum `15594`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_id();
            if (checksum != 16524) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_id` checksum `16524`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_is_attached();
            if (checksum != 57971) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_is_attached` checksum `57971`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_is_deleted();
            if (checksum != 34560) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_is_deleted` checksum `34560`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_is_fractional_index_enabled();
            if (checksum != 28969) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_is_fractional_index_enabled` checksum `28969`, library returned `{checksum}`");
            }
        }
        {
            // is_node_deleted expects 16024, separate from the tree's own is_deleted entry, which
            // expects 34560.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_is_node_deleted();
            if (checksum != 16024) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_is_node_deleted` checksum `16024`, library returned `{checksum}`");
            }
        }
        {
            // mov, mov_after, mov_before and mov_to are four move entries, expected 20249, 21386,
            // 13866 and 32503.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_mov();
            if (checksum != 20249) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_mov` checksum `20249`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_mov_after();
            if (checksum != 21386) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_mov_after` checksum `21386`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_mov_before();
            if (checksum != 13866) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_mov_before` checksum `13866`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_mov_to();
            if (checksum != 32503) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_mov_to` checksum `32503`, library returned `{checksum}`");
            }
        }
        {
            // nodes expects 19191, the same literal used for frontiers_eq far above. The two
            // blocks call different native functions and neither depends on the other.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_nodes();
            if (checksum != 19191) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_nodes` checksum `19191`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_parent();
            if (checksum != 19692) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_parent` checksum `19692`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_roots();
            if (checksum != 6925) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_roots` checksum `6925`, library returned `{checksum}`");
            }
        }
        {
            // subscribe for trees expects 4481. This ends the lorotree checks.
            var checksum = uniffi_loro_ffi_checksum_method_lorotree_subscribe();
            if (checksum != 4481) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorotree_subscribe` checksum `4481`, library returned `{checksum}`");
            }
        }
        {
            // lorounknown has one entry, id, expected 45333.
            var checksum = uniffi_loro_ffi_checksum_method_lorounknown_id();
            if (checksum != 45333) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorounknown_id` checksum `45333`, library returned `{checksum}`");
            }
        }
        {
            // lorovaluelike has one entry, as_loro_value, expected 45291.
            var checksum = uniffi_loro_ffi_checksum_method_lorovaluelike_as_loro_value();
            if (checksum != 45291) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_lorovaluelike_as_loro_value` checksum `45291`, library returned `{checksum}`");
            }
        }
        {
            // onpop and onpush are single-entry groups, expected 48967 and 12923.
            var checksum = uniffi_loro_ffi_checksum_method_onpop_on_pop();
            if (checksum != 48967) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_onpop_on_pop` checksum `48967`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_onpush_on_push();
            if (checksum != 12923) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_onpush_on_push` checksum `12923`, library returned `{checksum}`");
            }
        }
        {
            // precommitcallback has one entry, expected 57839.
            var checksum = uniffi_loro_ffi_checksum_method_precommitcallback_on_pre_commit();
            if (checksum != 57839) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_precommitcallback_on_pre_commit` checksum `57839`, library returned `{checksum}`");
            }
        }
        {
            // styleconfigmap has two method entries (get and insert). Its two constructors,
            // default_rich_text_config and new, are in the constructor section.
            var checksum = uniffi_loro_ffi_checksum_method_styleconfigmap_get();
            if (checksum != 5813) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_styleconfigmap_get` checksum `5813`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_styleconfigmap_insert();
            if (checksum != 64615) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_styleconfigmap_insert` checksum `64615`, library returned `{checksum}`");
            }
        }
        {
            // subscriber has one entry, on_diff, expected 37249.
            var checksum = uniffi_loro_ffi_checksum_method_subscriber_on_diff();
            if (checksum != 37249) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_subscriber_on_diff` checksum `37249`, library returned `{checksum}`");
            }
        }
        {
            // subscription has two entries, detach and unsubscribe, expected 63099 and 46858.
            var checksum = uniffi_loro_ffi_checksum_method_subscription_detach();
            if (checksum != 63099) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_subscription_detach` checksum `63099`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_subscription_unsubscribe();
            if (checksum != 46858) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_subscription_unsubscribe` checksum `46858`, library returned `{checksum}`");
            }
        }
        {
            // The undomanager group holds nineteen entries, from add_exclude_origin_prefix to
            // undo_count. undomanager_new is among the constructors.
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_add_exclude_origin_prefix();
            if (checksum != 63740) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_add_exclude_origin_prefix` checksum `63740`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_can_redo();
            if (checksum != 35475) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_can_redo` checksum `35475`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_can_undo();
            if (checksum != 42348) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_can_undo` checksum `42348`, library returned `{checksum}`");
            }
        }
        {
            // group_end sorts before group_start, so the end entry is checked first. The order
            // only affects which name a failure reports.
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_group_end();
            if (checksum != 37541) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_group_end` checksum `37541`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_group_start();
            if (checksum != 64372) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_group_start` checksum `64372`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_peer();
            if (checksum != 45180) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_peer` checksum `45180`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_record_new_checkpoint();
            if (checksum != 12209) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_record_new_checkpoint` checksum `12209`, library returned `{checksum}`");
            }
        }
        {
            // redo and redo_count expect 52607 and 12383. undo and undo_count come at the end of
            // the group.
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_redo();
            if (checksum != 52607) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_redo` checksum `52607`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_redo_count();
            if (checksum != 12383) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_redo_count` checksum `12383`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_set_max_undo_steps();
            if (checksum != 20261) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_set_max_undo_steps` checksum `20261`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_set_merge_interval();
            if (checksum != 34577) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_set_merge_interval` checksum `34577`, library returned `{checksum}`");
            }
        }
        {
            // set_on_pop and set_on_push expect 54502 and 23722. They are separate from the onpop
            // and onpush entries checked earlier.
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_set_on_pop();
            if (checksum != 54502) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_set_on_pop` checksum `54502`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_set_on_push();
            if (checksum != 23722) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_set_on_push` checksum `23722`, library returned `{checksum}`");
            }
        }
        {
            // The four top_* entries (redo_meta, redo_value, undo_meta, undo_value) are checked
            // consecutively, expected 15306, 57224, 26343 and 42818.
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_top_redo_meta();
            if (checksum != 15306) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_top_redo_meta` checksum `15306`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_top_redo_value();
            if (checksum != 57224) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_top_redo_value` checksum `57224`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_top_undo_meta();
            if (checksum != 26343) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_top_undo_meta` checksum `26343`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_top_undo_value();
            if (checksum != 42818) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_top_undo_value` checksum `42818`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_undo();
            if (checksum != 51407) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_undo` checksum `51407`, library returned `{checksum}`");
            }
        }
        {
            // undo_count is the nineteenth and last undomanager check.
            var checksum = uniffi_loro_ffi_checksum_method_undomanager_undo_count();
            if (checksum != 43432) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_undomanager_undo_count` checksum `43432`, library returned `{checksum}`");
            }
        }
        {
            // unsubscriber has one entry, on_unsubscribe, expected 64065.
            var checksum = uniffi_loro_ffi_checksum_method_unsubscriber_on_unsubscribe();
            if (checksum != 64065) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_unsubscriber_on_unsubscribe` checksum `64065`, library returned `{checksum}`");
            }
        }
        {
            // The valueorcontainer group holds twelve entries. Eight as_* conversions are followed
            // by container_type, is_container and is_value.
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_container();
            if (checksum != 16799) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_container` checksum `16799`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_counter();
            if (checksum != 36547) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_counter` checksum `36547`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_list();
            if (checksum != 46429) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_list` checksum `46429`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_map();
            if (checksum != 40964) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_map` checksum `40964`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_movable_list();
            if (checksum != 56652) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_movable_list` checksum `56652`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_text();
            if (checksum != 7756) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_text` checksum `7756`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_tree();
            if (checksum != 13237) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_tree` checksum `13237`, library returned `{checksum}`");
            }
        }
        {
            // as_loro_unknown expects 3157. as_value follows, then the three query entries.
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_unknown();
            if (checksum != 3157) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_loro_unknown` checksum `3157`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_as_value();
            if (checksum != 16217) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_as_value` checksum `16217`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_container_type();
            if (checksum != 14339) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_container_type` checksum `14339`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_is_container();
            if (checksum != 13147) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_is_container` checksum `13147`, library returned `{checksum}`");
            }
        }
        {
            // is_value closes the twelve valueorcontainer checks.
            var checksum = uniffi_loro_ffi_checksum_method_valueorcontainer_is_value();
            if (checksum != 20846) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_valueorcontainer_is_value` checksum `20846`, library returned `{checksum}`");
            }
        }
        {
            // The versionrange group holds eleven entries, from clear to is_empty. Two
            // constructors, from_vv and new, are verified later.
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_clear();
            if (checksum != 22575) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_clear` checksum `22575`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_contains_id();
            if (checksum != 4971) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_contains_id` checksum `4971`, library returned `{checksum}`");
            }
        }
        {
            // contains_id, contains_id_span and contains_ops_between are three checks, expected
            // 4971, 52504 and 61529.
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_contains_id_span();
            if (checksum != 52504) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_contains_id_span` checksum `52504`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_contains_ops_between();
            if (checksum != 61529) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_contains_ops_between` checksum `61529`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_extends_to_include_id_span();
            if (checksum != 16625) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_extends_to_include_id_span` checksum `16625`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_get();
            if (checksum != 50783) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_get` checksum `50783`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_get_all_ranges();
            if (checksum != 20760) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_get_all_ranges` checksum `20760`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_get_peers();
            if (checksum != 40505) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_get_peers` checksum `40505`, library returned `{checksum}`");
            }
        }
        {
            // has_overlap_with expects 65383.
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_has_overlap_with();
            if (checksum != 65383) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_has_overlap_with` checksum `65383`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_insert();
            if (checksum != 44262) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_insert` checksum `44262`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionrange_is_empty();
            if (checksum != 60658) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionrange_is_empty` checksum `60658`, library returned `{checksum}`");
            }
        }
        {
            // The versionvector group holds fifteen entries, from diff to try_update_last. This is
            // the last method group before the constructors.
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_diff();
            if (checksum != 2647) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_diff` checksum `2647`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_encode();
            if (checksum != 6292) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_encode` checksum `6292`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_eq();
            if (checksum != 43362) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_eq` checksum `43362`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_extend_to_include_vv();
            if (checksum != 31287) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_extend_to_include_vv` checksum `31287`, library returned `{checksum}`");
            }
        }
        {
            // get_last and get_missing_span expect 2350 and 31140. set_last and try_update_last
            // come later in the group.
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_get_last();
            if (checksum != 2350) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_get_last` checksum `2350`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_get_missing_span();
            if (checksum != 31140) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_get_missing_span` checksum `31140`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_includes_id();
            if (checksum != 60251) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_includes_id` checksum `60251`, library returned `{checksum}`");
            }
        }
        {
            // includes_id and includes_vv are separate entries, 60251 and 39671.
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_includes_vv();
            if (checksum != 39671) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_includes_vv` checksum `39671`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_intersect_span();
            if (checksum != 53818) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_intersect_span` checksum `53818`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_merge();
            if (checksum != 25828) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_merge` checksum `25828`, library returned `{checksum}`");
            }
        }
        {
            // partial_cmp expects 25946. set_end, set_last, to_hashmap and try_update_last remain.
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_partial_cmp();
            if (checksum != 25946) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_partial_cmp` checksum `25946`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_set_end();
            if (checksum != 54771) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_set_end` checksum `54771`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_set_last();
            if (checksum != 28435) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_set_last` checksum `28435`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_to_hashmap();
            if (checksum != 56398) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_to_hashmap` checksum `56398`, library returned `{checksum}`");
            }
        }
        {
            // try_update_last is the 355th method check and the last one. Passing it means every
            // object-method entry matched, and control moves to the constructors.
            var checksum = uniffi_loro_ffi_checksum_method_versionvector_try_update_last();
            if (checksum != 58412) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_method_versionvector_try_update_last` checksum `58412`, library returned `{checksum}`");
            }
        }
        {
            // The constructor section starts here: twenty-five checks named
            // constructor_<object>_<name>, sorted the same way as the methods. All must match
            // before the method returns.
            var checksum = uniffi_loro_ffi_checksum_constructor_awareness_new();
            if (checksum != 18821) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_awareness_new` checksum `18821`, library returned `{checksum}`");
            }
        }
        {
            // cursor_decode and cursor_new expect 31913 and 32460. Together with cursor_encode
            // above, they make up the cursor coverage.
            var checksum = uniffi_loro_ffi_checksum_constructor_cursor_decode();
            if (checksum != 31913) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_cursor_decode` checksum `31913`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_cursor_new();
            if (checksum != 32460) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_cursor_new` checksum `32460`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_diffbatch_new();
            if (checksum != 22613) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_diffbatch_new` checksum `22613`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_ephemeralstore_new();
            if (checksum != 38977) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_ephemeralstore_new` checksum `38977`, library returned `{checksum}`");
            }
        }
        {
            // fractionalindex_from_bytes and fractionalindex_from_hex_string are constructor
            // checks only; fractionalindex has no method entries in this list.
            var checksum = uniffi_loro_ffi_checksum_constructor_fractionalindex_from_bytes();
            if (checksum != 9241) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_fractionalindex_from_bytes` checksum `9241`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_fractionalindex_from_hex_string();
            if (checksum != 44261) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_fractionalindex_from_hex_string` checksum `44261`, library returned `{checksum}`");
            }
        }
        {
            // frontiers_decode, from_id, from_ids and new are four constructor checks, expected
            // 45600, 7560, 62627 and 15591.
            var checksum = uniffi_loro_ffi_checksum_constructor_frontiers_decode();
            if (checksum != 45600) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_frontiers_decode` checksum `45600`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_frontiers_from_id();
            if (checksum != 7560) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_frontiers_from_id` checksum `7560`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_frontiers_from_ids();
            if (checksum != 62627) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_frontiers_from_ids` checksum `62627`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_frontiers_new();
            if (checksum != 15591) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_frontiers_new` checksum `15591`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_lorocounter_new();
            if (checksum != 21553) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_lorocounter_new` checksum `21553`, library returned `{checksum}`");
            }
        }
        {
            // lorodoc_new expects 34555. Together with the 84 lorodoc method checks, it covers
            // every lorodoc entry in this list.
            var checksum = uniffi_loro_ffi_checksum_constructor_lorodoc_new();
            if (checksum != 34555) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_lorodoc_new` checksum `34555`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_lorolist_new();
            if (checksum != 41972) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_lorolist_new` checksum `41972`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_loromap_new();
            if (checksum != 27269) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_loromap_new` checksum `27269`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_loromovablelist_new();
            if (checksum != 1821) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_loromovablelist_new` checksum `1821`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_lorotext_new();
            if (checksum != 9497) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_lorotext_new` checksum `9497`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_lorotree_new();
            if (checksum != 27388) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_lorotree_new` checksum `27388`, library returned `{checksum}`");
            }
        }
        {
            // styleconfigmap_default_rich_text_config expects 65451, among the largest literals
            // here. It is compared with the same exact `!=`.
            var checksum = uniffi_loro_ffi_checksum_constructor_styleconfigmap_default_rich_text_config();
            if (checksum != 65451) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_styleconfigmap_default_rich_text_config` checksum `65451`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_styleconfigmap_new();
            if (checksum != 63349) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_styleconfigmap_new` checksum `63349`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_undomanager_new();
            if (checksum != 31025) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_undomanager_new` checksum `31025`, library returned `{checksum}`");
            }
        }
        {
            // versionrange_from_vv and versionrange_new expect 10426 and 7136.
            var checksum = uniffi_loro_ffi_checksum_constructor_versionrange_from_vv();
            if (checksum != 10426) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_versionrange_from_vv` checksum `10426`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_loro_ffi_checksum_constructor_versionrange_new();
            if (checksum != 7136) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_versionrange_new` checksum `7136`, library returned `{checksum}`");
            }
        }
        {
            // versionvector_decode expects 54438. Only versionvector_new remains after it.
            var checksum = uniffi_loro_ffi_checksum_constructor_versionvector_decode();
            if (checksum != 54438) {
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_versionvector_decode` checksum `54438`, library returned `{checksum}`");
            }
        }
        {
            // This is the 382nd and final check. If it passes, the method falls off the end and
            // returns normally, having confirmed every listed entry point.
            var checksum = uniffi_loro_ffi_checksum_constructor_versionvector_new();
            // With 28341 expected, a returned 28341 ends the method without error. Any other
            // value, such as 28340, throws with that number in the message.
            if (checksum != 28341) {
                // This throw is the last place the method can fail. Past this block there is no
                // summary or flag; reaching the closing brace is the only sign of success.
                throw new UniffiContractChecksumException($"Pro.Loro: uniffi bindings expected function `uniffi_loro_ffi_checksum_constructor_versionvector_new` checksum `28341`, library returned `{checksum}`");
            }
        }
    }
}

}
