namespace Lorvinix.Web.Library.Client
{
	/// <summary>
	/// Defines the sort order for a result set.
	/// </summary>
	public enum SortProperty
	{
		/// <summary>
		/// The title.
		/// </summary>
		Title,
		/// <summary>
		/// The author.
		/// </summary>
		Author,
		/// <summary>
		/// The rating.
		/// </summary>
		Rating,
		/// <summary>
		/// The score.
		/// </summary>
		Rank,
		/// <summary>
		/// The date present in the viewer's account.
		/// </summary>
		Recent,
	}
}
