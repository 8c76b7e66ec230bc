/*
 * Checks, before the bindings are used, that the loaded native loro library and these C# bindings
 * agree on the shape of every exported function. uniffiCheckApiChecksums calls one argument-less
 * checksum function on _UniFFILib per entry, keeps its result in a block-local variable, and
 * compares it with a fixed constant. Entries run as top-level functions first, then instance
 * methods grouped by object, then constructors, then one callback-interface method. The first
 * disagreement throws UniffiContractChecksumException and ends the run. No state is shared between
 * blocks, so each check can be edited, added or removed on its own.
 */
using Pro.Loro;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;


namespace uniffi.loro {
    internal static partial class _UniFFILib {
        /// <summary>
        /// Compares each exported function's fingerprint in the native library with the value these
        /// bindings were built against. Any difference means the two sides disagree on a function's
        /// shape, so later calls could not be relied on. Checks run in the order listed and stop at
        /// the first mismatch, so one run reports only one function even if many differ. If this
        /// method returns normally, every listed function matched. Add, remove or rename a check
        /// only together with the matching native function; otherwise startup fails for every
        /// caller.
        /// </summary>
        private static void uniffiCheckApiChecksums() {
            {
                // Top-level free functions come first in this list. Each check reads the library's
                // value once into a local, so the error message shows exactly the value that was
                // compared.
                var checksum = uniffi_loro_cs_checksum_func_decode_import_blob_meta();
                // The expected numbers are plain constants tied to one build of the native library
                // and carry no meaning of their own. Change them only by taking them from that
                // same build, never by hand.
                if (checksum != 12992) {
                    // The message names both the expected and the returned value, so a mismatch
                    // points to stale bindings or a stale native library without needing a
                    // debugger.
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_decode_import_blob_meta` checksum `12992`, library returned `{checksum}`");
                }
            }
            {
                // doc_subscribe is the function for which SubscriberCallbackInterface.cs lowers a
                // SubscriberCallback into a ulong handle through
                // FfiConverterTypeSubscriberCallback. A disagreement here throws before any of
                // that handle traffic can take place through a function whose shape differs
                // between the two sides.
                var checksum = uniffi_loro_cs_checksum_func_doc_subscribe();
                if (checksum != 826) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_doc_subscribe` checksum `826`, library returned `{checksum}`");
                }
            }
            {
                // doc_subscribe_root is checked against its own constant. Its match or mismatch
                // says nothing about doc_subscribe just above or about the lorodoc_subscribe_root
                // method further down, which are different exported functions.
                var checksum = uniffi_loro_cs_checksum_func_doc_subscribe_root();
                if (checksum != 33495) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_doc_subscribe_root` checksum `33495`, library returned `{checksum}`");
                }
            }
            {
                // This starts six get_*_by_string_key functions, one per container kind in the
                // order counter, list, map, movable list, text, tree. The same six kinds in the
                // same order return later as lorodoc get_* methods, each with a different
                // constant.
                var checksum = uniffi_loro_cs_checksum_func_get_counter_by_string_key();
                if (checksum != 3739) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_get_counter_by_string_key` checksum `3739`, library returned `{checksum}`");
                }
            }
            {
                // get_list_by_string_key and the method lorodoc_get_list are two exported
                // functions with unrelated expected values. Changing one constant never updates or
                // excuses the other.
                var checksum = uniffi_loro_cs_checksum_func_get_list_by_string_key();
                if (checksum != 40480) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_get_list_by_string_key` checksum `40480`, library returned `{checksum}`");
                }
            }
            {
                // Each block declares its own checksum inside braces, so the same variable name
                // can be reused without collisions. Moving a check out of its braces would need a
                // new name.
                var checksum = uniffi_loro_cs_checksum_func_get_map_by_string_key();
                if (checksum != 14043) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_get_map_by_string_key` checksum `14043`, library returned `{checksum}`");
                }
            }
            {
                // The movable list variant has its own function and fingerprint. It is not covered
                // by the plain list check two blocks earlier, even though the names differ only by
                // the prefix.
                var checksum = uniffi_loro_cs_checksum_func_get_movable_list_by_string_key();
                if (checksum != 46296) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_get_movable_list_by_string_key` checksum `46296`, library returned `{checksum}`");
                }
            }
            {
                // When this constant is regenerated, the number also has to change in both places
                // inside the exception text. Otherwise the message reports an expected value
                // different from the one actually compared.
                var checksum = uniffi_loro_cs_checksum_func_get_text_by_string_key();
                if (checksum != 4418) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_get_text_by_string_key` checksum `4418`, library returned `{checksum}`");
                }
            }
            {
                // Tree closes the by-string-key family. The next functions take values instead of
                // keys, and the order of these families affects only which mismatch is reported
                // first.
                var checksum = uniffi_loro_cs_checksum_func_get_tree_by_string_key();
                if (checksum != 49463) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_get_tree_by_string_key` checksum `49463`, library returned `{checksum}`");
                }
            }
            {
                // list_insert_value is a top-level function, not the lorolist_insert method
                // checked among the lorolist entries. Both must match, each against its own
                // constant.
                var checksum = uniffi_loro_cs_checksum_func_list_insert_value();
                if (checksum != 27753) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_list_insert_value` checksum `27753`, library returned `{checksum}`");
                }
            }
            {
                // list_push_value is named after lorolist_push but is fingerprinted separately. A
                // change to one of the two does not show up in the other's check.
                var checksum = uniffi_loro_cs_checksum_func_list_push_value();
                if (checksum != 55456) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_list_push_value` checksum `55456`, library returned `{checksum}`");
                }
            }
            {
                // map_insert_value stands apart from loromap_insert further down. If only this
                // constant is stale, startup stops here even when every map method would match.
                var checksum = uniffi_loro_cs_checksum_func_map_insert_value();
                if (checksum != 28250) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_map_insert_value` checksum `28250`, library returned `{checksum}`");
                }
            }
            {
                // This starts three movable list value functions: insert, push and set. Plain list
                // has no set counterpart among the top-level functions, so the family is one entry
                // longer.
                var checksum = uniffi_loro_cs_checksum_func_movable_list_insert_value();
                if (checksum != 3883) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_movable_list_insert_value` checksum `3883`, library returned `{checksum}`");
                }
            }
            {
                // movable_list_push_value follows the insert variant in alphabetical order. The
                // position decides only when its mismatch would be reported.
                var checksum = uniffi_loro_cs_checksum_func_movable_list_push_value();
                if (checksum != 3019) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_movable_list_push_value` checksum `3019`, library returned `{checksum}`");
                }
            }
            {
                // movable_list_set_value corresponds by name to loromovablelist_set in the movable
                // list method group. Each is compared only with its own expected value.
                var checksum = uniffi_loro_cs_checksum_func_movable_list_set_value();
                if (checksum != 53961) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_movable_list_set_value` checksum `53961`, library returned `{checksum}`");
                }
            }
            {
                // text_mark_value is the last top-level function. A failure here still comes
                // before every instance method check, because the method entries are all placed
                // after this block.
                var checksum = uniffi_loro_cs_checksum_func_text_mark_value();
                if (checksum != 9637) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_func_text_mark_value` checksum `9637`, library returned `{checksum}`");
                }
            }
            {
                // Instance methods of exported objects start here, grouped by object name in
                // alphabetical order. The order only affects which mismatch is reported first, not
                // whether the check passes.
                var checksum = uniffi_loro_cs_checksum_method_awareness_apply();
                // The test is exact inequality with no range or tolerance. A returned value one
                // unit away from the constant fails just as a wholly different one does.
                if (checksum != 392) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_apply` checksum `392`, library returned `{checksum}`");
                }
            }
            {
                // 1319 here and 1318 for valueorcontainer_container_type are close only by chance.
                // Expected values of different functions have no relation to each other, so
                // nearness means nothing.
                var checksum = uniffi_loro_cs_checksum_method_awareness_encode();
                if (checksum != 1319) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_encode` checksum `1319`, library returned `{checksum}`");
                }
            }
            {
                // encode_all has its own entry apart from awareness_encode just above. A library
                // that changed only one of the two would fail at exactly that one.
                var checksum = uniffi_loro_cs_checksum_method_awareness_encode_all();
                if (checksum != 56720) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_encode_all` checksum `56720`, library returned `{checksum}`");
                }
            }
            {
                // get_all_states and get_local_state are separate exported methods. Each is
                // compared with its own constant, in alphabetical order within the awareness
                // group.
                var checksum = uniffi_loro_cs_checksum_method_awareness_get_all_states();
                if (checksum != 64629) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_get_all_states` checksum `64629`, library returned `{checksum}`");
                }
            }
            {
                // The getter here and the setter set_local_state below are fingerprinted
                // independently. A change to only the setter's parameters fails only the setter's
                // entry.
                var checksum = uniffi_loro_cs_checksum_method_awareness_get_local_state();
                if (checksum != 56935) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_get_local_state` checksum `56935`, library returned `{checksum}`");
                }
            }
            {
                // awareness_peer is unrelated, for this check, to lorodoc_peer_id and
                // lorodoc_set_peer_id further down. Each name carries its own expected number.
                var checksum = uniffi_loro_cs_checksum_method_awareness_peer();
                if (checksum != 27212) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_peer` checksum `27212`, library returned `{checksum}`");
                }
            }
            {
                // remove_outdated keeps the alphabetical position between peer and
                // set_local_state. Inserting a new awareness method elsewhere would change only
                // which mismatch appears first.
                var checksum = uniffi_loro_cs_checksum_method_awareness_remove_outdated();
                if (checksum != 45926) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_remove_outdated` checksum `45926`, library returned `{checksum}`");
                }
            }
            {
                // set_local_state is the last awareness method. The awareness_new constructor is
                // checked much later, in the constructor group.
                var checksum = uniffi_loro_cs_checksum_method_awareness_set_local_state();
                if (checksum != 21016) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_awareness_set_local_state` checksum `21016`, library returned `{checksum}`");
                }
            }
            {
                // changeancestorstraveler has only this one method entry. The
                // lorodoc_travel_change_ancestors method, further down, is a different exported
                // function with its own constant.
                var checksum = uniffi_loro_cs_checksum_method_changeancestorstraveler_travel();
                if (checksum != 41707) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_changeancestorstraveler_travel` checksum `41707`, library returned `{checksum}`");
                }
            }
            {
                // The configure group starts here. lorodoc_config and lorodoc_fork, checked later
                // under lorodoc, are distinct functions, so a match here does not vouch for them.
                var checksum = uniffi_loro_cs_checksum_method_configure_fork();
                if (checksum != 12502) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_configure_fork` checksum `12502`, library returned `{checksum}`");
                }
            }
            {
                // merge_interval is one of four similarly named entries: this one,
                // configure_set_merge_interval, lorodoc_set_change_merge_interval and
                // undomanager_set_merge_interval. All four are compared independently.
                var checksum = uniffi_loro_cs_checksum_method_configure_merge_interval();
                if (checksum != 54931) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_configure_merge_interval` checksum `54931`, library returned `{checksum}`");
                }
            }
            {
                // The record_timestamp getter is checked apart from configure_set_record_timestamp
                // and from lorodoc_set_record_timestamp. That makes three entries that must each
                // match.
                var checksum = uniffi_loro_cs_checksum_method_configure_record_timestamp();
                if (checksum != 715) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_configure_record_timestamp` checksum `715`, library returned `{checksum}`");
                }
            }
            {
                // The setter for the merge interval follows its getter only because of
                // alphabetical order. Nothing in the code depends on the getter being checked
                // first.
                var checksum = uniffi_loro_cs_checksum_method_configure_set_merge_interval();
                if (checksum != 15055) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_configure_set_merge_interval` checksum `15055`, library returned `{checksum}`");
                }
            }
            {
                // set_record_timestamp on configure and set_record_timestamp on lorodoc share a
                // method name but not a function. Each has its own checksum function and constant.
                var checksum = uniffi_loro_cs_checksum_method_configure_set_record_timestamp();
                if (checksum != 45579) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_configure_set_record_timestamp` checksum `45579`, library returned `{checksum}`");
                }
            }
            {
                // configure_text_style_config and lorodoc_config_text_style are two different
                // exported methods. Their expected values are unrelated numbers.
                var checksum = uniffi_loro_cs_checksum_method_configure_text_style_config();
                if (checksum != 56644) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_configure_text_style_config` checksum `56644`, library returned `{checksum}`");
                }
            }
            {
                // containeridlike has one method entry and no constructor entry anywhere in this
                // list. Its only check is this one.
                var checksum = uniffi_loro_cs_checksum_method_containeridlike_as_container_id();
                if (checksum != 16508) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_containeridlike_as_container_id` checksum `16508`, library returned `{checksum}`");
                }
            }
            {
                // diffbatch_get_diff is not lorodoc_diff or lorodoc_apply_diff. All three are
                // checked, and the diffbatch constructor appears later with the other
                // constructors.
                var checksum = uniffi_loro_cs_checksum_method_diffbatch_get_diff();
                if (checksum != 56241) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_diffbatch_get_diff` checksum `56241`, library returned `{checksum}`");
                }
            }
            {
                // push on diffbatch is a separate function from lorolist_push and
                // loromovablelist_push. The shared method name gives no shared fingerprint.
                var checksum = uniffi_loro_cs_checksum_method_diffbatch_push();
                if (checksum != 48811) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_diffbatch_push` checksum `48811`, library returned `{checksum}`");
                }
            }
            {
                // fractionalindex has this one method and two constructors, from_bytes and
                // from_hex_string, which are checked at the end. lorotree_fractional_index is a
                // further, unrelated entry.
                var checksum = uniffi_loro_cs_checksum_method_fractionalindex_to_string();
                if (checksum != 26590) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_fractionalindex_to_string` checksum `26590`, library returned `{checksum}`");
                }
            }
            {
                // frontiers_encode and the frontiers_decode constructor are named as a pair but
                // are compared separately. A library that changed one of them fails only that one.
                var checksum = uniffi_loro_cs_checksum_method_frontiers_encode();
                if (checksum != 29007) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_frontiers_encode` checksum `29007`, library returned `{checksum}`");
                }
            }
            {
                // frontiers_eq and versionvector_eq share the method name eq. They are different
                // exported functions with different constants.
                var checksum = uniffi_loro_cs_checksum_method_frontiers_eq();
                if (checksum != 4353) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_frontiers_eq` checksum `4353`, library returned `{checksum}`");
                }
            }
            {
                // This entry is for a method that native code calls back into. A mismatch here
                // breaks calls made from the native side, not only calls made from C#.
                var checksum = uniffi_loro_cs_checksum_method_localupdatecallback_on_local_update();
                // lorodoc_subscribe_local_update, further down, is a separate entry from this
                // callback method. Each must match on its own for local-update traffic to cross in
                // both directions.
                if (checksum != 32907) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_localupdatecallback_on_local_update` checksum `32907`, library returned `{checksum}`");
                }
            }
            {
                // lorocounter starts here. doc, get_attached, id, is_attached and is_deleted recur
                // for every container object below, and each object's copy is a distinct exported
                // function with its own constant.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_decrement();
                if (checksum != 8865) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_decrement` checksum `8865`, library returned `{checksum}`");
                }
            }
            {
                // lorocounter_doc has a constant unrelated to lorolist_doc, loromap_doc and the
                // rest. Matching one container's doc method tells nothing about another's.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_doc();
                if (checksum != 42841) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_doc` checksum `42841`, library returned `{checksum}`");
                }
            }
            {
                // get_attached is checked per container. A mismatch here names lorocounter
                // explicitly in the message, so the failing object is clear from the text alone.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_get_attached();
                if (checksum != 8951) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_get_attached` checksum `8951`, library returned `{checksum}`");
                }
            }
            {
                // get_value on the counter is a separate function from the lorodoc, lorolist,
                // loromap, loromovablelist and lorotree get_value entries.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_get_value();
                if (checksum != 17369) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_get_value` checksum `17369`, library returned `{checksum}`");
                }
            }
            {
                // id appears for counter, list, map, movable list, text, tree and unknown. Each is
                // checked under its own object name.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_id();
                if (checksum != 21135) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_id` checksum `21135`, library returned `{checksum}`");
                }
            }
            {
                // increment comes after id only because of alphabetical order. decrement, checked
                // first, is a separate function.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_increment();
                if (checksum != 58598) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_increment` checksum `58598`, library returned `{checksum}`");
                }
            }
            {
                // is_attached and get_attached are two methods with two fingerprints. Both must
                // match for the counter group to pass.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_is_attached();
                if (checksum != 7133) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_is_attached` checksum `7133`, library returned `{checksum}`");
                }
            }
            {
                // is_deleted closes the lorocounter group. The lorodoc group, the longest run of
                // method checks, starts with the next block.
                var checksum = uniffi_loro_cs_checksum_method_lorocounter_is_deleted();
                if (checksum != 32455) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorocounter_is_deleted` checksum `32455`, library returned `{checksum}`");
                }
            }
            {
                // lorodoc_apply_diff is checked apart from lorodoc_diff and from the diffbatch
                // methods above. Each diff-related name has its own constant.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_apply_diff();
                if (checksum != 1289) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_apply_diff` checksum `1289`, library returned `{checksum}`");
                }
            }
            {
                // attach, detach and is_detached are three lorodoc entries spread through the
                // group by alphabetical order. Each can fail on its own.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_attach();
                if (checksum != 54055) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_attach` checksum `54055`, library returned `{checksum}`");
                }
            }
            {
                // Every exported method is checked, including ones meant only for diagnostics. A
                // mismatch in a method that is rarely called still stops startup.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_check_state_correctness_slow();
                if (checksum != 28583) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_check_state_correctness_slow` checksum `28583`, library returned `{checksum}`");
                }
            }
            {
                // checkout and checkout_to_latest are two functions. A stale constant for either
                // stops startup even if the other matches.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_checkout();
                if (checksum != 28292) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_checkout` checksum `28292`, library returned `{checksum}`");
                }
            }
            {
                // Every constant here should be copied from the build of the native library that
                // is loaded beside these bindings, together with the message text. Each appears
                // once in the test and once in the message.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_checkout_to_latest();
                if (checksum != 57637) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_checkout_to_latest` checksum `57637`, library returned `{checksum}`");
                }
            }
            {
                // cmp_with_frontiers is a lorodoc method. It is not frontiers_eq, which belongs to
                // the frontiers object and was checked earlier.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_cmp_with_frontiers();
                if (checksum != 48727) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_cmp_with_frontiers` checksum `48727`, library returned `{checksum}`");
                }
            }
            {
                // commit and commit_with are separate exported functions. They are checked back to
                // back only because their names sort together.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_commit();
                if (checksum != 27207) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_commit` checksum `27207`, library returned `{checksum}`");
                }
            }
            {
                // When commit_with differs, commit above has already passed. A single run reports
                // only the first failing block, so later differences stay hidden until this one is
                // fixed.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_commit_with();
                if (checksum != 63165) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_commit_with` checksum `63165`, library returned `{checksum}`");
                }
            }
            {
                // compact_change_store is checked even though nothing else in this list refers to
                // it. Every exported method has a block whether or not the C# side calls it.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_compact_change_store();
                if (checksum != 22120) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_compact_change_store` checksum `22120`, library returned `{checksum}`");
                }
            }
            {
                // lorodoc_config and configure_* above belong to different objects. This entry
                // covers only the lorodoc method.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_config();
                if (checksum != 51115) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_config` checksum `51115`, library returned `{checksum}`");
                }
            }
            {
                // config_text_style on lorodoc and text_style_config on configure differ in name
                // order and in function. Each has its own expected number.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_config_text_style();
                if (checksum != 25557) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_config_text_style` checksum `25557`, library returned `{checksum}`");
                }
            }
            {
                // detach on lorodoc is a different function from subscription_detach, checked near
                // the end of the method list.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_detach();
                if (checksum != 32317) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_detach` checksum `32317`, library returned `{checksum}`");
                }
            }
            {
                // lorodoc_diff is checked apart from lorodoc_apply_diff and from the diffbatch
                // entries. A change to one signature fails only its own block.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_diff();
                if (checksum != 47061) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_diff` checksum `47061`, library returned `{checksum}`");
                }
            }
            {
                // The export family starts here: json in id span, json updates, json updates
                // without peer compression, shallow snapshot, snapshot, snapshot at, state only,
                // updates and updates in range. That is nine separate entries.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_json_in_id_span();
                if (checksum != 58752) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_json_in_id_span` checksum `58752`, library returned `{checksum}`");
                }
            }
            {
                // export_json_updates and its without-peer-compression variant below are two
                // exported functions. Matching one does not imply the other matches.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_json_updates();
                if (checksum != 64319) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_json_updates` checksum `64319`, library returned `{checksum}`");
                }
            }
            {
                // This has the longest function name in the list and is still compared the same
                // way: one call, one constant, one message.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_json_updates_without_peer_compression();
                if (checksum != 16366) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_json_updates_without_peer_compression` checksum `16366`, library returned `{checksum}`");
                }
            }
            {
                // export_shallow_snapshot is separate from export_snapshot and export_snapshot_at.
                // The shallow-related methods is_shallow and shallow_since_vv are checked
                // elsewhere in the group.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_shallow_snapshot();
                if (checksum != 36082) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_shallow_snapshot` checksum `36082`, library returned `{checksum}`");
                }
            }
            {
                // export_snapshot comes before export_snapshot_at by alphabetical order. The
                // latter's constant also appears once more for a versionvector method.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_snapshot();
                if (checksum != 35764) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_snapshot` checksum `35764`, library returned `{checksum}`");
                }
            }
            {
                // This expected value, 1884, also appears for a different function further down.
                // Each check compares against its own function only, so a repeated number between
                // two functions is allowed and means nothing.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_snapshot_at();
                if (checksum != 1884) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_snapshot_at` checksum `1884`, library returned `{checksum}`");
                }
            }
            {
                // export_state_only sits between the snapshot and updates entries only by name
                // order. It is compared like any other entry.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_state_only();
                if (checksum != 34910) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_state_only` checksum `34910`, library returned `{checksum}`");
                }
            }
            {
                // export_updates and export_updates_in_range are independent checks. A native
                // change to the range variant's parameters fails only the next block.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_updates();
                if (checksum != 53365) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_updates` checksum `53365`, library returned `{checksum}`");
                }
            }
            {
                // This ends the export family. Each of the nine exports can be stale on its own,
                // and only the first stale one is reported.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_export_updates_in_range();
                if (checksum != 1672) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_export_updates_in_range` checksum `1672`, library returned `{checksum}`");
                }
            }
            {
                // find_id_spans_between is a single lorodoc entry with no counterpart elsewhere in
                // the list.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_find_id_spans_between();
                if (checksum != 8705) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_find_id_spans_between` checksum `8705`, library returned `{checksum}`");
                }
            }
            {
                // fork on lorodoc is distinct from configure_fork above and from fork_at just
                // below. The three are compared separately.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_fork();
                if (checksum != 8983) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_fork` checksum `8983`, library returned `{checksum}`");
                }
            }
            {
                // fork_at follows fork. A mismatch here means fork already matched in this run.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_fork_at();
                if (checksum != 11660) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_fork_at` checksum `11660`, library returned `{checksum}`");
                }
            }
            {
                // free_diff_calculator and free_history_cache are two lorodoc methods.
                // has_history_cache, later in the group, is a third, separate entry.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_free_diff_calculator();
                if (checksum != 39613) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_free_diff_calculator` checksum `39613`, library returned `{checksum}`");
                }
            }
            {
                // The expected values in this list run from 100 up to 65435. The size of a value
                // says nothing about the function it belongs to.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_free_history_cache();
                if (checksum != 36505) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_free_history_cache` checksum `36505`, library returned `{checksum}`");
                }
            }
            {
                // frontiers_to_vv here and vv_to_frontiers at the end of the lorodoc group are two
                // directions of conversion by name. They are checked as two unrelated functions.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_frontiers_to_vv();
                if (checksum != 47343) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_frontiers_to_vv` checksum `47343`, library returned `{checksum}`");
                }
            }
            {
                // get_by_path and get_by_str_path are separate functions. Both are checked, and a
                // change to either one's parameter shape fails only its own block.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_by_path();
                if (checksum != 13934) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_by_path` checksum `13934`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_by_str_path();
                if (checksum != 50076) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_by_str_path` checksum `50076`, library returned `{checksum}`");
                }
            }
            {
                // get_change and get_changed_containers_in share a prefix only. Their fingerprints
                // and constants are unrelated.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_change();
                if (checksum != 26034) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_change` checksum `26034`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_changed_containers_in();
                if (checksum != 34274) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_changed_containers_in` checksum `34274`, library returned `{checksum}`");
                }
            }
            {
                // lorodoc_get_counter starts the six per-kind getters on lorodoc, in the same kind
                // order as the top-level get_*_by_string_key family. The cursor and deep-value
                // entries sit between them because of alphabetical order.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_counter();
                if (checksum != 47304) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_counter` checksum `47304`, library returned `{checksum}`");
                }
            }
            {
                // get_cursor_pos belongs to lorodoc. The cursor_new constructor and the lorolist,
                // loromovablelist and lorotext get_cursor methods are other entries.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_cursor_pos();
                if (checksum != 19743) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_cursor_pos` checksum `19743`, library returned `{checksum}`");
                }
            }
            {
                // get_deep_value and get_deep_value_with_id are two functions. The _with_id
                // variant is checked right after because its name sorts there.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_deep_value();
                if (checksum != 34742) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_deep_value` checksum `34742`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_deep_value_with_id();
                if (checksum != 53723) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_deep_value_with_id` checksum `53723`, library returned `{checksum}`");
                }
            }
            {
                // get_list on lorodoc is the method counterpart of the top-level
                // get_list_by_string_key. The two constants are different and are compared
                // independently.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_list();
                if (checksum != 27302) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_list` checksum `27302`, library returned `{checksum}`");
                }
            }
            {
                // get_map on lorodoc is checked on its own. It does not depend on the result of
                // get_map_by_string_key at the top of the list.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_map();
                if (checksum != 19923) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_map` checksum `19923`, library returned `{checksum}`");
                }
            }
            {
                // get_movable_list comes after get_map and before get_path_to_container only by
                // name. Its check stands alone.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_movable_list();
                if (checksum != 48213) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_movable_list` checksum `48213`, library returned `{checksum}`");
                }
            }
            {
                // get_path_to_container is one of the lorodoc methods that has no counterpart on
                // the container objects.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_path_to_container();
                if (checksum != 33127) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_path_to_container` checksum `33127`, library returned `{checksum}`");
                }
            }
            {
                // get_pending_txn_len is compared exactly like the rest. The method's purpose
                // plays no part in the check.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_pending_txn_len();
                if (checksum != 32141) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_pending_txn_len` checksum `32141`, library returned `{checksum}`");
                }
            }
            {
                // get_text and get_tree finish the per-kind getters on lorodoc. Each of the six
                // kinds has been checked separately by this point.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_text();
                if (checksum != 21707) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_text` checksum `21707`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_tree();
                if (checksum != 12851) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_tree` checksum `12851`, library returned `{checksum}`");
                }
            }
            {
                // get_value on lorodoc is distinct from get_value on each container object below.
                // All of them must match for the run to finish.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_get_value();
                if (checksum != 44113) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_get_value` checksum `44113`, library returned `{checksum}`");
                }
            }
            {
                // has_history_cache is a third history-cache entry alongside free_history_cache.
                // Each is checked apart from the others.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_has_history_cache();
                if (checksum != 36269) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_has_history_cache` checksum `36269`, library returned `{checksum}`");
                }
            }
            {
                // The import family starts here: import, import_batch, import_json_updates and
                // import_with. The top-level decode_import_blob_meta, checked first in the whole
                // list, is separate.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_import();
                if (checksum != 25680) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_import` checksum `25680`, library returned `{checksum}`");
                }
            }
            {
                // import_batch is checked independently of import. A library that changed only the
                // batch form fails here, after import has passed.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_import_batch();
                if (checksum != 11391) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_import_batch` checksum `11391`, library returned `{checksum}`");
                }
            }
            {
                // import_json_updates is the import-side name next to export_json_updates. The two
                // are different functions with unrelated constants.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_import_json_updates();
                if (checksum != 6044) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_import_json_updates` checksum `6044`, library returned `{checksum}`");
                }
            }
            {
                // import_with ends the import family. A mismatch here means the other three import
                // entries matched in this run.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_import_with();
                if (checksum != 2099) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_import_with` checksum `2099`, library returned `{checksum}`");
                }
            }
            {
                // is_detached follows attach and detach in meaning but not in position.
                // Alphabetical order places it here.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_is_detached();
                if (checksum != 924) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_is_detached` checksum `924`, library returned `{checksum}`");
                }
            }
            {
                // is_shallow is one of three shallow-named lorodoc entries, with
                // export_shallow_snapshot and shallow_since_vv. All are compared separately.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_is_shallow();
                if (checksum != 19379) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_is_shallow` checksum `19379`, library returned `{checksum}`");
                }
            }
            {
                // jsonpath is a single lorodoc entry. Its constant is compared like any other.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_jsonpath();
                if (checksum != 63769) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_jsonpath` checksum `63769`, library returned `{checksum}`");
                }
            }
            {
                // len_changes and len_ops are two counting methods with two checks. A mismatch in
                // one does not affect the other's comparison.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_len_changes();
                if (checksum != 30864) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_len_changes` checksum `30864`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_len_ops();
                if (checksum != 820) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_len_ops` checksum `820`, library returned `{checksum}`");
                }
            }
            {
                // log_estimate_size is checked even though no other entry in this list mentions
                // it. Every exported method has exactly one block.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_log_estimate_size();
                if (checksum != 15230) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_log_estimate_size` checksum `15230`, library returned `{checksum}`");
                }
            }
            {
                // minimize_frontiers sits apart from the other frontiers-named lorodoc entries
                // only because of name order.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_minimize_frontiers();
                if (checksum != 11364) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_minimize_frontiers` checksum `11364`, library returned `{checksum}`");
                }
            }
            {
                // oplog_frontiers and oplog_vv are paired by name with state_frontiers and
                // state_vv further down. They are four independent checks.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_oplog_frontiers();
                if (checksum != 36720) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_oplog_frontiers` checksum `36720`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_oplog_vv();
                if (checksum != 63601) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_oplog_vv` checksum `63601`, library returned `{checksum}`");
                }
            }
            {
                // peer_id and set_peer_id are a getter and a setter checked in separate blocks.
                // Both must match.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_peer_id();
                if (checksum != 28300) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_peer_id` checksum `28300`, library returned `{checksum}`");
                }
            }
            {
                // revert_to is a single lorodoc entry between peer_id and the set_* methods.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_revert_to();
                if (checksum != 42867) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_revert_to` checksum `42867`, library returned `{checksum}`");
                }
            }
            {
                // set_change_merge_interval on lorodoc is one of four merge-interval entries
                // across configure, lorodoc and undomanager. Each is compared with its own number.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_set_change_merge_interval();
                if (checksum != 42151) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_set_change_merge_interval` checksum `42151`, library returned `{checksum}`");
                }
            }
            {
                // set_next_commit_message is distinct from commit and commit_with above. Its block
                // stands on its own.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_set_next_commit_message();
                if (checksum != 10856) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_set_next_commit_message` checksum `10856`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_set_peer_id();
                if (checksum != 11246) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_set_peer_id` checksum `11246`, library returned `{checksum}`");
                }
            }
            {
                // set_record_timestamp on lorodoc has its own constant, unrelated to
                // configure_set_record_timestamp's.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_set_record_timestamp();
                if (checksum != 3759) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_set_record_timestamp` checksum `3759`, library returned `{checksum}`");
                }
            }
            {
                // shallow_since_vv is the last of the three shallow-named lorodoc entries to be
                // checked.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_shallow_since_vv();
                if (checksum != 21904) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_shallow_since_vv` checksum `21904`, library returned `{checksum}`");
                }
            }
            {
                // state_frontiers and state_vv follow the oplog pair checked earlier. Each of the
                // four has its own expected value.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_state_frontiers();
                if (checksum != 57197) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_state_frontiers` checksum `57197`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_state_vv();
                if (checksum != 234) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_state_vv` checksum `234`, library returned `{checksum}`");
                }
            }
            {
                // The lorodoc subscribe family starts here: subscribe, subscribe_local_update and
                // subscribe_root. They are three separate functions from the top-level
                // doc_subscribe and doc_subscribe_root.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_subscribe();
                if (checksum != 31106) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_subscribe` checksum `31106`, library returned `{checksum}`");
                }
            }
            {
                // subscribe_local_update is checked separately from the localupdatecallback
                // callback method above. Both fingerprints must match.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_subscribe_local_update();
                if (checksum != 42138) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_subscribe_local_update` checksum `42138`, library returned `{checksum}`");
                }
            }
            {
                // lorodoc_subscribe_root and the top-level doc_subscribe_root have different
                // constants. One matching says nothing about the other.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_subscribe_root();
                if (checksum != 36594) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_subscribe_root` checksum `36594`, library returned `{checksum}`");
                }
            }
            {
                // travel_change_ancestors on lorodoc is separate from
                // changeancestorstraveler_travel, checked near the start of the methods.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_travel_change_ancestors();
                if (checksum != 46262) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_travel_change_ancestors` checksum `46262`, library returned `{checksum}`");
                }
            }
            {
                // vv_to_frontiers closes the lorodoc group. The container objects' method groups
                // follow, starting with lorolist.
                var checksum = uniffi_loro_cs_checksum_method_lorodoc_vv_to_frontiers();
                if (checksum != 16007) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorodoc_vv_to_frontiers` checksum `16007`, library returned `{checksum}`");
                }
            }
            {
                // The lorolist group starts here. Its method names are largely repeated in
                // loromovablelist below, but each object's methods are distinct exported functions
                // with their own constants.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_clear();
                if (checksum != 32288) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_clear` checksum `32288`, library returned `{checksum}`");
                }
            }
            {
                // lorolist_delete is not loromap_delete, loromovablelist_delete, lorotext_delete
                // or lorotree_delete. Each is compared separately.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_delete();
                if (checksum != 65082) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_delete` checksum `65082`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_doc();
                if (checksum != 9232) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_doc` checksum `9232`, library returned `{checksum}`");
                }
            }
            {
                // lorolist_get has no relation, for checking purposes, to loromap_get or
                // loromovablelist_get. The shared method name does not mean a shared fingerprint.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_get();
                if (checksum != 15963) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_get` checksum `15963`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_get_attached();
                if (checksum != 223) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_get_attached` checksum `223`, library returned `{checksum}`");
                }
            }
            {
                // get_cursor on lorolist is one of three get_cursor entries, with loromovablelist
                // and lorotext each having their own.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_get_cursor();
                if (checksum != 18933) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_get_cursor` checksum `18933`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_get_deep_value();
                if (checksum != 46095) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_get_deep_value` checksum `46095`, library returned `{checksum}`");
                }
            }
            {
                // get_id_at appears only on lorolist in this list. loromovablelist's
                // position-taking getters have different names.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_get_id_at();
                if (checksum != 9840) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_get_id_at` checksum `9840`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_get_value();
                if (checksum != 47986) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_get_value` checksum `47986`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_id();
                if (checksum != 30742) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_id` checksum `30742`, library returned `{checksum}`");
                }
            }
            {
                // lorolist_insert is the method counterpart of the top-level list_insert_value.
                // The two constants differ and are compared independently.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert();
                if (checksum != 5755) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert` checksum `5755`, library returned `{checksum}`");
                }
            }
            {
                // This starts six insert_*_container entries on lorolist, one per container kind
                // in the fixed order counter, list, map, movable list, text, tree.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert_counter_container();
                if (checksum != 4589) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert_counter_container` checksum `4589`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert_list_container();
                if (checksum != 51565) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert_list_container` checksum `51565`, library returned `{checksum}`");
                }
            }
            {
                // Each insert_*_container variant has its own function. A change to only the map
                // variant fails only this block.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert_map_container();
                if (checksum != 20590) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert_map_container` checksum `20590`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert_movable_list_container();
                if (checksum != 64762) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert_movable_list_container` checksum `64762`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert_text_container();
                if (checksum != 35918) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert_text_container` checksum `35918`, library returned `{checksum}`");
                }
            }
            {
                // insert_tree_container ends the six container insert entries for lorolist.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_insert_tree_container();
                if (checksum != 41385) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_insert_tree_container` checksum `41385`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_is_attached();
                if (checksum != 47918) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_is_attached` checksum `47918`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_is_deleted();
                if (checksum != 29090) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_is_deleted` checksum `29090`, library returned `{checksum}`");
                }
            }
            {
                // is_empty on lorolist is separate from the loromap, loromovablelist and lorotext
                // is_empty entries. loromap's constant is 100, which has no special meaning.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_is_empty();
                if (checksum != 31610) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_is_empty` checksum `31610`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_len();
                if (checksum != 35945) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_len` checksum `35945`, library returned `{checksum}`");
                }
            }
            {
                // pop and push on lorolist are two entries. lorolist_push is the method
                // counterpart of the top-level list_push_value.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_pop();
                if (checksum != 4988) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_pop` checksum `4988`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorolist_push();
                if (checksum != 19691) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_push` checksum `19691`, library returned `{checksum}`");
                }
            }
            {
                // to_vec ends the lorolist group. loromovablelist has its own to_vec entry at the
                // end of its group.
                var checksum = uniffi_loro_cs_checksum_method_lorolist_to_vec();
                if (checksum != 17870) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorolist_to_vec` checksum `17870`, library returned `{checksum}`");
                }
            }
            {
                // The loromap group starts here. Alongside the shared per-container methods it has
                // keys, values and get_last_editor, which appear under no other object in this
                // list.
                var checksum = uniffi_loro_cs_checksum_method_loromap_clear();
                if (checksum != 26530) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_clear` checksum `26530`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_delete();
                if (checksum != 55781) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_delete` checksum `55781`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_doc();
                if (checksum != 43573) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_doc` checksum `43573`, library returned `{checksum}`");
                }
            }
            {
                // loromap_get is checked apart from the lorolist and loromovablelist get entries.
                // Only its own constant decides the result.
                var checksum = uniffi_loro_cs_checksum_method_loromap_get();
                if (checksum != 14636) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get` checksum `14636`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_attached();
                if (checksum != 13111) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_attached` checksum `13111`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_deep_value();
                if (checksum != 35527) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_deep_value` checksum `35527`, library returned `{checksum}`");
                }
            }
            {
                // get_last_editor on loromap is one name among several editor-related entries,
                // next to get_last_editor_at on loromovablelist and get_editor_at_unicode_pos on
                // lorotext. Each is checked separately.
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_last_editor();
                if (checksum != 33047) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_last_editor` checksum `33047`, library returned `{checksum}`");
                }
            }
            {
                // This starts six get_or_create_*_container entries, one per container kind in the
                // order counter, list, map, movable list, text, tree. They are followed by the
                // insert_*_container six.
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_or_create_counter_container();
                if (checksum != 56637) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_or_create_counter_container` checksum `56637`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_or_create_list_container();
                if (checksum != 20283) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_or_create_list_container` checksum `20283`, library returned `{checksum}`");
                }
            }
            {
                // get_or_create_map_container and insert_map_container, a few blocks later, are
                // different functions with unrelated constants.
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_or_create_map_container();
                if (checksum != 11385) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_or_create_map_container` checksum `11385`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_or_create_movable_list_container();
                if (checksum != 12235) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_or_create_movable_list_container` checksum `12235`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_or_create_text_container();
                if (checksum != 16297) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_or_create_text_container` checksum `16297`, library returned `{checksum}`");
                }
            }
            {
                // This ends the six get_or_create entries. get_value then sits between the two
                // container families only because of alphabetical order.
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_or_create_tree_container();
                if (checksum != 3460) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_or_create_tree_container` checksum `3460`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_get_value();
                if (checksum != 14411) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_get_value` checksum `14411`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_id();
                if (checksum != 58959) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_id` checksum `58959`, library returned `{checksum}`");
                }
            }
            {
                // loromap_insert is the method counterpart of the top-level map_insert_value. Each
                // is compared with its own constant.
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert();
                if (checksum != 54907) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert` checksum `54907`, library returned `{checksum}`");
                }
            }
            {
                // The six insert_*_container entries for loromap start here. They are distinct
                // from lorolist's and loromovablelist's entries of the same names.
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert_counter_container();
                if (checksum != 18543) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert_counter_container` checksum `18543`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert_list_container();
                if (checksum != 38631) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert_list_container` checksum `38631`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert_map_container();
                if (checksum != 48270) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert_map_container` checksum `48270`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert_movable_list_container();
                if (checksum != 5539) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert_movable_list_container` checksum `5539`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert_text_container();
                if (checksum != 30677) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert_text_container` checksum `30677`, library returned `{checksum}`");
                }
            }
            {
                // The map group's container inserts end with tree, as every per-kind family in
                // this list does.
                var checksum = uniffi_loro_cs_checksum_method_loromap_insert_tree_container();
                if (checksum != 61828) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_insert_tree_container` checksum `61828`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_is_attached();
                if (checksum != 25912) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_is_attached` checksum `25912`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_is_deleted();
                if (checksum != 23422) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_is_deleted` checksum `23422`, library returned `{checksum}`");
                }
            }
            {
                // An expected value as small as 100 is still just a fingerprint. It has no special
                // meaning such as "empty" or "default".
                var checksum = uniffi_loro_cs_checksum_method_loromap_is_empty();
                if (checksum != 100) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_is_empty` checksum `100`, library returned `{checksum}`");
                }
            }
            {
                // keys and values bracket len only by name order. Each is a separate exported
                // method.
                var checksum = uniffi_loro_cs_checksum_method_loromap_keys();
                if (checksum != 54744) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_keys` checksum `54744`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromap_len();
                if (checksum != 50766) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_len` checksum `50766`, library returned `{checksum}`");
                }
            }
            {
                // values ends the loromap group. The movable list group that follows is the only
                // one with both insert_* and set_* container families.
                var checksum = uniffi_loro_cs_checksum_method_loromap_values();
                if (checksum != 20248) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromap_values` checksum `20248`, library returned `{checksum}`");
                }
            }
            {
                // The loromovablelist group starts here. It mirrors lorolist's method names and
                // adds entries for mov, set and per-position editor lookups, each checked on its
                // own.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_clear();
                if (checksum != 28668) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_clear` checksum `28668`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_delete();
                if (checksum != 25129) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_delete` checksum `25129`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_doc();
                if (checksum != 48136) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_doc` checksum `48136`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get();
                if (checksum != 49208) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get` checksum `49208`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_attached();
                if (checksum != 10845) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_attached` checksum `10845`, library returned `{checksum}`");
                }
            }
            {
                // get_creator_at, get_last_editor_at and get_last_mover_at are three
                // loromovablelist entries. Only get_last_editor_at shares a stem with loromap's
                // get_last_editor.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_creator_at();
                if (checksum != 64516) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_creator_at` checksum `64516`, library returned `{checksum}`");
                }
            }
            {
                // get_cursor on the movable list is distinct from lorolist_get_cursor and
                // lorotext_get_cursor.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_cursor();
                if (checksum != 17286) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_cursor` checksum `17286`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_deep_value();
                if (checksum != 14640) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_deep_value` checksum `14640`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_last_editor_at();
                if (checksum != 31909) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_last_editor_at` checksum `31909`, library returned `{checksum}`");
                }
            }
            {
                // get_last_mover_at has no counterpart on any other object in this list.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_last_mover_at();
                if (checksum != 25867) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_last_mover_at` checksum `25867`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_get_value();
                if (checksum != 29548) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_get_value` checksum `29548`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_id();
                if (checksum != 20784) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_id` checksum `20784`, library returned `{checksum}`");
                }
            }
            {
                // loromovablelist_insert is the method counterpart of the top-level
                // movable_list_insert_value. The constants are unrelated.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert();
                if (checksum != 9098) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert` checksum `9098`, library returned `{checksum}`");
                }
            }
            {
                // This starts six insert_*_container entries for the movable list. A second family
                // of six set_*_container entries comes after mov, pop, push and set.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert_counter_container();
                if (checksum != 62505) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert_counter_container` checksum `62505`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert_list_container();
                if (checksum != 48705) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert_list_container` checksum `48705`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert_map_container();
                if (checksum != 47393) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert_map_container` checksum `47393`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert_movable_list_container();
                if (checksum != 51457) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert_movable_list_container` checksum `51457`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert_text_container();
                if (checksum != 64867) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert_text_container` checksum `64867`, library returned `{checksum}`");
                }
            }
            {
                // This ends the insert family. Each of its six entries could fail independently of
                // the matching lorolist entry.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_insert_tree_container();
                if (checksum != 4392) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_insert_tree_container` checksum `4392`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_is_attached();
                if (checksum != 22756) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_is_attached` checksum `22756`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_is_deleted();
                if (checksum != 28521) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_is_deleted` checksum `28521`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_is_empty();
                if (checksum != 34030) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_is_empty` checksum `34030`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_len();
                if (checksum != 44328) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_len` checksum `44328`, library returned `{checksum}`");
                }
            }
            {
                // mov on loromovablelist is not lorotree_mov. Both are checked, each against its
                // own constant.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_mov();
                if (checksum != 64442) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_mov` checksum `64442`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_pop();
                if (checksum != 51031) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_pop` checksum `51031`, library returned `{checksum}`");
                }
            }
            {
                // loromovablelist_push corresponds by name to the top-level
                // movable_list_push_value. Both must match.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_push();
                if (checksum != 16956) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_push` checksum `16956`, library returned `{checksum}`");
                }
            }
            {
                // set corresponds by name to the top-level movable_list_set_value. It is a
                // separate function from the set_*_container family that follows.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set();
                if (checksum != 41966) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set` checksum `41966`, library returned `{checksum}`");
                }
            }
            {
                // This starts six set_*_container entries, one per container kind in the usual
                // order. No other object in this list has a set_* container family.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set_counter_container();
                if (checksum != 8199) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set_counter_container` checksum `8199`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set_list_container();
                if (checksum != 16522) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set_list_container` checksum `16522`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set_map_container();
                if (checksum != 39892) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set_map_container` checksum `39892`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set_movable_list_container();
                if (checksum != 40676) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set_movable_list_container` checksum `40676`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set_text_container();
                if (checksum != 45486) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set_text_container` checksum `45486`, library returned `{checksum}`");
                }
            }
            {
                // This ends the set_*_container family. If any of the six differs, startup stops
                // at that block.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_set_tree_container();
                if (checksum != 33871) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_set_tree_container` checksum `33871`, library returned `{checksum}`");
                }
            }
            {
                // to_vec ends the loromovablelist group. It is distinct from lorolist_to_vec.
                var checksum = uniffi_loro_cs_checksum_method_loromovablelist_to_vec();
                if (checksum != 15600) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_loromovablelist_to_vec` checksum `15600`, library returned `{checksum}`");
                }
            }
            {
                // The lorotext group starts here. Several of its methods come in unit-specific
                // pairs or triples, and each variant is its own exported function.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_apply_delta();
                if (checksum != 54051) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_apply_delta` checksum `54051`, library returned `{checksum}`");
                }
            }
            {
                // delete and delete_utf8 are two functions with two fingerprints. A library that
                // changed only the UTF-8 variant fails at the next block.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_delete();
                if (checksum != 22918) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_delete` checksum `22918`, library returned `{checksum}`");
                }
            }
            {
                // delete_utf8 is checked right after delete only because of name order. The two
                // checks are independent.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_delete_utf8();
                if (checksum != 36624) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_delete_utf8` checksum `36624`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_doc();
                if (checksum != 32947) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_doc` checksum `32947`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_get_attached();
                if (checksum != 8681) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_get_attached` checksum `8681`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_get_cursor();
                if (checksum != 12953) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_get_cursor` checksum `12953`, library returned `{checksum}`");
                }
            }
            {
                // get_editor_at_unicode_pos has no counterpart in the other groups. Its only check
                // is this one.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_get_editor_at_unicode_pos();
                if (checksum != 27039) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_get_editor_at_unicode_pos` checksum `27039`, library returned `{checksum}`");
                }
            }
            {
                // get_richtext_value is separate from to_delta, to_string and slice later in the
                // text group. Each read-style method has its own constant.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_get_richtext_value();
                if (checksum != 12425) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_get_richtext_value` checksum `12425`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_id();
                if (checksum != 63197) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_id` checksum `63197`, library returned `{checksum}`");
                }
            }
            {
                // insert and insert_utf8 form another pair of separate entries. lorotext_insert is
                // also distinct from lorolist_insert and loromovablelist_insert.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_insert();
                if (checksum != 29554) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_insert` checksum `29554`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_insert_utf8();
                if (checksum != 57955) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_insert_utf8` checksum `57955`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_is_attached();
                if (checksum != 62529) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_is_attached` checksum `62529`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_is_deleted();
                if (checksum != 18734) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_is_deleted` checksum `18734`, library returned `{checksum}`");
                }
            }
            {
                // is_empty on lorotext carries its own constant. It is compared only with this
                // text method's checksum.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_is_empty();
                if (checksum != 32835) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_is_empty` checksum `32835`, library returned `{checksum}`");
                }
            }
            {
                // This starts three length entries: len_unicode, len_utf16 and len_utf8. All three
                // are exported separately and must each match.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_len_unicode();
                if (checksum != 37471) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_len_unicode` checksum `37471`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_len_utf16();
                if (checksum != 47814) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_len_utf16` checksum `47814`, library returned `{checksum}`");
                }
            }
            {
                // len_utf8 ends the three length entries. A mismatch here means the other two
                // matched.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_len_utf8();
                if (checksum != 62815) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_len_utf8` checksum `62815`, library returned `{checksum}`");
                }
            }
            {
                // lorotext_mark is the method counterpart of the top-level text_mark_value.
                // unmark, further down, is another separate entry.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_mark();
                if (checksum != 57336) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_mark` checksum `57336`, library returned `{checksum}`");
                }
            }
            {
                // push_str is the text group's append-style method. It is not the lorolist or
                // loromovablelist push.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_push_str();
                if (checksum != 47346) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_push_str` checksum `47346`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_slice();
                if (checksum != 10909) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_slice` checksum `10909`, library returned `{checksum}`");
                }
            }
            {
                // splice sits between slice and to_delta by name order. Its check stands on its
                // own.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_splice();
                if (checksum != 34240) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_splice` checksum `34240`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_to_delta();
                if (checksum != 35979) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_to_delta` checksum `35979`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_to_string();
                if (checksum != 44860) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_to_string` checksum `44860`, library returned `{checksum}`");
                }
            }
            {
                // unmark pairs by name with mark above, but the two are fingerprinted separately.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_unmark();
                if (checksum != 36329) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_unmark` checksum `36329`, library returned `{checksum}`");
                }
            }
            {
                // update and update_by_line are the last two lorotext entries. Each is compared
                // with its own constant.
                var checksum = uniffi_loro_cs_checksum_method_lorotext_update();
                if (checksum != 9628) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_update` checksum `9628`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotext_update_by_line();
                if (checksum != 57249) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotext_update_by_line` checksum `57249`, library returned `{checksum}`");
                }
            }
            {
                // The lorotree group starts here. It includes four move entries and three
                // fractional-index entries in addition to the shared per-container methods.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_children();
                if (checksum != 47876) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_children` checksum `47876`, library returned `{checksum}`");
                }
            }
            {
                // children and children_num are separate functions. A change to one does not
                // affect the other's check.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_children_num();
                if (checksum != 21426) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_children_num` checksum `21426`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_contains();
                if (checksum != 20779) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_contains` checksum `20779`, library returned `{checksum}`");
                }
            }
            {
                // create and create_at are two tree methods. lorotree_new, checked in the
                // constructor group, is different again.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_create();
                if (checksum != 29693) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_create` checksum `29693`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_create_at();
                if (checksum != 19348) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_create_at` checksum `19348`, library returned `{checksum}`");
                }
            }
            {
                // lorotree_delete is distinct from is_deleted and is_node_deleted, which are
                // checked later in this group.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_delete();
                if (checksum != 47894) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_delete` checksum `47894`, library returned `{checksum}`");
                }
            }
            {
                // disable_fractional_index, enable_fractional_index, fractional_index and
                // is_fractional_index_enabled are four tree entries. None shares a function with
                // fractionalindex_to_string.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_disable_fractional_index();
                if (checksum != 1708) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_disable_fractional_index` checksum `1708`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_doc();
                if (checksum != 10877) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_doc` checksum `10877`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_enable_fractional_index();
                if (checksum != 62053) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_enable_fractional_index` checksum `62053`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_fractional_index();
                if (checksum != 44052) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_fractional_index` checksum `44052`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_get_attached();
                if (checksum != 11294) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_get_attached` checksum `11294`, library returned `{checksum}`");
                }
            }
            {
                // get_last_move_id is checked on its own and is unrelated to the movable list's
                // get_last_mover_at.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_get_last_move_id();
                if (checksum != 58378) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_get_last_move_id` checksum `58378`, library returned `{checksum}`");
                }
            }
            {
                // get_meta and get_value_with_meta are separate functions. get_value sits between
                // them by name order.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_get_meta();
                if (checksum != 59674) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_get_meta` checksum `59674`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_get_value();
                if (checksum != 16564) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_get_value` checksum `16564`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_get_value_with_meta();
                if (checksum != 35085) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_get_value_with_meta` checksum `35085`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_id();
                if (checksum != 60828) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_id` checksum `60828`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_is_attached();
                if (checksum != 7506) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_is_attached` checksum `7506`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_is_deleted();
                if (checksum != 32124) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_is_deleted` checksum `32124`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_is_fractional_index_enabled();
                if (checksum != 42571) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_is_fractional_index_enabled` checksum `42571`, library returned `{checksum}`");
                }
            }
            {
                // is_node_deleted is distinct from the container-level is_deleted just above. Both
                // are checked, each with its own constant.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_is_node_deleted();
                if (checksum != 20968) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_is_node_deleted` checksum `20968`, library returned `{checksum}`");
                }
            }
            {
                // This starts four move entries: mov, mov_after, mov_before and mov_to. Each is
                // exported separately and can fail on its own.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_mov();
                if (checksum != 11874) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_mov` checksum `11874`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_mov_after();
                if (checksum != 11766) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_mov_after` checksum `11766`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_mov_before();
                if (checksum != 36776) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_mov_before` checksum `36776`, library returned `{checksum}`");
                }
            }
            {
                // mov_to ends the move entries. A mismatch here means mov, mov_after and
                // mov_before already matched.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_mov_to();
                if (checksum != 16073) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_mov_to` checksum `16073`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_nodes();
                if (checksum != 4280) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_nodes` checksum `4280`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_lorotree_parent();
                if (checksum != 19779) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_parent` checksum `19779`, library returned `{checksum}`");
                }
            }
            {
                // roots ends the lorotree group. The remaining method groups are small, many with
                // only one or two entries.
                var checksum = uniffi_loro_cs_checksum_method_lorotree_roots();
                if (checksum != 63805) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorotree_roots` checksum `63805`, library returned `{checksum}`");
                }
            }
            {
                // lorounknown has only its id method in this list and no constructor entry.
                var checksum = uniffi_loro_cs_checksum_method_lorounknown_id();
                if (checksum != 27799) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorounknown_id` checksum `27799`, library returned `{checksum}`");
                }
            }
            {
                // lorovaluelike and containeridlike each have one method entry. Neither has a
                // constructor check.
                var checksum = uniffi_loro_cs_checksum_method_lorovaluelike_as_loro_value();
                if (checksum != 14576) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_lorovaluelike_as_loro_value` checksum `14576`, library returned `{checksum}`");
                }
            }
            {
                // onpop_on_pop and onpush_on_push are separate from undomanager_set_on_pop and
                // undomanager_set_on_push, checked later. All four must match.
                var checksum = uniffi_loro_cs_checksum_method_onpop_on_pop();
                if (checksum != 18161) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_onpop_on_pop` checksum `18161`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_onpush_on_push();
                if (checksum != 55470) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_onpush_on_push` checksum `55470`, library returned `{checksum}`");
                }
            }
            {
                // styleconfigmap has get and insert here and two constructors,
                // default_rich_text_config and new, in the constructor group.
                var checksum = uniffi_loro_cs_checksum_method_styleconfigmap_get();
                if (checksum != 40151) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_styleconfigmap_get` checksum `40151`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_styleconfigmap_insert();
                if (checksum != 30692) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_styleconfigmap_insert` checksum `30692`, library returned `{checksum}`");
                }
            }
            {
                // subscriber_on_diff is one of two on_diff entries. The other,
                // subscribercallback_on_diff, is the very last check in this method.
                var checksum = uniffi_loro_cs_checksum_method_subscriber_on_diff();
                if (checksum != 18630) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_subscriber_on_diff` checksum `18630`, library returned `{checksum}`");
                }
            }
            {
                // subscription_detach is separate from lorodoc_detach. subscription_unsubscribe
                // follows as another independent entry.
                var checksum = uniffi_loro_cs_checksum_method_subscription_detach();
                if (checksum != 5669) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_subscription_detach` checksum `5669`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_subscription_unsubscribe();
                if (checksum != 5948) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_subscription_unsubscribe` checksum `5948`, library returned `{checksum}`");
                }
            }
            {
                // The undomanager group starts here. Its constructor, undomanager_new, is checked
                // later with the other constructors.
                var checksum = uniffi_loro_cs_checksum_method_undomanager_add_exclude_origin_prefix();
                if (checksum != 42307) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_add_exclude_origin_prefix` checksum `42307`, library returned `{checksum}`");
                }
            }
            {
                // can_redo and can_undo are separate entries, as are redo and undo further down.
                // That makes four functions and four constants.
                var checksum = uniffi_loro_cs_checksum_method_undomanager_can_redo();
                if (checksum != 59309) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_can_redo` checksum `59309`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_undomanager_can_undo();
                if (checksum != 10042) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_can_undo` checksum `10042`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_undomanager_record_new_checkpoint();
                if (checksum != 14547) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_record_new_checkpoint` checksum `14547`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_undomanager_redo();
                if (checksum != 64692) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_redo` checksum `64692`, library returned `{checksum}`");
                }
            }
            {
                // set_max_undo_steps is independent of the undomanager merge-interval entry that
                // follows it.
                var checksum = uniffi_loro_cs_checksum_method_undomanager_set_max_undo_steps();
                if (checksum != 44817) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_set_max_undo_steps` checksum `44817`, library returned `{checksum}`");
                }
            }
            {
                // undomanager_set_merge_interval is one of the four merge-interval entries across
                // the list. None of them vouches for another.
                var checksum = uniffi_loro_cs_checksum_method_undomanager_set_merge_interval();
                if (checksum != 3849) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_set_merge_interval` checksum `3849`, library returned `{checksum}`");
                }
            }
            {
                // set_on_pop and set_on_push sit next to each other by name order. They are
                // separate from the onpop and onpush method entries above.
                var checksum = uniffi_loro_cs_checksum_method_undomanager_set_on_pop();
                if (checksum != 32503) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_set_on_pop` checksum `32503`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_undomanager_set_on_push();
                if (checksum != 29878) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_set_on_push` checksum `29878`, library returned `{checksum}`");
                }
            }
            {
                // undo ends the undomanager group. A mismatch here means every earlier undomanager
                // entry matched.
                var checksum = uniffi_loro_cs_checksum_method_undomanager_undo();
                if (checksum != 28280) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_undomanager_undo` checksum `28280`, library returned `{checksum}`");
                }
            }
            {
                // unsubscriber_on_unsubscribe is distinct from subscription_unsubscribe. The two
                // names share a stem but have their own checks.
                var checksum = uniffi_loro_cs_checksum_method_unsubscriber_on_unsubscribe();
                if (checksum != 44896) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_unsubscriber_on_unsubscribe` checksum `44896`, library returned `{checksum}`");
                }
            }
            {
                // The valueorcontainer group starts here. It holds as_container, seven as_loro_*
                // entries (counter, list, map, movable list, text, tree, unknown), as_value and
                // three type-test methods.
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_container();
                if (checksum != 1559) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_container` checksum `1559`, library returned `{checksum}`");
                }
            }
            {
                // The as_loro_* entries follow the usual kind order and add unknown at the end.
                // Each is compared with its own constant.
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_counter();
                if (checksum != 28305) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_counter` checksum `28305`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_list();
                if (checksum != 36688) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_list` checksum `36688`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_map();
                if (checksum != 45462) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_map` checksum `45462`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_movable_list();
                if (checksum != 483) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_movable_list` checksum `483`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_text();
                if (checksum != 17934) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_text` checksum `17934`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_tree();
                if (checksum != 64780) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_tree` checksum `64780`, library returned `{checksum}`");
                }
            }
            {
                // as_loro_unknown is the only per-kind entry in this list for the unknown kind
                // besides lorounknown_id.
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_unknown();
                if (checksum != 3782) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_loro_unknown` checksum `3782`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_as_value();
                if (checksum != 1240) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_as_value` checksum `1240`, library returned `{checksum}`");
                }
            }
            {
                // container_type has 1318 as its constant. Its closeness to awareness_encode's
                // 1319 is coincidence, and each is compared only with its own function.
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_container_type();
                if (checksum != 1318) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_container_type` checksum `1318`, library returned `{checksum}`");
                }
            }
            {
                // is_container and is_value are two separate functions. Both close the
                // valueorcontainer group.
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_is_container();
                if (checksum != 11393) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_is_container` checksum `11393`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_valueorcontainer_is_value();
                if (checksum != 2206) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_valueorcontainer_is_value` checksum `2206`, library returned `{checksum}`");
                }
            }
            {
                // The versionvector group starts here, the last group of methods before the
                // constructors.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_diff();
                if (checksum != 15735) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_diff` checksum `15735`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_versionvector_encode();
                if (checksum != 14816) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_encode` checksum `14816`, library returned `{checksum}`");
                }
            }
            {
                // versionvector_eq and frontiers_eq share a method name but not a function or a
                // constant.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_eq();
                if (checksum != 1048) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_eq` checksum `1048`, library returned `{checksum}`");
                }
            }
            {
                // extend_to_include_vv and includes_vv are two separate entries. includes_id,
                // between them by name order, is a third.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_extend_to_include_vv();
                if (checksum != 27724) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_extend_to_include_vv` checksum `27724`, library returned `{checksum}`");
                }
            }
            {
                // get_last and set_last are checked in separate blocks, far apart because of
                // alphabetical order.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_get_last();
                if (checksum != 53301) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_get_last` checksum `53301`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_versionvector_get_missing_span();
                if (checksum != 55827) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_get_missing_span` checksum `55827`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_versionvector_includes_id();
                if (checksum != 57493) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_includes_id` checksum `57493`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_versionvector_includes_vv();
                if (checksum != 38608) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_includes_vv` checksum `38608`, library returned `{checksum}`");
                }
            }
            {
                // This expected value, 1884, is the same as the one checked for
                // export_snapshot_at. The two checks are independent, and each would fail
                // separately on its own mismatch.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_intersect_span();
                if (checksum != 1884) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_intersect_span` checksum `1884`, library returned `{checksum}`");
                }
            }
            {
                // merge on versionvector is unrelated, for checking, to any merge-interval entry
                // elsewhere in the list.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_merge();
                if (checksum != 1269) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_merge` checksum `1269`, library returned `{checksum}`");
                }
            }
            {
                // partial_cmp is separate from eq. The two comparison-style methods each have
                // their own constant.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_partial_cmp();
                if (checksum != 14998) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_partial_cmp` checksum `14998`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_method_versionvector_set_end();
                if (checksum != 5210) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_set_end` checksum `5210`, library returned `{checksum}`");
                }
            }
            {
                // set_last ends the versionvector methods and with them all method groups. The
                // constructor group comes next.
                var checksum = uniffi_loro_cs_checksum_method_versionvector_set_last();
                if (checksum != 65435) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_versionvector_set_last` checksum `65435`, library returned `{checksum}`");
                }
            }
            {
                // Constructors are checked after all methods, so a constructor mismatch is
                // reported only when every method before it has matched.
                var checksum = uniffi_loro_cs_checksum_constructor_awareness_new();
                // awareness_new is the awareness constructor, checked far from the awareness
                // methods at the start of the method list.
                if (checksum != 33750) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_awareness_new` checksum `33750`, library returned `{checksum}`");
                }
            }
            {
                // cursor_new is the only cursor entry in this list. No cursor method is checked.
                var checksum = uniffi_loro_cs_checksum_constructor_cursor_new();
                if (checksum != 51448) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_cursor_new` checksum `51448`, library returned `{checksum}`");
                }
            }
            {
                // diffbatch_new is compared apart from diffbatch_get_diff and diffbatch_push. All
                // three must match.
                var checksum = uniffi_loro_cs_checksum_constructor_diffbatch_new();
                if (checksum != 29719) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_diffbatch_new` checksum `29719`, library returned `{checksum}`");
                }
            }
            {
                // fractionalindex has two constructors, from_bytes and from_hex_string, each with
                // its own entry. Its to_string method was checked earlier.
                var checksum = uniffi_loro_cs_checksum_constructor_fractionalindex_from_bytes();
                if (checksum != 19437) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_fractionalindex_from_bytes` checksum `19437`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_fractionalindex_from_hex_string();
                if (checksum != 22866) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_fractionalindex_from_hex_string` checksum `22866`, library returned `{checksum}`");
                }
            }
            {
                // frontiers has four constructors: decode, from_id, from_ids and new. They are
                // compared separately from the frontiers_encode and frontiers_eq methods.
                var checksum = uniffi_loro_cs_checksum_constructor_frontiers_decode();
                if (checksum != 42078) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_frontiers_decode` checksum `42078`, library returned `{checksum}`");
                }
            }
            {
                // from_id and from_ids are two functions. A change to only the plural form fails
                // only the next block.
                var checksum = uniffi_loro_cs_checksum_constructor_frontiers_from_id();
                if (checksum != 3134) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_frontiers_from_id` checksum `3134`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_frontiers_from_ids();
                if (checksum != 59824) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_frontiers_from_ids` checksum `59824`, library returned `{checksum}`");
                }
            }
            {
                // frontiers_new ends the frontiers constructors.
                var checksum = uniffi_loro_cs_checksum_constructor_frontiers_new();
                if (checksum != 62264) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_frontiers_new` checksum `62264`, library returned `{checksum}`");
                }
            }
            {
                // The container constructors follow in the order counter, doc, list, map, movable
                // list, text, tree. lorodoc_new sits among them because of alphabetical order.
                var checksum = uniffi_loro_cs_checksum_constructor_lorocounter_new();
                if (checksum != 18613) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_lorocounter_new` checksum `18613`, library returned `{checksum}`");
                }
            }
            {
                // lorodoc_new is the constructor for the object with the most method entries
                // above. It is still one check among many.
                var checksum = uniffi_loro_cs_checksum_constructor_lorodoc_new();
                if (checksum != 26500) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_lorodoc_new` checksum `26500`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_lorolist_new();
                if (checksum != 56343) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_lorolist_new` checksum `56343`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_loromap_new();
                if (checksum != 33639) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_loromap_new` checksum `33639`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_loromovablelist_new();
                if (checksum != 63324) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_loromovablelist_new` checksum `63324`, library returned `{checksum}`");
                }
            }
            {
                // lorotext_new and lorotree_new end the container constructors. Each has its own
                // constant.
                var checksum = uniffi_loro_cs_checksum_constructor_lorotext_new();
                if (checksum != 57753) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_lorotext_new` checksum `57753`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_lorotree_new();
                if (checksum != 14823) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_lorotree_new` checksum `14823`, library returned `{checksum}`");
                }
            }
            {
                // default_rich_text_config is a styleconfigmap constructor, not a method. It is
                // checked apart from styleconfigmap_new below.
                var checksum = uniffi_loro_cs_checksum_constructor_styleconfigmap_default_rich_text_config();
                if (checksum != 51831) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_styleconfigmap_default_rich_text_config` checksum `51831`, library returned `{checksum}`");
                }
            }
            {
                var checksum = uniffi_loro_cs_checksum_constructor_styleconfigmap_new();
                if (checksum != 65146) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_styleconfigmap_new` checksum `65146`, library returned `{checksum}`");
                }
            }
            {
                // undomanager_new is the only undomanager constructor entry in this list.
                var checksum = uniffi_loro_cs_checksum_constructor_undomanager_new();
                if (checksum != 57290) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_undomanager_new` checksum `57290`, library returned `{checksum}`");
                }
            }
            {
                // versionvector_decode pairs by name with the versionvector_encode method. Like
                // the frontiers pair, the two are compared independently.
                var checksum = uniffi_loro_cs_checksum_constructor_versionvector_decode();
                if (checksum != 64114) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_versionvector_decode` checksum `64114`, library returned `{checksum}`");
                }
            }
            {
                // versionvector_new is the last constructor. Only the subscribercallback check
                // remains after it.
                var checksum = uniffi_loro_cs_checksum_constructor_versionvector_new();
                if (checksum != 26984) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_constructor_versionvector_new` checksum `26984`, library returned `{checksum}`");
                }
            }
            {
                // This callback-interface method is checked last. It is separate from
                // subscriber_on_diff above and has its own expected value, so each must match on
                // its own.
                var checksum = uniffi_loro_cs_checksum_method_subscribercallback_on_diff();
                // subscribercallback_on_diff shares its name with the onDiff slot that
                // UniffiCallbackInterfaceSubscriberCallback.Register hands to native code. A
                // mismatch here throws before any return of this method.
                if (checksum != 32504) {
                    throw new UniffiContractChecksumException($"uniffi.loro: uniffi bindings expected function `uniffi_loro_cs_checksum_method_subscribercallback_on_diff` checksum `32504`, library returned `{checksum}`");
                }
            }
        }
    }
}
