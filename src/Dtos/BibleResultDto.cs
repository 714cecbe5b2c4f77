namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// A Bible.
	/// </summary>
	public sealed class BibleResultDto
	{
		/// <summary>
		/// The localized title.
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		/// The abbreviated title.
		/// </summary>
		public string AbbreviatedTitle { get; set; }
		/// <summary>
		/// The ResourceId.
		/// </summary>
		public string ResourceId { get; set; }
	}
}
