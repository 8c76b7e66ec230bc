namespace Pro.Entity.Persistence;

public interface ICollectionStorage
{
	public class ObservationDetails
	{
		/// <summary>
		/// Object initializers must set Folder because it is required.
		/// </summary>
		public required string Folder { get; set; } = "";
	}
}
