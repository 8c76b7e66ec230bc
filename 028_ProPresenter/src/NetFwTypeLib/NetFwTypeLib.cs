using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
    /// <summary>Action for a REG_FW_RULE</summary>
    [System.Runtime.InteropServices.TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_ACTION_")]
    public enum NET_FW_ACTION_
    {
        /// <summary>Block packets</summary>
        NET_FW_ACTION_BLOCK = 0,
        /// <summary>Allow packets</summary>
        NET_FW_ACTION_ALLOW = 1,
        /// <summary>Not used. Defines the higher bound.</summary>
        NET_FW_ACTION_MAX = 2
    }

    //
    // Summary:
    //     Allows access to individual firewall rules. An instance of INetFwRule is an
    //     individual firewall rule. An application can use the INetFwRule interface to
    //     retrieve existing firewall rules or to create new firewall rules and add them
    //     to the existing firewall rule collection (INetFwRules).
    [Guid("AF230D27-BABA-4E42-ACED-F524F22CFCE2")]
    [TypeIdentifier]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)] // only the used members are declared, so they are reached by DispId, not by vtable slot
    public interface INetFwRule
    {
        //
        // Summary:
        //     Property accessor for ApplicationName.
        //
        // Returns:
        //     A zero length string indicates the rule applies to all applications.
        [DispId(3)]
        string ApplicationName
        {
            // Strings cross as BSTRs, and an empty string makes the rule apply to all
            // applications.
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3)]
            get;

            [DispId(3)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }         //
        // Summary:
        //     Property accessor for Enabled.
        //
        // Returns:
        //     Enable the firewall rule.
        [DispId(14)]
        bool Enabled
        {
            [DispId(14)]
            get;

            [DispId(14)]
            [param: In]
            set;
        }         //
        // Summary:
        //     Property accessor for Action.
        //
        // Returns:
        //     User set value.
        [DispId(18)]
        NET_FW_ACTION_ Action
        {
            [DispId(18)]
            get;

            [DispId(18)]
            [param: In]
            set;
        }
    }


    /// <summary>Exposes firewall policy settings within firewall rules.</summary>
    [TypeIdentifier]
    [Guid("98325047-C671-4174-8D81-DEFCD3F03186")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)] // as INetFwRule: reached by DispId
    public interface INetFwPolicy2
    {
        //
        // Summary:
        //     Exposes an indexed list of INetFwRule objects.
        //
        // Returns:
        //     An instance of INetFwRules where each firewall rule is in an individual INetFwRule
        //     object.
        INetFwRules Rules
        {
            // The rules collection is handed back as a COM interface pointer, not as a copy.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(7)]
            get;
        }

    }

    /// <summary>
    /// The collection of firewall rules (INetFwPolicy2.Rules), enumerated as INetFwRule objects
    /// (the runtime enumerates a COM collection through its _NewEnum).
    /// </summary>
    [TypeIdentifier]
    [Guid("9C4C6277-5027-441E-AFAE-CA1F542DA009")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INetFwRules : System.Collections.IEnumerable
    {
    }
}
