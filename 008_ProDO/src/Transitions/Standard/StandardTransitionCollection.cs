/*
 * At construction, fills the collection with one StandardTransition per description, in
 * enumeration order, each linked back to this collection.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions.Standard;
public class StandardTransitionCollection : TransitionCollectionBase<StandardTransition>
{
    public StandardTransitionCollection(ITransitionDescriptionCollection transitionDescriptions)
    {
        base.Collection.AddRange([.. transitionDescriptions.Select(d => new StandardTransition(d, this))]);
    }

}
