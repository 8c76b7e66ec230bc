namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// A column that has real-time Twitter posts
	/// </summary>
	public class TwitterColumn : SocialMediaColumnBase
	{
		#region Properties

		/// <summary>
		/// Gets the column's social connection type
		/// </summary>
		public override SocialConnectionType ConnectionType => SocialConnectionType.Twitter;

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Creates a new <see cref="TwitterColumn"/> with the specified query
		/// </summary>
		/// <param name="searchTerm">The Twitter query to search for posts with</param>
		public TwitterColumn(string searchTerm) : base(searchTerm) { }

		#endregion Constructor
	}
}
