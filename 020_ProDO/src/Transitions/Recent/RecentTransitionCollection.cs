/*
 * Holds recently used transitions, newest first. The constructor restores them from stored preset
 * data and logs and skips any entry that fails to build; it does not apply the limit of four. Add
 * applies the limit. It moves an identical entry to the front, or else replaces entries of the
 * same transition type with a new one at the front.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Collections;
using Pro.Common.Logging;

namespace Pro.DO.Transitions.Recent
{
    /// <summary>
    ///     Recent transition type collection
    /// </summary>
    public class RecentTransitionCollection : TransitionCollectionBase<RecentTransition>
    {
        /*************************************************************************
         * Constants
         * ***********************************************************************/

        #region Constants

        // The max recently used count
        private const int MaxRecentTransitionCount = 4;

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors
        
        internal RecentTransitionCollection(ITransitionDescriptionCollection transitionDescriptions, IEnumerable<Transition.Types.Preset> recentTransitionData)
        {
            // Entries are gathered first so the collection is filled by a single AddRange call.
            List<RecentTransition> recentTransitions = new List<RecentTransition>();

            // Add all, but ignore those which are faulty
            foreach (var presetData in recentTransitionData)
            {
                try
                {
                    recentTransitions.Add(new RecentTransition(transitionDescriptions, presetData));
                }
                catch(Exception e)
                {
                    // A preset that fails to build, for example one whose render ID Guid.Parse
                    // cannot read, is logged and skipped so the rest still load.
                    Log.Error(e);
                }
            }

            Collection.AddRange(recentTransitions, true);
        }

        #endregion

        /*************************************************************************
        * Methods
        * ***********************************************************************/

        #region Methods

        /// <summary>
        /// Stores the given parameters as a recently used transition
        /// </summary>
        public RecentTransition Add(string name, TransitionParameters parameters)
        {
            // Identical means equal base parameters and duration plus the same preset name; the
            // name inside the parameters is skipped (ignoreName true) because the preset name is
            // compared directly.
            var existingTransition = Collection.FirstOrDefault(t => t.Preset.Parameters != null && t.Preset.Parameters.Equals(parameters, false, true) && t.Preset.Name == name);

            // Example: with [Dissolve 1s, Push], adding Dissolve at 2s finds no identical entry,
            // so Dissolve 1s is removed by its description ID and the new entry is inserted,
            // giving [Dissolve 2s, Push]; adding an unchanged Push instead just moves it to the
            // front.
            if (existingTransition == null)
            {
                // Remove duplicates
                Collection.RemoveIf(t => parameters.TransitionDescription != null && 
                t.Preset.Parameters?.TransitionDescription != null &&
                t.Preset.Parameters.TransitionDescription.ID == parameters.TransitionDescription.ID);

                // Create new recent
                existingTransition = new RecentTransition(new TransitionPreset(name, parameters, true));

                // Add
                Collection.Insert(0, existingTransition);

                // Check count
                while (Collection.Count > MaxRecentTransitionCount)
                {
                    // Trims from the end, where the oldest entries sit; a fifth entry drops the
                    // one at index 4.
                    Collection.RemoveAt(Collection.Count - 1);
                }
            }
            else
                // Move
                Collection.Move(Collection.IndexOf(existingTransition), 0);

            // Either the moved existing entry or the newly created one.
            return existingTransition;
        }

        internal void Clear()
        {
            Collection.Clear();
        }

        #endregion
    }
}
