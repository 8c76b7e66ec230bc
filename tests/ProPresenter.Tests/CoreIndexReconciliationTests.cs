/*
 * CoreIndexReconciliation.Plan is tested on a catalog row and an index entry that share an id.
 */
using Pro.CoreApplication.Document;
using Pro.Entity.Persistence;
using ProPresenter.Data.Crdt;
using EntityDocumentType = Pro.Entity.Persistence.DocumentType;

namespace ProPresenter.Tests;

// The edits that bring the catalog into agreement with Core's document index.
public class CoreIndexReconciliationTests
{
    [Fact]
    public void A_catalog_row_whose_document_the_index_still_lists_as_intrinsic_is_not_planned_for_removal()
    {
        var id = Guid.NewGuid();
        var index = new WorkspaceDocumentIndex(1, [new WorkspaceIntrinsicDocumentDescriptor(id, IntrinsicDocumentType.Calendar, true, false)]);
        // This catalog row has the index entry's id but type Presentation; despite the differing
        // type, the plan must leave it out of Removed.
        AuthoritativeDocumentSnapshot[] catalog = [new(id, "Calendar", EntityDocumentType.Presentation, true, false)];

        var plan = CoreIndexReconciliation.Plan(index, catalog, new HashSet<Guid>());

        Assert.Empty(plan.Removed);
    }
}
