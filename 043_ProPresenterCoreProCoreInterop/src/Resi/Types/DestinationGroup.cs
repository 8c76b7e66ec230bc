/*
 * Holds the id and name of one Resi destination group, both converted from C strings when the
 * object is built.
 */
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Resi.Types
{
    public class DestinationGroup
    {
        public string Id { get; }
        public string Name { get; }

        /// <summary>
        /// The pointer is read only inside this constructor.
        /// </summary>
        public unsafe DestinationGroup(ProResiDestinationGroup.__Internal* destinationGroupPtr)
        {
            Id = StringMarshalling.StringFromCString(destinationGroupPtr->id);
            Name = StringMarshalling.StringFromCString(destinationGroupPtr->name);
        }
    }    
}
