/*
 * Holds one standard transition per description in the given collection, in that collection's
 * order, each built with a reference back to this collection.
 */
using System.Linq;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions.Standard
{
    /// <summary>
    ///     Standard transition type collection
    /// </summary>
    public class StandardTransitionCollection : TransitionCollectionBase<StandardTransition>
    {
        /*************************************************************************
        * Constructors
        * ***********************************************************************/

        #region Constructors

        public StandardTransitionCollection(ITransitionDescriptionCollection transitionDescriptions)
        {
            Collection.AddRange(transitionDescriptions.Select(d => new StandardTransition(d, this)), true);
        }

        #endregion

    }
}
