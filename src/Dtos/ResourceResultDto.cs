using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a search result.
	/// </summary>
	public sealed class ResourceResultDto
	{
		/// <summary>
		/// The title of the resource.
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		/// The abbreviated title of the resource.
		/// </summary>
		public string AbbreviatedTitle { get; set; }
		/// <summary>
		/// The resource ID of the resource.
		/// </summary>
		/// <remarks>E.g. lorvinix:2012</remarks>
		public string ResourceId { get; set; }
		/// <summary>
		/// The version of the resource.
		/// </summary>
		public string Version { get; set; }
		/// <summary>
		/// Gets or sets the author(s) of the resource. Such as the author of the book.
		/// </summary>
		public List<string> Authors { get; set; }
	}
}
