/*
 * Immutable pair of a group's identifier and its display name.
 */
using System;
using ProPresenter.DO;

namespace ProPresenter.DO.Resi
{
    public class DestinationGroup : IDestinationGroup
    {
        public DestinationGroup(Guid id, string name)
        {
            ID = id;
            Name = name;
        }

        public Guid ID { get; }
        
        public string Name { get; }
    }
}
