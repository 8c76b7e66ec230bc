/*
 * Builds a destination group from a native struct pointer by converting its id and name C strings,
 * so the pointer must be valid during construction.
 */
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Resi.Types;

public class DestinationGroup
{
    public string Id { get; }

    public string Name { get; }

    public unsafe DestinationGroup(ProResiDestinationGroup.__Internal* destinationGroupPtr)
    {
        Id = StringMarshalling.StringFromCString((*destinationGroupPtr).id);
        Name = StringMarshalling.StringFromCString((*destinationGroupPtr).name);
    }
}
