/*
 * Sets up the native loro binding once, before any member of this class is first used: it checks
 * the library's contract version and API checksums, then registers each callback interface.
 */
using Pro.Loro;
using System.Buffers;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace uniffi.loro {
internal static partial class _UniFFILib {
    static _UniFFILib() {
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        // Registration comes after both checks, so a mismatched library fails before any callback
        // is registered.
        UniffiCallbackInterfaceChangeAncestorsTraveler.Register();
        UniffiCallbackInterfaceContainerIdLike.Register();
        UniffiCallbackInterfaceLocalUpdateCallback.Register();
        UniffiCallbackInterfaceLoroValueLike.Register();
        UniffiCallbackInterfaceOnPop.Register();
        UniffiCallbackInterfaceOnPush.Register();
        UniffiCallbackInterfaceSubscriber.Register();
        UniffiCallbackInterfaceUnsubscriber.Register();
        UniffiCallbackInterfaceSubscriberCallback.Register();
    }

    private static void uniffiCheckContractApiVersion() {
        uint scaffoldingContractVersion = ffi_loro_cs_uniffi_contract_version();
        // A mismatch throws here, and the runtime wraps it in a TypeInitializationException, which
        // leaves this class unusable.
        if (26u != scaffoldingContractVersion) {
            throw new UniffiContractVersionException($"uniffi.loro: uniffi bindings expected version `26`, library returned `{scaffoldingContractVersion}`");
        }
    }
}
}
