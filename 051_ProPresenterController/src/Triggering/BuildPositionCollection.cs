/*
 * Stores, for each output destination, the current build index and the total build count of its
 * slide.
 */
using ProPresenter.DO;

namespace ProPresenter.Controller.Triggering;

public class BuildPositionCollection : OutputDestinationIndexedCollection<int>
{
	private readonly int[] _buildCounts;

	public BuildPositionCollection()
	{
		_buildCounts = new int[Count];
	}

	internal int GetBuildCount(DO.OutputDestination destination) => _buildCounts[(int)destination];

	/// <summary>
	/// Records the new build count and moves the position back to build 0.
	/// </summary>
	internal void ResetBuildPosition(DO.OutputDestination destination, int buildCount)
	{
		_buildCounts[(int)destination] = buildCount;
		Items[(int)destination] = 0;
	}

	internal void SetBuildPosition(DO.OutputDestination destination, int buildIndex)
	{
		Items[(int)destination] = buildIndex;
	}
}
