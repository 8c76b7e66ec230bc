/*
 * Turns a bool into lowercase "true" or "false" text.
 */
namespace Pro.Reporting
{
	public static class StargazerValueExtensions
	{
		public static string ToStargazerValue(this bool value)
		{
			return value == true ? "true" : "false";
		}
	}
}
