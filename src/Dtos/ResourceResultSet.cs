using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Defines a page of search results.
	/// </summary>
	public sealed class ResourceResultSet
	{
		/// <summary>
		/// The total number of results.
		/// </summary>
		public int? TotalResources { get; set; }
		/// <summary>
		/// The set of results in this page.
		/// </summary>
		public List<ResourceResultDto> Items { get; set; }
	}
}
