/*
 * Keeps, per output destination, the current build index in the base collection's Items and the
 * total build count in a parallel array.
 */
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using System.Collections.Concurrent;

namespace ProPresenter.Controller.Triggering
{
    public class BuildPositionCollection : OutputDestinationIndexedCollection<int>
    {
        private readonly int[] _buildCounts;
		
        public BuildPositionCollection()
        {
            _buildCounts = new int[Count];
        }
		
        internal int GetBuildCount(OutputDestination destination)
        {
            return _buildCounts[(int)destination];
        }
		
        /// <summary>
        /// Example: ResetBuildPosition(d, 3) stores a count of 3 and moves the position back to 0.
        /// </summary>
        internal void ResetBuildPosition(OutputDestination destination, int buildCount)
        {
            _buildCounts[(int)destination] = buildCount;
            Items[(int)destination] = 0;
        }
		
        /// <summary>
        /// Stores the index as given, with no check against the build count.
        /// </summary>
        internal void SetBuildPosition(OutputDestination destination, int buildIndex)
        {
            Items[(int)destination] = buildIndex;
        }
    }
}
