using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Import;

/// <summary>
/// Weights a request's progress by the amount of work it contributes to the process. Each request in the import
/// gets an equal share of the process's progress. A request that produces child imports shares its progress between
/// itself and each of those children.
/// </summary>
public sealed class ImportProgress
{
    /// <summary>
    /// One node per request. Top-level requests have a null Parent, and child nodes point at the
    /// request that produced them.
    /// </summary>
    private sealed class Node
    {
        // An operation finished but with child imports still outstanding isn't complete until those children are.
        public bool Complete =>
            Finished && IncompleteChildren == 0;

        // The share of progress the operation has completed: the full operation when completely done, its own share
        // plus its children's progress while finished with children still outstanding, and nothing before then.
        public double Value =>
            Finished
                ? Complete
                    ? 1
                    : ( 1 + ChildSum ) / ( ChildCount + 1 )
                : 0;

        public Node( Node parent )
        {
            Parent = parent;
        }

        public Node Parent { get; }
        public bool Finished { get; set; }
        public int ChildCount { get; set; }
        public int IncompleteChildren { get; set; }
        public double ChildSum { get; set; }
    }

    private readonly Dictionary<IImportRequest, Node> _nodes = [];
    private readonly double _requestShare;
    private int _incompleteRequests;
    private double _completedShares;

    public ImportProgress( IReadOnlyCollection<IImportRequest> requests )
    {
        // With no requests this divides by zero and gives infinity. Fraction still reports 1,
        // because _incompleteRequests starts at 0.
        _requestShare = 1d / requests.Count;
        foreach ( var request in requests )
        {
            _nodes.Add( request, new Node( null ) );
        }
        _incompleteRequests = requests.Count;
    }

    /// <summary>
    /// The fraction of the process's progress completed, clamped to 1, and exactly 1 once every request is complete.
    /// </summary>
    public double Fraction =>
        _incompleteRequests == 0 ? 1 : Math.Min( _completedShares, 1 );

    /// <param name="parent">Must not have finished.</param>
    public void AddChild( IImportRequest parent, IImportRequest child )
    {
        // Throws if parent was never registered. Adding the same child twice throws from
        // Dictionary.Add.
        var parentNode = _nodes[parent];
        if ( parentNode.Finished )
        {
            throw new InvalidOperationException( "Children must be added before their request finishes." );
        }

        _nodes.Add( child, new Node( parentNode ) );
        parentNode.ChildCount++;
        parentNode.IncompleteChildren++;
    }

    /// <summary>
    /// Finishes <paramref name="request"/>'s node (idempotently) and propagates its tally to the tallies it feeds into.
    /// </summary>
    public void Finish( IImportRequest request )
    {
        // Throws for a request that was never registered or added as a child.
        var node = _nodes[request];
        if ( node.Finished )
        {
            return;
        }

        // Worked numbers: a parent with 2 children moves to (1+0)/3 ≈ 0.33 when it finishes. After
        // one child finishes it is (1+1)/3 ≈ 0.67, and after both it is 1.
        var before = node.Value;
        var wasComplete = node.Complete;
        node.Finished = true;
        while ( true )
        {
            // The delta is in this node's own 0–1 units. The parent adds it to ChildSum and
            // divides by ChildCount + 1 to get its own value.
            var delta = node.Value - before;
            var nowComplete = !wasComplete && node.Complete;

            var parent = node.Parent;
            if ( parent is null )
            {
                // Top-level deltas are scaled by the equal share: with 4 requests, a finished
                // request adds 0.25.
                _completedShares += delta * _requestShare;
                if ( nowComplete )
                {
                    _incompleteRequests--;
                }
                return;
            }

            // Capture the parent's state before changing it, so the next pass measures only this
            // change.
            before = parent.Value;
            wasComplete = parent.Complete;
            parent.ChildSum += delta;
            if ( nowComplete )
            {
                // A child counts against its parent until it is complete, not merely finished.
                parent.IncompleteChildren--;
            }
            node = parent;
        }
    }
}
