/*
 * Internal contracts that tie framework nodes into a tree. Each node knows its document and parent
 * node, applies Loro diffs and flushes staged notifications. Entities, collections and unions also
 * expose their Loro containers and the requesters that create them. The extensions attach and
 * detach a child node.
 */
using System;
using LoroCS;

namespace Pro.EntityFramework.Impl;

internal interface INode
{
    DocumentBase? _ParentDoc { get; set; }
    INode? _ParentNode { get; set; }
    
    bool _CRDTEnabled { get; init; }
    
    void ParseContainerDiff(LoroContainerDiff containerDiff, int level);
    void FirePendingChangeNotifications();
}

internal static class INodeExtensions
{
    internal static void ClearParent(this INode childNode)
    {
        // removal from the CRDT doc (and by consequence our node refs) should have been handled by caller
        childNode._ParentDoc = null;
        childNode._ParentNode = null;
    }

    /// <summary>
    /// A node must be detached before it is attached again; the child takes its parent's document,
    /// which is null while the parent itself is detached.
    /// </summary>
    internal static void AssignParent(this INode childNode, INode parentNode)
    {
        if (childNode._ParentDoc != null || childNode._ParentNode != null)
        {
            throw new InvalidOperationException("Must detach from old parent before reassigning");
        }
        childNode._ParentDoc = parentNode._ParentDoc;
        childNode._ParentNode = parentNode;
    }
}

internal interface IEntityBaseInternal: INode
{
    Func<LoroMap>? _CRDTMapRequester { get; set; }
    LoroMap? _CRDTMap { get; set; }
    
    IEntityBaseInternal Clone();
}

internal interface ICollectionFieldInternal: INode
{
    Func<LoroList>? _CRDTListRequester { get; set; }
    LoroList? _CRDTList { get; set; }
    
    void Reset();
    void CopyInto(ICollectionFieldInternal target);
}

internal interface IUnionFieldInternal: INode
{
    Func<LoroMap>? _CRDTMapRequester { get; set; }
    LoroMap? _CRDTMap { get; set; }
    
    void Reset();
    void CopyInto(IUnionFieldInternal target);
}
